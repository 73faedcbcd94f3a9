using System.Collections.ObjectModel;

namespace Tortadex.Common.Presets
{
    /// <summary>
    /// The presets that a view lists, kept current as they change.
    /// </summary>
    public class PresetsVM
    {
        public PresetsVM()
        {
            Items = new ObservableCollection<PresetData>();
            Refresh();
            PresetManager.PresetsChanged += (sender, e) => Refresh();
        }

        public ObservableCollection<PresetData> Items { get; private set; }

        private void Refresh()
        {
            Items.Clear();
            foreach (PresetData preset in PresetManager.GetPresets(true))
            {
                Items.Add(preset);
            }
        }
    }
}
