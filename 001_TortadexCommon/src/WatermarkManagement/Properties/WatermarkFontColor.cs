namespace Tortadex.Common.WatermarkManagement.Properties
{
    using System;
    using System.Collections.Generic;
    using Tortadex.Common.Features;

    /// <summary>
    /// Font color settings.
    /// </summary>
    public static class WatermarkFontColor
    {
        #region Static Fields

        /// <summary>
        /// Keys are stored upper-case, and ConvertFromTicket upper-cases its input before lookup,
        /// so a key containing lower-case letters could never be reached through it.
        /// </summary>
        private static ResourceMapCollection _lookups = new ResourceMapCollection()
        {
            { "#000000", "ColorBlack" },
            { "#800000", "ColorMaroon" },
            { "#008000", "ColorGreen" },
            { "#000080", "ColorNavy" },
            { "#800080", "ColorPurple" },
            { "#008080", "ColorTeal" },
            { "#808080", "ColorGray" },
            { "#C0C0C0", "ColorSilver" },
            { "#FF0000", "ColorRed" },
            { "#00FF00", "ColorLime" },
            { "#FFFF00", "ColorYellow" },
            { "#0000FF", "ColorBlue" },
            { "#FF00FF", "ColorFuchsia" },
            { "#00FFFF", "ColorAqua" },
            { "#FFFFFF", "ColorWhite" }
        };

        #endregion Static Fields

        #region Methods

        /// <summary>
        /// Converts a ticket-value to a watermark-value.
        /// </summary>
        /// <param name="ticketValue">The ticket value to convert.</param>
        /// <returns>The converted watermark-value.</returns>
        /// <exception cref="ArgumentException">Ticket-value has not been properly specified.</exception>
        public static BaseData ConvertFromTicket(string ticketValue)
        {
            if (ticketValue == null)
            {
                throw new System.ArgumentNullException($"Invalid font color: (null)");
            }
            // Case folding lets "#ff0000" resolve to "#FF0000". The returned Id is the upper-cased
            // form, not the caller's text.
            string key = ticketValue.ToUpperInvariant();
            if (!_lookups.ContainsKey(key))
            {
                throw new ArgumentException($"Invalid font color: '{key}'");
            }
            return new BaseData(key, _lookups[key]);
        }

        /// <summary>
        /// Converts a watermark-value to a ticket-value.
        /// </summary>
        /// <param name="watermarkValue">The watermark value to convert.</param>
        /// <returns>The converted ticket value.</returns>
        public static string ConvertToTicket(BaseData watermarkValue)
        {
            // A null watermarkValue throws NullReferenceException here.
            return watermarkValue.Id;
        }

        /// <summary>
        /// Checks to see if the value is valid.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>True if value is valid.</returns>
        public static bool IsValid(BaseData value)
        {
            // NULL IS NOT ALLOWED
            if (value == null)
            {
                return false;
            }
            // Unlike ConvertFromTicket, this looks up the Id as given, without upper-casing it.
            return _lookups.ContainsKey(value.Id);
        }

        /// <summary>
        /// Checks to see if the object is valid.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>True if value is valid.</returns>
        public static bool IsValidObject(object value)
        {
            // Anything that is not a BaseData, including null, is rejected.
            BaseData data = value as BaseData;
            return data != null && IsValid(data);
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Gets the default setting.
        /// </summary>
        public static BaseData Default
        {
            // This must name a key in the table, or every read of Default throws
            // ArgumentException. Each read builds a new BaseData.
            get { return ConvertFromTicket("#000000"); }
        }

        /// <summary>
        /// Gets the available options supported.
        /// </summary>
        public static IEnumerable<BaseData> Options
        {
            get
            {
                foreach (var kvp in _lookups)
                {
                    yield return new BaseData(kvp.Key, _lookups[kvp.Key]);
                }
            }
        }

        #endregion Properties
    }
}
