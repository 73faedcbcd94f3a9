/*
 * Wires a BaseData selection view to its selection model under the paper type stack id, adding
 * nothing beyond the base presenter.
 */
namespace Tortadex.Common.Features.BookletCoverPaperType
{
    [FeatureStackIdAttribute(FeatureStackId.BookletCoverPaperType, FeatureStackLevel.Presenter)]
    public class BookletCoverPaperTypePresenter : SelectionFeaturePresenter<BaseData>
    {
        public BookletCoverPaperTypePresenter(ISelectionFeatureView<BaseData> view,
            SelectionFeatureModel<BaseData> model) : base(view, model)
        {
        }
    }
}
