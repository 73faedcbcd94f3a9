/*
 * Joins a selection view and a toggle model over ToggleData for the outside back cover feature,
 * and the attribute tags the class as that feature's presenter level.
 */
namespace Tortadex.Common.Features.BookletOutsideBackCover
{
    /// <summary>
    /// Feature Presenter for the Configurable OutsideBackCover Attribute
    /// </summary>
    [FeatureStackId(FeatureStackId.BookletOutsideBackCover, FeatureStackLevel.Presenter)]
    public class BookletOutsideBackCoverPresenter : SelectionFeaturePresenter<ToggleData>
    {
        /// <summary>
        /// No members of its own; the view and model go straight to the base presenter.
        /// </summary>
        public BookletOutsideBackCoverPresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model)
            : base(view, model) { }
    }
}
