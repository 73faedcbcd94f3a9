using Tortadex.Common.Features.Watermark;

namespace Tortadex.Common.Features.WatermarkAllPages
{
    /// <summary>
    /// Model class for the WatermarkAllPages feature. This will contain information related to the WatermarkAllPages feature.
    /// </summary>
    [FeatureStackId(FeatureStackId.WatermarkAllPages, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class WatermarkAllPagesModel : WatermarkOptionsBaseModel
    {
        /// <summary>
        /// Watermark data interface. This is passed in through a base class "WatermarkOptionsBaseModel". 
        /// </summary>
        /// <param name="schema">Watermark data schema.</param>
        public WatermarkAllPagesModel(ISelectionFeatureSchema<WatermarkData> schema) : base(schema)
        {
        }
    }
}
