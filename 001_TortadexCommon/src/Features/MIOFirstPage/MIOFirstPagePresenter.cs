/*
 * Tagged with the MIOFirstPage feature-stack id at presenter level, it passes its ToggleData view
 * and toggle model to SelectionFeaturePresenter and adds nothing.
 */
namespace Tortadex.Common.Features.MIOFirstPage
{
    [FeatureStackId(FeatureStackId.MIOFirstPage, FeatureStackLevel.Presenter)]
    public class MIOFirstPagePresenter : SelectionFeaturePresenter<ToggleData>
    {
        #region Construct
        public MIOFirstPagePresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model)
            : base(view, model)
        {
        }
        #endregion
    }
}
