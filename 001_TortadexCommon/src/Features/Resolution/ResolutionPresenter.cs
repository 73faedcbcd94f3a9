/*
 * Presents the resolution choice by passing a ResolutionData view and model to the shared
 * selection presenter, adding no logic of its own.
 */
using Tortadex.Common.Features.Resolution;
namespace Tortadex.Common.Features.Resolution
{
    [FeatureStackId(FeatureStackId.Resolution, FeatureStackLevel.Presenter)]
    public class ResolutionPresenter : SelectionFeaturePresenter<ResolutionData>
    {
        public ResolutionPresenter(
            ISelectionFeatureView<ResolutionData> view,
            SelectionFeatureModel<ResolutionData> model) : base(view, model)
        {
        }
    }
}
