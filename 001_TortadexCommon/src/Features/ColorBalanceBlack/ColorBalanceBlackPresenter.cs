/*
 * Presenter level for black color balance; it only forwards its BaseData selection view and model
 * to the shared selection base.
 */
namespace Tortadex.Common.Features.ColorBalanceBlack
{
    [FeatureStackId(FeatureStackId.ColorBalanceBlack, FeatureStackLevel.Presenter)]
    public class ColorBalanceBlackPresenter : SelectionFeaturePresenter<BaseData>
    {
        public ColorBalanceBlackPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model) : base(view, model)
        { }
    }
}
