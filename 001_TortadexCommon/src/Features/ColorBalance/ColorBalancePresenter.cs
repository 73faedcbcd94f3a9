/*
 * Color balance presenter-level entry; no members of its own, it wires a plain BaseData selection
 * view and model to the base.
 */
namespace Tortadex.Common.Features.ColorBalance
{
    [FeatureStackId(FeatureStackId.ColorBalance, FeatureStackLevel.Presenter)]
    public class ColorBalancePresenter : SelectionFeaturePresenter<BaseData>
    {
        public ColorBalancePresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model) : base(view, model)
        { }
    }
}
