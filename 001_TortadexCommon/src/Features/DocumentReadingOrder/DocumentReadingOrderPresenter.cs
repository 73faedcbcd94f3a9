/*
 * Tagged with the DocumentReadingOrder feature-stack id at presenter level, it hands its BaseData
 * view and selection model to SelectionFeaturePresenter and adds nothing else.
 */
namespace Tortadex.Common.Features.DocumentReadingOrder
{
    [FeatureStackId(FeatureStackId.DocumentReadingOrder, FeatureStackLevel.Presenter)]
    public class DocumentReadingOrderPresenter : SelectionFeaturePresenter<BaseData>
    {
        #region Construct
        public DocumentReadingOrderPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
            : base(view, model)
        {
        }
        #endregion
    }
}
