
/*
 * Shows the MIOEnableFirstAndLastPage toggle by passing its view and toggle model unchanged to the
 * shared selection presenter, with no behavior of its own.
 */
namespace Tortadex.Common.Features.MIOEnableFirstAndLastPage
{    
    /// <summary>
    /// MIOEnableFirstAndLastPagePresenter
    /// </summary>
    [FeatureStackId(FeatureStackId.MIOEnableFirstAndLastPage, FeatureStackLevel.Presenter)]
    public class MIOEnableFirstAndLastPagePresenter : SelectionFeaturePresenter<ToggleData>
    {
        public MIOEnableFirstAndLastPagePresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model)
            : base(view, model)
        {
        }        
    }
}
