using Tortadex.Common.Features.Watermark;

namespace Tortadex.Common.Features.WatermarkFirstPage
{
    /// <summary>
    /// Model class for the
    /// WatermarkFirstPage
    /// feature. This will contain information related to the
    /// WatermarkFirstPage
    /// feature.
    /// </summary>
    [FeatureStackId(FeatureStackId.WatermarkFirstPage, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class WatermarkFirstPageModel : WatermarkOptionsBaseModel
    {
        /// <summary>
        /// Watermark data interface. This is passed in through a base class "WatermarkOptionsBaseModel".
        /// </summary>
        /// <param name="schema">Watermark data schema.</param>
        public WatermarkFirstPageModel(ISelectionFeatureSchema<WatermarkData> schema)
            : base(schema)
        {
        }
    }
}
