/*
 * Marks a BaseData selection presenter for the GrayCorrectionContrast feature stack id, with all
 * behaviour inherited from SelectionFeaturePresenter.
 */
namespace Tortadex.Common.Features.GrayCorrectionContrast
{
    [FeatureStackIdAttribute(FeatureStackId.GrayCorrectionContrast, FeatureStackLevel.Presenter)]
    public class GrayCorrectionContrastPresenter : SelectionFeaturePresenter<BaseData>
    {
        public GrayCorrectionContrastPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model) : base(view, model) { }
    }
}
