/*
 * Tagged with the RGBCorrectionSaturation feature-stack id at presenter level, it hands its
 * BaseData view and selection model to SelectionFeaturePresenter and adds nothing else.
 */
namespace Tortadex.Common.Features.RGBCorrectionSaturation
{
    [FeatureStackId(FeatureStackId.RGBCorrectionSaturation, FeatureStackLevel.Presenter)]
    public class RGBCorrectionSaturationPresenter : SelectionFeaturePresenter<BaseData>
    {
        #region Construct
        public RGBCorrectionSaturationPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
            : base(view, model)
        {
        }
        #endregion
    }
}
