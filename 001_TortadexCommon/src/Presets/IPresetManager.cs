/*
 * Declares the contract of a preset store: listing, loading, saving, renaming, deleting, importing
 * and exporting presets, with an event for changes. App registers PresetManagerImpl, rooted in the
 * user's Presets folder, as the implementation through AppSpecificFactory.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Tortadex.Common.Presets
{
    /// <summary>
    /// The preset store behind PresetManager.
    /// </summary>
    public interface IPresetManager
    {
        ReadOnlyCollection<PresetData> GetPresets(bool unique);
        bool LoadPreset(PresetData preset);
        bool RenamePreset(PresetData oldPreset, string newPresetName);
        bool SavePreset(string presetName);
        bool DeletePreset(PresetData preset);
        IEnumerable<PresetData> GetPresetInfo(string presetPath);
        bool ImportPresets(IEnumerable<ImportInfo> presets);
        bool ExportPresets(IReadOnlyCollection<PresetData> presets, string presetPath);
        event EventHandler PresetsChanged;
        ushort GetMaxPresetNameLength();
    }
}
