/*
 * Presents the paper type choice by passing a BaseData selection view and model to the shared
 * selection presenter.
 */
namespace Tortadex.Common.Features.PaperType
{
    [FeatureStackId(FeatureStackId.PaperType, FeatureStackLevel.Presenter)]
    public class PaperTypePresenter : SelectionFeaturePresenter<BaseData>
    {
        public PaperTypePresenter(
            ISelectionFeatureView<BaseData> view,
            SelectionFeatureModel<BaseData> model) : base(view, model)
        {
        }
    }
}
