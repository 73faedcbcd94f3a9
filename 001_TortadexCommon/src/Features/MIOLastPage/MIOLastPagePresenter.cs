/*
 * Tagged with the MIOLastPage feature-stack id at presenter level, it passes its ToggleData view
 * and toggle model to SelectionFeaturePresenter and adds nothing.
 */
namespace Tortadex.Common.Features.MIOLastPage
{
    [FeatureStackId(FeatureStackId.MIOLastPage, FeatureStackLevel.Presenter)]
    public class MIOLastPagePresenter : SelectionFeaturePresenter<ToggleData>
    {
        #region Construct
        public MIOLastPagePresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model)
            : base(view, model)
        {
        }
        #endregion
    }
}
