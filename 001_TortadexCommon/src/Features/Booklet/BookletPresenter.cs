
/*
 * Booklet presenter-level entry; it adds no members and hands its toggle view and model to the
 * selection base.
 */
namespace Tortadex.Common.Features.Booklet
{
    [FeatureStackId(FeatureStackId.Booklet, FeatureStackLevel.Presenter)]
    public class BookletPresenter : SelectionFeaturePresenter<ToggleData>
    {
        public BookletPresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model) : base(view, model)
        {
        }
    }
}
