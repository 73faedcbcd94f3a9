
/*
 * A selection feature presenter over BaseData; all of its behaviour comes from the base presenter,
 * which receives the view and model unchanged.
 */
namespace Tortadex.Common.Features.PixelBoost
{
    /// <summary>
    /// Tags the class with the PixelBoost feature id at the presenter level.
    /// </summary>
    [FeatureStackId(FeatureStackId.PixelBoost, FeatureStackLevel.Presenter)]
    public class PixelBoostPresenter : SelectionFeaturePresenter<BaseData>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view"></param>
        /// <param name="model"></param>
        public PixelBoostPresenter(
            ISelectionFeatureView<BaseData> view,
            SelectionFeatureModel<BaseData> model) : base(view, model)
        {
        }
    }
}
