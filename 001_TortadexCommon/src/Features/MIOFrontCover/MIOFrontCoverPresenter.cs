/*
 * Tagged with the MIOFrontCover feature-stack id at presenter level, it passes its ToggleData view
 * and toggle model to SelectionFeaturePresenter and adds nothing.
 */
namespace Tortadex.Common.Features.MIOFrontCover
{
    [FeatureStackId(FeatureStackId.MIOFrontCover, FeatureStackLevel.Presenter)]
    public class MIOFrontCoverPresenter : SelectionFeaturePresenter<ToggleData>
    {
        #region Construct
        public MIOFrontCoverPresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model)
            : base(view, model)
        {
        }
        #endregion
    }
}
