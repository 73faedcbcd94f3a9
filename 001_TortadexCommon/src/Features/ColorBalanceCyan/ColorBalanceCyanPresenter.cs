/*
 * Presenter level for cyan color balance; it adds no members and forwards its BaseData view and
 * model to the selection base.
 */
namespace Tortadex.Common.Features.ColorBalanceCyan
{
    [FeatureStackId(FeatureStackId.ColorBalanceCyan, FeatureStackLevel.Presenter)]
    public class ColorBalanceCyanPresenter : SelectionFeaturePresenter<BaseData>
    {
        public ColorBalanceCyanPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model) : base(view, model)
        { }
    }
}
