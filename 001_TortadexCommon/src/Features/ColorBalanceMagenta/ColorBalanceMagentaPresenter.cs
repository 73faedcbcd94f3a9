/*
 * Presenter level for magenta color balance; the class is empty apart from handing its BaseData
 * selection view and model to the base.
 */
namespace Tortadex.Common.Features.ColorBalanceMagenta
{
    [FeatureStackId(FeatureStackId.ColorBalanceMagenta, FeatureStackLevel.Presenter)]
    public class ColorBalanceMagentaPresenter : SelectionFeaturePresenter<BaseData>
    {
        public ColorBalanceMagentaPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model) : base(view, model)
        { }
    }
}
