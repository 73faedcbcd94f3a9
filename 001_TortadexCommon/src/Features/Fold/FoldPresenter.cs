/*
 * Tagged with the Fold feature-stack id at presenter level, it hands its BaseData view and
 * selection model to SelectionFeaturePresenter and adds nothing.
 */
namespace Tortadex.Common.Features.Fold
{
    [FeatureStackId(FeatureStackId.Fold, FeatureStackLevel.Presenter)]
    public class FoldPresenter : SelectionFeaturePresenter<BaseData>
    {
        #region Construct
        public FoldPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
            : base(view, model)
        {
        }
        #endregion
    }
}
