/*
 * Reads the page media size feature from the print schema and builds each option with the height
 * and width that its scored properties give.
 */
using Tortadex.Common.Diagnostics;
using System;

namespace Tortadex.Common.Features.PaperSize
{
    /// <summary>
    /// Marks this class as the schema level of the PaperSize feature for FeatureStackFactory.
    /// </summary>
    [FeatureStackIdAttribute( FeatureStackId.PaperSize, FeatureStackLevel.SchemaModel )]
    public class PaperSizeSchema : SelectionFeatureSchema<PaperSizeData>
    {
        #region Constructors

        public PaperSizeSchema()
        {
            Log.Msg( LogLevel.Info, "Created." );
        }

        #endregion Constructors

        #region Public Properties

        public override String PrintSchemaFeatureName
        {
            get
            {
                return "%psk%PageMediaSize";
            }
        }

        #endregion Public Properties

        /// <summary>
        /// Makes a paper size with the height and width of the option (0 where the option gives none).
        /// </summary>
        protected override PaperSizeData CreateT( string id, string displayName )
        {
            ulong height;
            ulong width;
            // A missing, negative or non-numeric value leaves 0 for that dimension. The values are
            // passed on as given, in whatever unit the properties use.
            UInt64.TryParse( GetScoredProperty( id, "%psk%MediaSizeHeight" ), out height );
            UInt64.TryParse( GetScoredProperty( id, "%psk%MediaSizeWidth" ), out width );
            return new PaperSizeData( id, displayName, height, width );
        }
    }
}
