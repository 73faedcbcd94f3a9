using Tortadex.Common.Dto.Printpoint;
using Tortadex.Common.Features.Watermark;
using Resource = Tortadex.Common.Resources.ResourceSystem;

namespace Tortadex.Common.Features.WatermarkOddPages
{
    /// <summary>
    /// Schema class for the WatermarkOddPages feature. The schema class
    /// handles the printing of the WatermarkOddPages feature setting as well as
    /// parsing the PrintPoint ticket.
    /// </summary>
    [FeatureStackId(FeatureStackId.WatermarkOddPages, FeatureStackLevel.SchemaModel)]
    public class WatermarkOddPagesSchema : WatermarkOptionsBaseSchema
    {
        public override string PrintSchemaFeatureName
        {
            get { return "WatermarkOddPages"; }
        }

        protected override string WatermarkOptionName
        {
            // Shared with WatermarkEvenPagesSchema. Only WatermarkOptionProperty tells odd pages
            // from even pages, so the two property values must stay distinct.
            get { return "%lps%OddEven"; }
        }

        protected override string WatermarkOptionProperty
        {
            get { return "%lps%OddPages"; }
        }

        protected override string WatermarkOptionFeatureDisplayName
        {
            // Fetched from resources on every read rather than cached, so each access does a fresh
            // lookup.
            get { return Resource.GetString("WatermarkOddPagesLabel"); }
        }
    }
}
