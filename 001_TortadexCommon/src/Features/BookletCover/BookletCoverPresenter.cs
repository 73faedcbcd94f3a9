/*
 * Wires a toggle-data selection view to a toggle feature model; all behavior is inherited from the
 * generic selection presenter base.
 */
namespace Tortadex.Common.Features.BookletCover
{

    [FeatureStackIdAttribute(FeatureStackId.BookletCover, FeatureStackLevel.Presenter)]
    public class BookletCoverPresenter : SelectionFeaturePresenter<ToggleData>
    {
        public BookletCoverPresenter(ISelectionFeatureView<ToggleData> view,
            ToggleFeatureModel<ToggleData> model) : base(view, model)
        {
        }
    }
}
