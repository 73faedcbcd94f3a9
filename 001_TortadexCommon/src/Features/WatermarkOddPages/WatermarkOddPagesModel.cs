using Tortadex.Common.Features.Watermark;

namespace Tortadex.Common.Features.WatermarkOddPages
{
    /// <summary>
    /// Model class for the
    /// WatermarkOddPages
    /// feature. This will contain information related to the
    /// WatermarkOddPages
    /// feature.
    /// </summary>
    [FeatureStackId(FeatureStackId.WatermarkOddPages, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class WatermarkOddPagesModel : WatermarkOptionsBaseModel
    {
        /// <summary>
        /// Watermark data interface. This is passed in through a base class "WatermarkOptionsBaseModel".
        /// </summary>
        /// <param name="schema">Watermark data schema.</param>
        public WatermarkOddPagesModel(ISelectionFeatureSchema<WatermarkData> schema)
            : base(schema)
        {
        }
    }
}
