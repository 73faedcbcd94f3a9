
/*
 * Collate presenter-level entry; with no members of its own, it relies wholly on the selection
 * base over toggle data.
 */
namespace Tortadex.Common.Features.Collate
{
    [FeatureStackId(FeatureStackId.Collate, FeatureStackLevel.Presenter)]
    public class CollatePresenter : SelectionFeaturePresenter<ToggleData>
    {
        public CollatePresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model) : base(view, model)
        {
        }
    }
}
