/*
 * Reads the page output colour feature from the print schema and builds each option with its
 * device and driver bits per pixel.
 */
using Tortadex.Common.Diagnostics;
using System;

namespace Tortadex.Common.Features.Color
{
    /// <summary>
    /// The attribute lets FeatureStackFactory pick this class as the schema level of the Color
    /// feature.
    /// </summary>
    [FeatureStackId(FeatureStackId.Color, FeatureStackLevel.SchemaModel)]
    public class ColorSchema : SelectionFeatureSchema<ColorData>
    {
        #region Constructors

        public ColorSchema()
        {
            Log.Msg(LogLevel.Info, "Created.");
        }

        #endregion Constructors

        #region Public Properties

        public override String PrintSchemaFeatureName
        {
            get
            {
                return "%psk%PageOutputColor";
            }
        }

        #endregion Public Properties

        /// <summary>
        /// Makes a colour option with its device and driver bits per pixel (0 where the option gives none).
        /// </summary>
        protected override ColorData CreateT(string id, string displayName)
        {
            uint deviceBPP;
            uint driverBPP;
            // TryParse sets 0 when the property is missing or is not a number, so such an option
            // has 0 bits per pixel.
            UInt32.TryParse(GetScoredProperty(id, "%psk%DeviceBitsPerPixel"), out deviceBPP);
            UInt32.TryParse(GetScoredProperty(id, "%psk%DriverBitsPerPixel"), out driverBPP);
            return new ColorData(id, displayName, deviceBPP, driverBPP);
        }
    }
}
