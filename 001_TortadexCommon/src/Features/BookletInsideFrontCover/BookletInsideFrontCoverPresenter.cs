/*
 * Joins a selection view and a toggle model over ToggleData for the inside front cover feature,
 * and the attribute tags the class as that feature's presenter level.
 */
namespace Tortadex.Common.Features.BookletInsideFrontCover
{
    /// <summary>
    /// Feature Presenter for the Configurable InsideFrontCover Attribute
    /// </summary>
    [FeatureStackId(FeatureStackId.BookletInsideFrontCover, FeatureStackLevel.Presenter)]
    public class BookletInsideFrontCoverPresenter : SelectionFeaturePresenter<ToggleData>
    {
        /// <summary>
        /// No members of its own; the view and model go unchanged to the base presenter.
        /// </summary>
        public BookletInsideFrontCoverPresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model)
            : base(view, model) { }
    }
}
