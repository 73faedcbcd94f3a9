/*
 * Selection presenter for RGBCorrectionContrast, holding only its attribute and a constructor that
 * forwards view and model to the base.
 */
namespace Tortadex.Common.Features.RGBCorrectionContrast
{
    [FeatureStackIdAttribute(FeatureStackId.RGBCorrectionContrast, FeatureStackLevel.Presenter)]
    public class RGBCorrectionContrastPresenter : SelectionFeaturePresenter<BaseData>
    {
        public RGBCorrectionContrastPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model) : base(view, model) { }
    }
}
