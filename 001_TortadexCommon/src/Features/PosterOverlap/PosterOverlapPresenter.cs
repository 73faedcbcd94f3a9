
/*
 * A selection feature presenter over BaseData that takes a plain SelectionFeatureModel, unlike the
 * toggle presenters, and passes it with the view to the base presenter.
 */
namespace Tortadex.Common.Features.PosterOverlap
{
    /// <summary>
    /// Tags the class with the PosterOverlap feature id at the presenter level.
    /// </summary>
    [FeatureStackId(FeatureStackId.PosterOverlap, FeatureStackLevel.Presenter)]
    public class PosterOverlapPresenter : SelectionFeaturePresenter<BaseData>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view"></param>
        /// <param name="model"></param>
        public PosterOverlapPresenter(
            ISelectionFeatureView<BaseData> view,
            SelectionFeatureModel<BaseData> model)
            : base(view, model)
        {
        }
    }
}
