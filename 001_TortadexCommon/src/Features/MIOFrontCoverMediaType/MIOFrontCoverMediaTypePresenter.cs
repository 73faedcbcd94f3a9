/*
 * Tagged with the MIOFrontCoverMediaType feature-stack id at presenter level, it hands its
 * BaseData view and selection model to SelectionFeaturePresenter and adds nothing else.
 */
namespace Tortadex.Common.Features.MIOFrontCoverMediaType
{
    [FeatureStackId(FeatureStackId.MIOFrontCoverMediaType, FeatureStackLevel.Presenter)]
    public class MIOFrontCoverMediaTypePresenter : SelectionFeaturePresenter<BaseData>
    {
        #region Construct
        public MIOFrontCoverMediaTypePresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
            : base(view, model)
        {
        }
        #endregion
    }
}
