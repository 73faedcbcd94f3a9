/*
 * Joins a selection view and a toggle model over ToggleData for the outside front cover feature,
 * and the attribute tags the class as that feature's presenter level.
 */
namespace Tortadex.Common.Features.BookletOutsideFrontCover
{
    /// <summary>
    /// Feature Presenter for the Configurable OutsideFrontCover Attribute
    /// </summary>
    [FeatureStackId(FeatureStackId.BookletOutsideFrontCover, FeatureStackLevel.Presenter)]
    public class BookletOutsideFrontCoverPresenter : SelectionFeaturePresenter<ToggleData>
    {
        /// <summary>
        /// No members of its own; the view and model go unchanged to the base presenter.
        /// </summary>
        public BookletOutsideFrontCoverPresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model)
            : base(view, model) { }
    }
}
