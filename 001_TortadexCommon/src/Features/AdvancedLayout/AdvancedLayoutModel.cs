/*
 * Builds the advanced-layout feature model. On construction it asks the feature stack factory for
 * the booklet sub-feature and then the poster sub-feature, and logs any failure instead of
 * throwing it.
 */
using Tortadex.Common.Constraints;
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.AdvancedLayout
{
    [FeatureStackId(FeatureStackId.AdvancedLayout, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class AdvancedLayoutModel : ConstrainableNull
    {
        public AdvancedLayoutModel(AdvancedLayoutSchema schema)
        {
            InitSubFeature(FeatureStackId.Booklet);
            InitSubFeature(FeatureStackId.PosterEnabled);
        }

        private void InitSubFeature(FeatureStackId id)
        {
            try
            {
                FeatureStackFactory.GetConstrainable(id);
            }
            catch (System.Exception e)
            {
                // Catching here lets the constructor finish, so a failing booklet lookup still
                // lets the poster lookup run.
                Log.Exception(LogLevel.Error, e, "id={0}: ", new object[] { id });
            }
        }
    }
}
