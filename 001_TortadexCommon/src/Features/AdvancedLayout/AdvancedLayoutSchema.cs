/*
 * Schema-level piece of the advanced-layout feature stack, exposing its mapping name.
 */
namespace Tortadex.Common.Features.AdvancedLayout
{
    [FeatureStackId(FeatureStackId.AdvancedLayout, FeatureStackLevel.SchemaModel)]
    public class AdvancedLayoutSchema : IMappableSchema
    {
        public AdvancedLayoutSchema()
        {
        }

        /// <summary>
        /// Every instance returns the same fixed string.
        /// </summary>
        public string PrintSchemaFeatureName
        {
            get { return "AdvancedLayout"; }
        }
    }
}
