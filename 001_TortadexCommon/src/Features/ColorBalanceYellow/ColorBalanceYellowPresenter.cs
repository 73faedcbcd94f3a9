/*
 * Presenter level for yellow color balance; it declares nothing beyond a constructor handing its
 * BaseData selection view and model to the base.
 */
namespace Tortadex.Common.Features.ColorBalanceYellow
{
    [FeatureStackId(FeatureStackId.ColorBalanceYellow, FeatureStackLevel.Presenter)]
    public class ColorBalanceYellowPresenter : SelectionFeaturePresenter<BaseData>
    {
        public ColorBalanceYellowPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model) : base(view, model)
        { }
    }
}
