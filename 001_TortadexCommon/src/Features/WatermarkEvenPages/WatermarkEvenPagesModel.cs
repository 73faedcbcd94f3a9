using Tortadex.Common.Features.Watermark;

namespace Tortadex.Common.Features.WatermarkEvenPages
{
    /// <summary>
    /// Model class for the
    /// WatermarkEvenPages
    /// feature. This will contain information related to the
    /// WatermarkEvenPages
    /// feature.
    /// </summary>
    [FeatureStackId(FeatureStackId.WatermarkEvenPages, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class WatermarkEvenPagesModel : WatermarkOptionsBaseModel
    {
        /// <summary>
        /// Watermark data interface. This is passed in through a base class "WatermarkOptionsBaseModel".
        /// </summary>
        /// <param name="schema">Watermark data schema.</param>
        public WatermarkEvenPagesModel(ISelectionFeatureSchema<WatermarkData> schema)
            : base(schema)
        {
        }
    }
}
