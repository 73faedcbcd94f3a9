/*
 * Keeps lookup tables for watermark properties. TicketMapCollection holds two dictionaries that it
 * updates together, so a value can be found from its ticket string or from its internal value, and
 * each direction is exposed as a read-only view. ResourceMapCollection maps keys to resource ids
 * and looks up the resource string each time it is indexed. Both types implement IEnumerable and
 * have an Add method, so they can be filled with collection-initializer syntax.
 */
using Tortadex.Common.Resources;
using System.Collections.Generic;

namespace Tortadex.Common.WatermarkManagement.Properties
{
  public class TicketMapCollection<T> : IEnumerable<KeyValuePair<string, T>>
  {
    private Dictionary<string, T> _ticketToInternal = new Dictionary<string, T>();
    private Dictionary<T, string> _internalToTicket = new Dictionary<T, string>();

    public TicketMapCollection()
    {
      // These wrappers are views over the live dictionaries, so entries added later through Add
      // show up in them.
      this.Internal = new System.Collections.ObjectModel.ReadOnlyDictionary<string, T>(_ticketToInternal);
      this.Ticket = new System.Collections.ObjectModel.ReadOnlyDictionary<T, string>(_internalToTicket);
    }

    /// <summary>
    /// Both directions are written, so every ticket value and every internal value must be unique;
    /// Dictionary.Add throws on a duplicate key.
    /// </summary>
    public void Add(string ticketVal, T internalVal)
    {
      _ticketToInternal.Add(ticketVal, internalVal);
      _internalToTicket.Add(internalVal, ticketVal);
    }

    public IEnumerator<KeyValuePair<string, T>> GetEnumerator()
    {
      return this.Internal.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return this.Internal.GetEnumerator();
    }

    public System.Collections.ObjectModel.ReadOnlyDictionary<string, T> Internal { get; private set; }
    public System.Collections.ObjectModel.ReadOnlyDictionary<T, string> Ticket { get; private set; }
  }

  public class ResourceMapCollection : IEnumerable<KeyValuePair<string, string>>
  {
    public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
    {
      return _resMap.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return _resMap.GetEnumerator();
    }

    public void Add(string keyVal, string resId)
    {
      _resMap.Add(keyVal, resId);
    }

    /// <summary>
    /// Returns the localized text for the stored resource id, not the id itself; an unknown key
    /// throws KeyNotFoundException.
    /// </summary>
    public string this[string key]
    {
      get { return ResourceSystem.GetString(_resMap[key]); }
    }

    public bool ContainsKey(string key)
    {
      return _resMap.ContainsKey(key);
    }

    private Dictionary<string, string> _resMap = new Dictionary<string, string>();
  }
}
