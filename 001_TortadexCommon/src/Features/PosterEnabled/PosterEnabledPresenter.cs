
/*
 * A selection feature presenter over ToggleData; its constructor accepts only a
 * ToggleFeatureModel, not any selection model, and passes it to the base presenter with the view.
 */
namespace Tortadex.Common.Features.PosterEnabled
{
    /// <summary>
    /// Tags the class with the PosterEnabled feature id at the presenter level.
    /// </summary>
    [FeatureStackId(FeatureStackId.PosterEnabled, FeatureStackLevel.Presenter)]
    public class PosterEnabledPresenter : SelectionFeaturePresenter<ToggleData>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view"></param>
        /// <param name="model"></param>
        public PosterEnabledPresenter(
            ISelectionFeatureView<ToggleData> view,
            ToggleFeatureModel<ToggleData> model) :
            base(view, model)
        {
        }
    }
}
