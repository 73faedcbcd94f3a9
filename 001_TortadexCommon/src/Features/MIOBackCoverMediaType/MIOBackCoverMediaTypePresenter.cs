/*
 * Tagged with the MIOBackCoverMediaType feature-stack id at presenter level, it hands its BaseData
 * view and selection model to SelectionFeaturePresenter and adds nothing else.
 */
namespace Tortadex.Common.Features.MIOBackCoverMediaType
{
    [FeatureStackId(FeatureStackId.MIOBackCoverMediaType, FeatureStackLevel.Presenter)]
    public class MIOBackCoverMediaTypePresenter : SelectionFeaturePresenter<BaseData>
    {
        #region Construct
        public MIOBackCoverMediaTypePresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
            : base(view, model)
        {
        }
        #endregion
    }
}
