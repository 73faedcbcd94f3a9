using Tortadex.Common.Features.Watermark;

namespace Tortadex.Common.Features.WatermarkOtherPages
{
    /// <summary>
    /// Model class for the
    /// WatermarkOtherPages
    /// feature. This will contain information related to the
    /// WatermarkOtherPages
    /// feature.
    /// </summary>
    [FeatureStackId(FeatureStackId.WatermarkOtherPages, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class WatermarkOtherPagesModel : WatermarkOptionsBaseModel
    {
        /// <summary>
        /// Watermark data interface. This is passed in through a base class "WatermarkOptionsBaseModel".
        /// </summary>
        /// <param name="schema">Watermark data schema.</param>
        public WatermarkOtherPagesModel(ISelectionFeatureSchema<WatermarkData> schema)
            : base(schema)
        {
        }
    }
}
