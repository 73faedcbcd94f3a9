/*
 * Color presenter-level entry; passes a selection view and model of ColorData to the selection
 * base, adding no members.
 */
namespace Tortadex.Common.Features.Color
{
    [FeatureStackId(FeatureStackId.Color, FeatureStackLevel.Presenter)]
    public class ColorPresenter : SelectionFeaturePresenter<ColorData>
    {   
        public ColorPresenter(ISelectionFeatureView<ColorData> view, SelectionFeatureModel<ColorData> model) : base(view, model)
        { }
    }
}
