/*
 * Tagged with the MIOBackCoverInputBin feature-stack id at presenter level, it hands its BaseData
 * view and selection model to SelectionFeaturePresenter and adds nothing else.
 */
namespace Tortadex.Common.Features.MIOBackCoverInputBin
{
    [FeatureStackId(FeatureStackId.MIOBackCoverInputBin, FeatureStackLevel.Presenter)]
    public class MIOBackCoverInputBinPresenter : SelectionFeaturePresenter<BaseData>
    {
        #region Construct
        public MIOBackCoverInputBinPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
            : base(view, model)
        {
        }
        #endregion
    }
}
