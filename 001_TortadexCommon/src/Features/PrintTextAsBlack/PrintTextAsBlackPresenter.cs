/*
 * Presents the print-text-as-black toggle over ToggleData through the shared selection presenter.
 */
namespace Tortadex.Common.Features.PrintTextAsBlack
{
    [FeatureStackId(FeatureStackId.PrintTextAsBlack, FeatureStackLevel.Presenter)]
    public class PrintTextAsBlackPresenter : SelectionFeaturePresenter<ToggleData>
    {
        /// <summary>
        /// Requires a ToggleFeatureModel as the model and passes it with the view to the base.
        /// </summary>
        public PrintTextAsBlackPresenter(
			ISelectionFeatureView<ToggleData> view,
			ToggleFeatureModel<ToggleData> model) : base(view, model)
        {
        }
    }
}
