/*
 * Wires a BaseData selection view to its selection model for the paper source stack entry; the
 * base presenter supplies all behavior.
 */
namespace Tortadex.Common.Features.BookletCoverPaperSource
{
    [FeatureStackIdAttribute(FeatureStackId.BookletCoverPaperSource, FeatureStackLevel.Presenter)]
    public class BookletCoverPaperSourcePresenter : SelectionFeaturePresenter<BaseData>
    {
        public BookletCoverPaperSourcePresenter(ISelectionFeatureView<BaseData> view,
            SelectionFeatureModel<BaseData> model) : base(view, model)
        {
        }
    }

}
