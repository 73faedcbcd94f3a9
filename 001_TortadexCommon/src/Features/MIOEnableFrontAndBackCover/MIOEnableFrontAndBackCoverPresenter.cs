/*
 * Shows the MIOEnableFrontAndBackCover toggle by passing its view and toggle model unchanged to
 * the shared selection presenter; unlike the job accounting presenter, it sets no restriction on
 * the view.
 */
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.MIOEnableFrontAndBackCover
{    
    /// <summary>
    /// MIOEnableFrontAndBackCoverPresenter
    /// </summary>
    [FeatureStackId(FeatureStackId.MIOEnableFrontAndBackCover, FeatureStackLevel.Presenter)]
    public class MIOEnableFrontAndBackCoverPresenter : SelectionFeaturePresenter<ToggleData>
    {
        public MIOEnableFrontAndBackCoverPresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model)
            : base(view, model)
        {
        }        
    }
}
