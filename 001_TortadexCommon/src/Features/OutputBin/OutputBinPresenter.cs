
/*
 * A selection feature presenter over BaseData; it adds no logic and passes the view and model it
 * is given to the base presenter.
 */
namespace Tortadex.Common.Features.OutputBin
{
    /// <summary>
    /// Tags the class with the OutputBin feature id at the presenter level.
    /// </summary>
    [FeatureStackId(FeatureStackId.OutputBin, FeatureStackLevel.Presenter)]
    public class OutputBinPresenter : SelectionFeaturePresenter<BaseData>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view"></param>
        /// <param name="model"></param>
        public OutputBinPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
            : base(view, model)
        {
        }
    }
}
