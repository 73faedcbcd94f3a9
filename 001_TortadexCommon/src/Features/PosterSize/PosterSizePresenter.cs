/*
 * Presenter for poster size selection; it hands its BaseData view and model unchanged to the
 * generic selection presenter.
 */
namespace Tortadex.Common.Features.PosterSize
{
    [FeatureStackId(FeatureStackId.PosterSize, FeatureStackLevel.Presenter)]
    public class PosterSizePresenter : SelectionFeaturePresenter<BaseData>
    {
        public PosterSizePresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model) : base(view, model)
        {
        }
    }
}
