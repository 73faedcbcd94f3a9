using System;
using System.Collections.Generic;
using Tortadex.Common.Features;
namespace Tortadex.Common.WatermarkManagement.Properties
{
    /// <summary>
    /// Unlike WatermarkFontColor, ticket values are not case-folded or null-checked before lookup,
    /// so callers must pass keys in their stored form.
    /// </summary>
    public static class WatermarkHorizontalAlignment
    {
        #region Static Fields

        private static ResourceMapCollection _lookups = new ResourceMapCollection()
        {
            { "%lps%Left", "WatermarkHorizontalAlignmentLeftName" },
            { "%lps%Center", "WatermarkHorizontalAlignmentCenterName" },
            { "%lps%Right", "WatermarkHorizontalAlignmentRightName" },
            { "%lps%Near", "WatermarkHorizontalAlignmentNearName" },
            { "%lps%Far", "WatermarkHorizontalAlignmentFarName" },
        };

        #endregion Static Fields

        #region Methods

        /// <summary>
        /// Converts a ticket-value to a watermark-value.
        /// </summary>
        /// <param name="ticketValue">The ticket value to convert.</param>
        /// <returns>The converted watermark-value.</returns>
        /// <exception cref="ArgumentException">Ticket-value cannot be resolved.</exception>
        public static BaseData ConvertFromTicket(string ticketValue)
        {
            // The ticket value must match a key as stored, including the "%lps%" prefix.
            if (!_lookups.ContainsKey(ticketValue))
            {
                throw new ArgumentException($"Invalid horizontal alignment: '{ticketValue}'");
            }
            // The Id keeps the caller's string, so ConvertToTicket returns exactly what was
            // accepted.
            return new BaseData(ticketValue, _lookups[ticketValue]);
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
            return _lookups.ContainsKey(value.Id);
        }

        /// <summary>
        /// Checks to see if the value is valid.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>True if value is valid.</returns>
        public static bool IsValidObject(object value)
        {
            // The as cast turns non-BaseData values into null, which IsValid then rejects.
            return IsValid(value as BaseData);
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Gets the default setting.
        /// </summary>
        public static BaseData Default
        {
            // Default and Center resolve the same key, so they give the same Id and name but
            // separate instances.
            get { return ConvertFromTicket("%lps%Center"); }
        }

        /// <summary>
        /// Gets the horizontal alignment near item.
        /// </summary>
        public static BaseData Near
        {
            // Each alignment property builds a fresh BaseData on every read. If its key is removed
            // from the table, the read throws ArgumentException.
            get { return ConvertFromTicket("%lps%Near"); }
        }

        /// <summary>
        /// Gets the horizontal alignment far item.
        /// </summary>
        public static BaseData Far
        {
            get { return ConvertFromTicket("%lps%Far"); }
        }

        /// <summary>
        /// Gets the horizontal alignment left item.
        /// </summary>
        public static BaseData Left
        {
            get { return ConvertFromTicket("%lps%Left"); }
        }

        /// <summary>
        /// Gets the horizontal alignment center item.
        /// </summary>
        public static BaseData Center
        {
            get { return ConvertFromTicket("%lps%Center"); }
        }

        /// <summary>
        /// Gets the horizontal alignment right item.
        /// </summary>
        public static BaseData Right
        {
            get { return ConvertFromTicket("%lps%Right"); }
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
                    // Options is lazy, so a new BaseData is built for each item every time it is
                    // enumerated.
                    yield return new BaseData(kvp.Key, _lookups[kvp.Key]);
                }
            }
        }

        #endregion Properties
    }
}
