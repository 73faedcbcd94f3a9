/*
 * Joins a selection view and a selection model over BaseData for the sheets-per-bundle feature,
 * and the attribute tags the class as its presenter level.
 */
namespace Tortadex.Common.Features.BookletSheetsPerBundle
{
    /// <summary>
    /// Feature Presenter for the Configurable SheetsPerBundle Attribute
    /// </summary>
    [FeatureStackId(FeatureStackId.BookletSheetsPerBundle, FeatureStackLevel.Presenter)]
    public class BookletSheetsPerBundlePresenter : SelectionFeaturePresenter<BaseData>
    {
        /// <summary>
        /// Takes a SelectionFeatureModel over BaseData and adds no logic of its own.
        /// </summary>
        public BookletSheetsPerBundlePresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
            : base(view, model) {}
    }
}
