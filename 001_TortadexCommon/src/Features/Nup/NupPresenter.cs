
/*
 * A selection feature presenter over BaseData; it adds nothing and passes its view and model
 * unchanged to the base presenter.
 */
namespace Tortadex.Common.Features.Nup
{
    /// <summary>
    /// Tags the class with the Nup feature id at the presenter level.
    /// </summary>
    [FeatureStackId(FeatureStackId.Nup, FeatureStackLevel.Presenter)]
    public class NupPresenter : SelectionFeaturePresenter<BaseData>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view"></param>
        /// <param name="model"></param>
        public NupPresenter(
            ISelectionFeatureView<BaseData> view,
            SelectionFeatureModel<BaseData> model) : base(view, model)
        {
        }
    }
}
