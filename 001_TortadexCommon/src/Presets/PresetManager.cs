/*
 * Exposes preset listing, loading, saving, renaming, deletion, import and export as static calls
 * that each forward to one IPresetManager implementation. AppSpecificFactory builds that
 * implementation through CreatePresetManager, and the _presetManagerImpl wrapper holds it. Every
 * member reads the wrapper's Instance property on each call. The facade keeps no state of its own
 * beyond that field.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Tortadex.Common.Presets
{
    public static class PresetManager
    {
        public static ReadOnlyCollection<PresetData> GetPresets(bool unique)
        {
            return _presetManagerImpl.Instance.GetPresets(unique);
        }

        public static bool LoadPreset(PresetData preset)
        {
            return _presetManagerImpl.Instance.LoadPreset(preset);
        }

        public static bool RenamePreset(PresetData oldPreset, string newPresetName)
        {
            return _presetManagerImpl.Instance.RenamePreset(oldPreset, newPresetName);
        }

        public static bool SavePreset(string presetName)
        {
            return _presetManagerImpl.Instance.SavePreset(presetName);
        }

        public static bool DeletePreset(PresetData preset)
        {
            return _presetManagerImpl.Instance.DeletePreset(preset);
        }

        public static IEnumerable<PresetData> GetPresetInfo(string presetPath)
        {
            return _presetManagerImpl.Instance.GetPresetInfo(presetPath);
        }

        public static bool ImportPresets(IEnumerable<ImportInfo> presets)
        {
            return _presetManagerImpl.Instance.ImportPresets(presets);
        }

        public static bool ExportPresets(IReadOnlyCollection<PresetData> presets, string presetPath)
        {
            return _presetManagerImpl.Instance.ExportPresets(presets, presetPath);
        }

        /// <summary>
        /// Handlers are added to the instance current at subscription time. A later removal reaches
        /// that same object only if Instance still returns it then.
        /// </summary>
        public static event EventHandler PresetsChanged
        {
            add
            {
                _presetManagerImpl.Instance.PresetsChanged += value;
            }

            remove
            {
                _presetManagerImpl.Instance.PresetsChanged -= value;
            }
        }

        public static ushort GetMaxPresetNameLength()
        {
            return _presetManagerImpl.Instance.GetMaxPresetNameLength();
        }

        private static IPresetManager CreatePresetManager()
        {
            return AppSpecificFactory.Make<IPresetManager>();
        }

        /// <summary>
        /// CreatePresetManager is passed as a delegate rather than called here, leaving the wrapper
        /// to decide when to construct the implementation.
        /// </summary>
        private static SessionBoundLazy<IPresetManager> _presetManagerImpl = new SessionBoundLazy<IPresetManager>(CreatePresetManager);
    }
}
