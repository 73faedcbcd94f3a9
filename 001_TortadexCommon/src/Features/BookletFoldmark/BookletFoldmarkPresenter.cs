namespace Tortadex.Common.Features.BookletFoldmark
{
    /// <summary>
    /// Feature Presenter for the Configurable Foldmark Attribute
    /// </summary>
    [FeatureStackId(FeatureStackId.BookletFoldmark, FeatureStackLevel.Presenter)]
    public class BookletFoldmarkPresenter : SelectionFeaturePresenter<ToggleData>
    {
        /// <summary>
        /// Adds no behaviour of its own; view and model go unchanged to the base presenter.
        /// </summary>
        public BookletFoldmarkPresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model)
            : base(view, model) { }
    }
}
