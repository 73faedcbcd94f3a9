/*
 * Presenter tagged with FeatureStackId.RGBCorrection at Presenter level.
 */
namespace Tortadex.Common.Features.RGBCorrection
{
    [FeatureStackIdAttribute(FeatureStackId.RGBCorrection, FeatureStackLevel.Presenter)]
    public class RGBCorrectionPresenter : SelectionFeaturePresenter<BaseData>
    {
        /// <summary>
        /// Forwards view and model to SelectionFeaturePresenter unchanged and keeps no state here.
        /// </summary>
        public RGBCorrectionPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model) : base(view, model) { }
    }
}
