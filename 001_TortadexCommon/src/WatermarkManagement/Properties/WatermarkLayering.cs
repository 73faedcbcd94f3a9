/*
 * Converts watermark layering between ticket strings and BaseData values. _lookups lists the
 * allowed ticket ids and their resource keys. ConvertFromTicket checks the id and builds a new
 * BaseData from it and its localized name, and ConvertToTicket returns only the Id. Default gives
 * the same value as Overlay.
 */
using Tortadex.Common.Features;
using Tortadex.Common.Resources;
using System;
using System.Collections.Generic;

namespace Tortadex.Common.WatermarkManagement.Properties
{
  public static class WatermarkLayering
  {
    public static BaseData ConvertFromTicket(string ticketValue)
    {
      // An unknown ticket value raises ArgumentException here, before the indexer is reached.
      if (!_lookups.ContainsKey(ticketValue))
      {
        throw new ArgumentException(string.Format("Invalid layering: '{0}'", ticketValue));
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

      return _lookups.ContainsKey(value.Id);
    }

    public static bool IsValidObject(object value)
    {
      return IsValid(value as BaseData);
    }

    public static BaseData Default
    {
      get { return ConvertFromTicket("%lps%Overlay"); }
    }

    public static BaseData Overlay
    {
      get { return ConvertFromTicket("%lps%Overlay"); }
    }

    public static BaseData Underlay
    {
      get { return ConvertFromTicket("%lps%Underlay"); }
    }

    public static IEnumerable<BaseData> Options
    {
      get
      {
        foreach (var lookup in _lookups)
        {
          // Indexing _lookups gives the localized name, not the resource id held in lookup.Value,
          // so each read builds new objects.
          yield return new BaseData(lookup.Key, _lookups[lookup.Key]);
        }
      }
    }

    /// <summary>
    /// Keys are ticket ids and values are resource ids for the display names.
    /// </summary>
    private static ResourceMapCollection _lookups = new ResourceMapCollection()
    {
      { "%lps%Underlay",   "WatermarkLayeringUnderlayName"   },
      { "%lps%Overlay",    "WatermarkLayeringOverlayName"    }
    };
  }
}
