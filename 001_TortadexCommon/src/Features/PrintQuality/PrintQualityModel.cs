/*
 * A print quality model tagged revision A at FeatureModel level. Its constructor runs
 * ValidateSelection after the base constructor has taken the schema, and logs entry and exit
 * around that call.
 */
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.PrintQuality
{
    [FeatureStackIdAttribute( FeatureStackId.PrintQuality, FeatureStackLevel.FeatureModel, FeatureStackRevision.A )]
    public class PrintQualityModel : SelectionFeatureModel<BaseData>
    {
        public PrintQualityModel( ISelectionFeatureSchema<BaseData> schema ) : base( schema )
        {
            Log.Enter( "", ".ctor" );
            ValidateSelection();
            Log.Exit( "Created" );
        }
    }
}
