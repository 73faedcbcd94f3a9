
namespace Tortadex.Common.Features.Watermark
{
    /// <summary>
    /// Presenter class for the watermark feature. It handles the population of the watermark feature view and subscribes to
    /// it's events.
    /// </summary>
    [FeatureStackId(FeatureStackId.Watermark, FeatureStackLevel.Presenter)]
    public class WatermarkPresenter : SelectionFeaturePresenter<BaseData>
    {
        /// <summary>
        /// Default constructor for WatermarkPresenter. This is
        /// expected to set the View variable to the view passed in as
        /// parameter view.
        /// </summary>
        /// <param name="view">Data interface with the watermark view.</param>
        /// <param name="model">Data interface with the watermark model.</param>
        public WatermarkPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model) : base(view, model)
        {
        }
    }
}
