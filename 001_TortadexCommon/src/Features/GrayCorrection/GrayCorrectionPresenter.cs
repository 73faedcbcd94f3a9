/*
 * GrayCorrection presenter, marked with its feature stack id at Presenter level.
 */
namespace Tortadex.Common.Features.GrayCorrection
{
    [FeatureStackIdAttribute(FeatureStackId.GrayCorrection, FeatureStackLevel.Presenter)]
    public class GrayCorrectionPresenter : SelectionFeaturePresenter<BaseData>
    {
        /// <summary>
        /// Hands the view and model straight to the base class without extra setup.
        /// </summary>
        public GrayCorrectionPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model) : base(view, model) { }
    }
}
