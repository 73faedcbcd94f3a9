/*
 * Joins a selection view and a toggle model over ToggleData for the inside back cover feature, and
 * the attribute tags the class as that feature's presenter level.
 */
namespace Tortadex.Common.Features.BookletInsideBackCover
{
    /// <summary>
    /// Feature Presenter for the Configurable InsideBackCover Attribute
    /// </summary>
    [FeatureStackId(FeatureStackId.BookletInsideBackCover, FeatureStackLevel.Presenter)]
    public class BookletInsideBackCoverPresenter : SelectionFeaturePresenter<ToggleData>
    {
        /// <summary>
        /// No members of its own; the view and model go straight to the base presenter.
        /// </summary>
        public BookletInsideBackCoverPresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model)
            : base(view, model) { }
    }
}
