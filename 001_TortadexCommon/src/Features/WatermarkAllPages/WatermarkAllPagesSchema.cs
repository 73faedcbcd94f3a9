using Tortadex.Common.Dto.Printpoint;
using Tortadex.Common.Features.Watermark;
using Resource = Tortadex.Common.Resources.ResourceSystem;

namespace Tortadex.Common.Features.WatermarkAllPages
{
    /// <summary>
    /// Schema class for the WatermarkAllPages feature. The schema class
    /// handles the printing of the WatermarkAllPages feature setting as well as
    /// parsing the PrintPoint ticket.
    /// </summary>
    [FeatureStackId(FeatureStackId.WatermarkAllPages, FeatureStackLevel.SchemaModel)]
    public class WatermarkAllPagesSchema : WatermarkOptionsBaseSchema
    {
        public override string PrintSchemaFeatureName
        {
            get { return "WatermarkAllPages"; }
        }

        /// <summary>
        /// Among these watermark page schemas, this option name is used by this schema alone,
        /// unlike the shared odd/even and first/other names.
        /// </summary>
        protected override string WatermarkOptionName
        {
            get { return "%lps%All"; }
        }

        protected override string WatermarkOptionProperty
        {
            get { return "%lps%AllPages"; }
        }

        protected override string WatermarkOptionFeatureDisplayName
        {
            // Fetched from resources on every read rather than cached, so each access does a fresh
            // lookup.
            get { return Resource.GetString("WatermarkAllPagesLabel"); }
        }
    }
}
