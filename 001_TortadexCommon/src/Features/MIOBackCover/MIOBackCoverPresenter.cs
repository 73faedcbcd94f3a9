/*
 * Tagged with the MIOBackCover feature-stack id at presenter level, it passes its ToggleData view
 * and toggle model to SelectionFeaturePresenter and adds nothing.
 */
namespace Tortadex.Common.Features.MIOBackCover
{
    [FeatureStackId(FeatureStackId.MIOBackCover, FeatureStackLevel.Presenter)]
    public class MIOBackCoverPresenter : SelectionFeaturePresenter<ToggleData>
    {
        #region Construct
        public MIOBackCoverPresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model)
            : base(view, model)
        {
        }
        #endregion
    }
}
