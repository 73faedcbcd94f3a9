using Tortadex.Common.Dto.Printpoint;
using Tortadex.Common.Features.Watermark;
using Resource = Tortadex.Common.Resources.ResourceSystem;

namespace Tortadex.Common.Features.WatermarkOtherPages
{
    /// <summary>
    /// Schema class for the WatermarkOtherPages feature. The schema class
    /// handles the printing of the WatermarkOtherPages feature setting as well as
    /// parsing the PrintPoint ticket.
    /// </summary>
    [FeatureStackId(FeatureStackId.WatermarkOtherPages, FeatureStackLevel.SchemaModel)]
    public class WatermarkOtherPagesSchema : WatermarkOptionsBaseSchema
    {
        public override string PrintSchemaFeatureName
        {
            get { return "WatermarkOtherPages"; }
        }

        protected override string WatermarkOptionName
        {
            // Shared with WatermarkFirstPageSchema. Only WatermarkOptionProperty tells the other
            // pages from the first page, so the two property values must stay distinct.
            get { return "%lps%DiffFirst"; }
        }

        protected override string WatermarkOptionProperty
        {
            get { return "%lps%OtherPages"; }
        }

        protected override string WatermarkOptionFeatureDisplayName
        {
            // Fetched from resources on every read rather than cached, so each access does a fresh
            // lookup.
            get { return Resource.GetString("WatermarkOtherPagesLabel"); }
        }
    }
}
