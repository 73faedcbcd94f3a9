/*
 * Presenter-level entry of the advanced-layout feature stack, built from a view and a model.
 */
namespace Tortadex.Common.Features.AdvancedLayout
{
    [FeatureStackId(FeatureStackId.AdvancedLayout, FeatureStackLevel.Presenter)]
    public class AdvancedLayoutPresenter
    {
        public AdvancedLayoutPresenter(object view, AdvancedLayoutModel model)
        {
        }
    }
}
