using Tortadex.Common.Features.Watermark;
using Tortadex.Common.Dto.Printpoint;
using Tortadex.Common.Views;

namespace Tortadex.Common.Features.WatermarkOddPages
{
    /// <summary>
    /// Presenter class for the WatermarkOddPages feature. It handles the
    /// population of the WatermarkOddPages feature view and subscribes
    /// to it's events.
    /// </summary>
    [FeatureStackId(FeatureStackId.WatermarkOddPages, FeatureStackLevel.Presenter)]
    public class WatermarkOddPagesPresenter : SelectionFeaturePresenter<WatermarkData>
    {
        /// <summary>
        /// Default constructor for WatermarkOddPagesPresenter. This is
        /// expected to set the View variable to the view passed in as
        /// parameter view.
        /// </summary>
        /// <param name="view">Data interface with the attached feature view.</param>
        /// <param name="model">Data interface with the feature model.</param>
        public WatermarkOddPagesPresenter(ISelectionFeatureView<WatermarkData> view, SelectionFeatureModel<WatermarkData> model) : base(view, model)
        {
            // Checked only once, after the base constructor. A later change to the lock state does
            // not reach the view through this presenter.
            if (model.IsConfigUtilLocked)
            {
                // Never reset to false here, so an unlocked config leaves the view's earlier
                // restriction state in place.
                view.IsFeatureRestricted = true;
            }
        }
    }
}
