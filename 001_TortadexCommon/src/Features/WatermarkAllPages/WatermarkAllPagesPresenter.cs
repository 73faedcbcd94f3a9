using Tortadex.Common.Features.Watermark;
using Tortadex.Common.Dto.Printpoint;
using Tortadex.Common.Views;

namespace Tortadex.Common.Features.WatermarkAllPages
{
    /// <summary>
    /// Presenter class for the WatermarkAllPages feature. It handles the population of the WatermarkAllPages feature view and subscribes to
    /// it's events.
    /// </summary>
    [FeatureStackId(FeatureStackId.WatermarkAllPages, FeatureStackLevel.Presenter)]
    public class WatermarkAllPagesPresenter : SelectionFeaturePresenter<WatermarkData>
    {
        /// <summary>
        /// Default constructor for WatermarkAllPagesPresenter. This is
        /// expected to set the View variable to the view passed in as
        /// parameter view.
        /// </summary>
        /// <param name="view">Data interface with the attached feature view.</param>
        /// <param name="model">Data interface with the feature model.</param>
        public WatermarkAllPagesPresenter(ISelectionFeatureView<WatermarkData> view, SelectionFeatureModel<WatermarkData> model) : base(view, model)
        {
            // Runs after the base constructor has finished, so the restriction is applied on top
            // of whatever the base class set up on this view.
            if (model.IsConfigUtilLocked)
            {
                // Only ever set to true here; when the config is unlocked, the view keeps whatever
                // restriction state it already had.
                view.IsFeatureRestricted = true;
            }
        }
    }
}
