
/*
 * A selection feature presenter over BaseData; all of its behaviour comes from the base presenter,
 * which receives the view and model unchanged.
 */
namespace Tortadex.Common.Features.NupZOrder
{
    /// <summary>
    /// Tags the class with the NupZOrder feature id at the presenter level.
    /// </summary>
    [FeatureStackId(FeatureStackId.NupZOrder, FeatureStackLevel.Presenter)]
    public class NupZOrderPresenter : SelectionFeaturePresenter<BaseData>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view"></param>
        /// <param name="model"></param>
        public NupZOrderPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
            : base(view, model)
        {
        }
    }
}
