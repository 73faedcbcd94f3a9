/*
 * Converts watermark orientation between ticket strings and BaseData objects. It uses the same
 * validate-then-build pattern as layering, with three allowed ids: Horizontal, Diagonal and
 * Manual. Default resolves to Diagonal.
 */
using Tortadex.Common.Features;
using Tortadex.Common.Resources;
using System;
using System.Collections.Generic;

namespace Tortadex.Common.WatermarkManagement.Properties
{
  public static class WatermarkOrientation
  {
    public static BaseData ConvertFromTicket(string ticketValue)
    {
      // Any string outside the three ids, including one in a different case, is rejected with
      // ArgumentException.
      if (!_lookups.ContainsKey(ticketValue))
      {
        throw new ArgumentException(string.Format("Invalid orientation: '{0}'", ticketValue));
      }

      return new BaseData(ticketValue, _lookups[ticketValue]);
    }

    public static string ConvertToTicket(BaseData watermarkValue)
    {
      return watermarkValue.Id;
    }

    public static bool IsValid(BaseData value)
    {
      if (value == null)
      {
        return false;
      }

      // Only the Id is checked; the BaseData name is not compared with the resource text.
      return _lookups.ContainsKey(value.Id);
    }

    /// <summary>
    /// A non-BaseData argument becomes null through 'as', so IsValid returns false instead of
    /// throwing.
    /// </summary>
    public static bool IsValidObject(object value)
    {
      return IsValid(value as BaseData);
    }

    public static BaseData Default
    {
      get { return ConvertFromTicket("%lps%Diagonal"); }
    }

    public static BaseData Horizontal
    {
      get { return ConvertFromTicket("%lps%Horizontal"); }
    }

    public static BaseData Diagonal
    {
      get { return ConvertFromTicket("%lps%Diagonal"); }
    }

    public static BaseData Manual
    {
      get { return ConvertFromTicket("%lps%Manual"); }
    }

    public static IEnumerable<BaseData> Options
    {
      get
      {
        foreach (var lookup in _lookups)
        {
          // Each item pairs the ticket id with its resource string, looked up again on every
          // enumeration.
          yield return new BaseData(lookup.Key, _lookups[lookup.Key]);
        }
      }
    }
    /// <summary>
    /// The insertion order Horizontal, Diagonal, Manual is the order of the Options entries.
    /// </summary>
    private static ResourceMapCollection _lookups = new ResourceMapCollection()
    {
      { "%lps%Horizontal", "WatermarkOrientationHorizontalName" },
      { "%lps%Diagonal",   "WatermarkOrientationDiagonalName"   },
      { "%lps%Manual",     "WatermarkOrientationManualName"     }
    };
  }
}
