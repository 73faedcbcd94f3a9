/*
 * Tagged with the MIOFrontCoverInputBin feature-stack id at presenter level, it hands its BaseData
 * view and selection model to SelectionFeaturePresenter and adds nothing else.
 */
namespace Tortadex.Common.Features.MIOFrontCoverInputBin
{
    [FeatureStackId(FeatureStackId.MIOFrontCoverInputBin, FeatureStackLevel.Presenter)]
    public class MIOFrontCoverInputBinPresenter : SelectionFeaturePresenter<BaseData>
    {
        #region Construct
        public MIOFrontCoverInputBinPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
            : base(view, model)
        {
        }
        #endregion
    }
}
