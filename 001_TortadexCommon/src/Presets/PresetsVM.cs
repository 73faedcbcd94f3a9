/*
 * Keeps an observable list of the presets from PresetManager.GetPresets(true), refilled whenever
 * PresetManager raises PresetsChanged. The constructor fills it and subscribes; Dispose
 * unsubscribes.
 */
using System;
using System.Collections.ObjectModel;

namespace Tortadex.Common.Presets
{
    /// <summary>
    /// The presets that a view lists, kept current as they change until it is disposed.
    /// </summary>
    public class PresetsVM : IDisposable
    {
        public PresetsVM()
        {
            Items = new ObservableCollection<PresetData>();
            Refresh();
            // The handler is kept in a field so that Dispose removes this same delegate.
            PresetManager.PresetsChanged += _presetsChanged = (sender, e) => Refresh();
        }

        public void Dispose()
        {
            PresetManager.PresetsChanged -= _presetsChanged;
        }

        public ObservableCollection<PresetData> Items { get; private set; }

        private readonly EventHandler _presetsChanged;

        private void Refresh()
        {
            // Refilled in place, so anything bound to Items keeps the same collection.
            Items.Clear();
            foreach (PresetData preset in PresetManager.GetPresets(true))
            {
                Items.Add(preset);
            }
        }
    }
}
