/*
 * Tagged with the RGBCorrectionBrightness feature-stack id at presenter level, it hands its
 * BaseData view and selection model to SelectionFeaturePresenter and adds nothing else.
 */
namespace Tortadex.Common.Features.RGBCorrectionBrightness
{
    [FeatureStackId(FeatureStackId.RGBCorrectionBrightness, FeatureStackLevel.Presenter)]
    public class RGBCorrectionBrightnessPresenter : SelectionFeaturePresenter<BaseData>
    {
        #region Construct
        public RGBCorrectionBrightnessPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
            : base(view, model)
        {
        }
        #endregion
    }

}
