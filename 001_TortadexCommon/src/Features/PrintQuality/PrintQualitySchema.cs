/*
 * A print quality schema at SchemaModel level that reports a fixed feature name and builds each
 * item as a plain BaseData from its id and display name.
 */
using Tortadex.Common.Diagnostics;
using System;
using System.Management.Automation;

namespace Tortadex.Common.Features.PrintQuality
{
    [FeatureStackIdAttribute( FeatureStackId.PrintQuality, FeatureStackLevel.SchemaModel )]
    public class PrintQualitySchema : SelectionFeatureSchema<BaseData>
    {
        #region Constructors

        public PrintQualitySchema()
        {
            Log.Msg( LogLevel.Info, "Created." );
        }

        #endregion Constructors

        #region Public Properties

        public override String PrintSchemaFeatureName
        {
            get
            {
                // The name is a constant, so every instance reports the same value.
                return "%psk%PageOutputQuality";
            }
        }

        #endregion Public Properties

        protected override BaseData CreateT( string id, string displayName )
        {
            return new BaseData( id, displayName );
        }
    }
}
