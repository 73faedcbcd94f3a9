namespace Tortadex.Common.Features.BookletMaintain
{
    /// <summary>
    /// Feature Presenter for the Configurable Maintain Attribute
    /// </summary>
    [FeatureStackId(FeatureStackId.BookletMaintain, FeatureStackLevel.Presenter)]
    public class BookletMaintainPresenter : SelectionFeaturePresenter<ToggleData>
    {
        /// <summary>
        /// Adds no behaviour of its own; view and model go unchanged to the base presenter.
        /// </summary>
        public BookletMaintainPresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model)
            : base(view, model) { }
    }
}
