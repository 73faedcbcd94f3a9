
/*
 * A selection feature presenter over ToggleData; its constructor accepts only a
 * ToggleFeatureModel, not any selection model, and passes it to the base presenter with the view.
 */
namespace Tortadex.Common.Features.PageRotate180
{
    /// <summary>
    /// Tags the class with the PageRotate180 feature id at the presenter level.
    /// </summary>
    [FeatureStackId(FeatureStackId.PageRotate180, FeatureStackLevel.Presenter)]
    public class PageRotate180Presenter : SelectionFeaturePresenter<ToggleData>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view"></param>
        /// <param name="model"></param>
        public PageRotate180Presenter(
            ISelectionFeatureView<ToggleData> view,
            ToggleFeatureModel<ToggleData> model) : 
            base(view, model)
        {
        }
    }
}
