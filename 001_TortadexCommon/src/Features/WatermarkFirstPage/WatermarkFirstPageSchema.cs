using Tortadex.Common.Dto.Printpoint;
using Tortadex.Common.Features.Watermark;
using Resource = Tortadex.Common.Resources.ResourceSystem;

namespace Tortadex.Common.Features.WatermarkFirstPage
{
    /// <summary>
    /// Schema class for the WatermarkFirstPage feature. The schema class
    /// handles the printing of the WatermarkFirstPage feature setting as well as
    /// parsing the PrintPoint ticket.
    /// </summary>
    [FeatureStackId(FeatureStackId.WatermarkFirstPage, FeatureStackLevel.SchemaModel)]
    public class WatermarkFirstPageSchema : WatermarkOptionsBaseSchema
    {
        public override string PrintSchemaFeatureName
        {
            get { return "WatermarkFirstPage"; }
        }

        protected override string WatermarkOptionName
        {
            // Shared with WatermarkOtherPagesSchema. Only WatermarkOptionProperty tells the first
            // page from the other pages, so the two property values must stay distinct.
            get { return "%lps%DiffFirst"; }
        }

        protected override string WatermarkOptionProperty
        {
            get { return "%lps%FirstPage"; }
        }

        protected override string WatermarkOptionFeatureDisplayName
        {
            // Fetched from resources on every read rather than cached, so each access does a fresh
            // lookup.
            get { return Resource.GetString("WatermarkFirstPageLabel"); }
        }
    }
}
