using Tortadex.Common.Dto.Printpoint;
using Tortadex.Common.Features.Watermark;
using Resource = Tortadex.Common.Resources.ResourceSystem;

namespace Tortadex.Common.Features.WatermarkEvenPages
{
    /// <summary>
    /// Schema class for the WatermarkEvenPages feature. The schema class
    /// handles the printing of the WatermarkEvenPages feature setting as well as
    /// parsing the PrintPoint ticket.
    /// </summary>
    [FeatureStackId(FeatureStackId.WatermarkEvenPages, FeatureStackLevel.SchemaModel)]
    public class WatermarkEvenPagesSchema : WatermarkOptionsBaseSchema
    {
        public override string PrintSchemaFeatureName
        {
            get { return "WatermarkEvenPages"; }
        }

        protected override string WatermarkOptionName
        {
            // Shared with WatermarkOddPagesSchema. Only WatermarkOptionProperty tells even pages
            // from odd pages, so the two property values must stay distinct.
            get { return "%lps%OddEven"; }
        }

        protected override string WatermarkOptionProperty
        {
            get { return "%lps%EvenPages"; }
        }

        protected override string WatermarkOptionFeatureDisplayName
        {
            // Fetched from resources on every read rather than cached, so each access does a fresh
            // lookup.
            get { return Resource.GetString("WatermarkEvenPagesLabel"); }
        }
    }
}
