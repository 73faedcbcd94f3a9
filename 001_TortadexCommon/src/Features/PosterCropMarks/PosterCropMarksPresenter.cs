
/*
 * A selection feature presenter over ToggleData; its constructor accepts only a
 * ToggleFeatureModel, not any selection model, and passes it to the base presenter with the view.
 */
namespace Tortadex.Common.Features.PosterCropMarks
{
    /// <summary>
    /// Tags the class with the PosterCropMarks feature id at the presenter level.
    /// </summary>
    [FeatureStackId(FeatureStackId.PosterCropMarks, FeatureStackLevel.Presenter)]
    public class PosterCropMarksPresenter : SelectionFeaturePresenter<ToggleData>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view"></param>
        /// <param name="model"></param>
        public PosterCropMarksPresenter(
            ISelectionFeatureView<ToggleData> view,
            ToggleFeatureModel<ToggleData> model) :
            base(view, model)
        {
        }
    }
}
