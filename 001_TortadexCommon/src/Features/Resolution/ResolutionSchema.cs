/*
 * Reads the page resolution feature from the print schema and builds each option with its base and
 * enhanced resolution ids.
 */
using Tortadex.Common.Diagnostics;
using System;

namespace Tortadex.Common.Features.Resolution
{
    /// <summary>
    /// Marks this class as the schema level of the Resolution feature for FeatureStackFactory.
    /// </summary>
    [FeatureStackId(FeatureStackId.Resolution, FeatureStackLevel.SchemaModel)]
    public class ResolutionSchema : SelectionFeatureSchema<ResolutionData>
    {
        #region Constructors

        public ResolutionSchema()
        {
            Log.Msg(LogLevel.Info, "Created.");
        }

        #endregion Constructors

        #region Public Properties

        public override String PrintSchemaFeatureName
        {
            get
            {
                return "%psk%PageResolution";
            }
        }

        #endregion Public Properties

        /// <summary>
        /// Makes a resolution with the base and enhanced resolution ids of the option (empty where it gives none).
        /// </summary>
        protected override ResolutionData CreateT(string id, string displayName)
        {
            // Unlike the colour and paper size schemas, the property values are passed on as text,
            // unparsed.
            return new ResolutionData(id, displayName,
                GetScoredProperty(id, "%lps%BaseResolution"),
                GetScoredProperty(id, "%lps%EnhancedResolution"));
        }
    }
}
