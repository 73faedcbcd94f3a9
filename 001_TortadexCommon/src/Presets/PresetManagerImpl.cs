using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Tortadex.Common.Diagnostics;
using Tortadex.Common.PrintSchema;

namespace Tortadex.Common.Presets
{
    /// <summary>
    /// The preset store: XML files in a folder. UserPresets.xml holds the user's presets; AcadPrefs.xml holds
    /// read-only presets, that are listed and exported but never renamed, deleted or overwritten.
    /// .preset files, that presets are exported to and imported from, have the same form.
    /// </summary>
    public class PresetManagerImpl : IPresetManager
    {
        #region Constructor

        /// <summary>
        /// Both files sit in the given folder. Nothing is read here, and a missing file only shows
        /// up when a preset is read or written.
        /// </summary>
        public PresetManagerImpl(string folder)
        {
            _userPresetsFile = Path.Combine(folder, "UserPresets.xml");
            _acadPrefsFile = Path.Combine(folder, "AcadPrefs.xml");
        }

        #endregion Constructor

        #region IPresetManager

        /// <summary>
        /// Starting with an empty handler lets it be raised without a null check, even when nobody
        /// has subscribed.
        /// </summary>
        public event EventHandler PresetsChanged = (sender, e) => { /* empty */ };

        public ReadOnlyCollection<PresetData> GetPresets(bool unique)
        {
            // User presets come first, then the AcadPrefs ones. Each AcadPrefs preset is marked
            // AcadPrefs whatever Source its file gives.
            IEnumerable<PresetData> presets = ReadPresets(_userPresetsFile).Concat(ReadPresets(_acadPrefsFile, PresetType.AcadPrefs));
            // With unique, duplicates by PresetData's equality are dropped. Without it, a user
            // preset and an AcadPrefs preset of the same name are both listed.
            return (unique ? presets.Distinct() : presets).ToList().AsReadOnly();
        }

        /// <summary>
        /// Makes the preset's ticket the current one.
        /// </summary>
        public bool LoadPreset(PresetData preset)
        {
            // Only XmlException is caught here; any other failure to load the ticket reaches the
            // caller.
            try
            {
                PrintSchemaCore.LoadPrintTicket(preset.PrintTicket);
                return true;
            }
            catch (System.Xml.XmlException ex)
            {
                Log.Exception(LogLevel.Error, ex, "Preset '" + preset.Name + "' not loaded");
                return false;
            }
        }

        public bool RenamePreset(PresetData oldPreset, string newPresetName)
        {
            // An unreadable file reads as empty, so IndexOf gives -1 and nothing is written.
            List<PresetData> presets = ReadPresets(_userPresetsFile);
            int index = presets.IndexOf(oldPreset);
            // The old preset is still in the list, so renaming to its own name is refused, just as
            // a taken name is.
            if (oldPreset.Source != PresetType.User || index < 0 || !IsNewName(presets, newPresetName))
            {
                return false;
            }
            // Only the name changes. The version, ticket and place in the list are kept.
            presets[index] = new PresetData(newPresetName, PresetType.User, oldPreset.Version, oldPreset.PrintTicket);
            return WriteUserPresets(presets);
        }

        /// <summary>
        /// Stores the current ticket under the name, in place of the user's preset of that name.
        /// </summary>
        public bool SavePreset(string presetName)
        {
            // An existing file that can't be parsed gives null, so it isn't overwritten by a list
            // holding only the new preset. A missing file reads as empty, so the first save
            // creates it.
            List<PresetData> presets = ReadPresets(_userPresetsFile, nullWhenUnreadable: true);
            if (presets == null)
            {
                return false;
            }
            // Dropping the same name first lets a save replace it. After that, IsNewName only
            // refuses blank or overlong names.
            presets.RemoveAll(x => x.Name == presetName);
            if (!IsNewName(presets, presetName))
            {
                return false;
            }
            // The replacement goes to the end of the list and takes this store's Version, not that
            // of the preset it replaced.
            presets.Add(new PresetData(presetName, PresetType.User, Version, PrintSchemaCore.GetPrintTicketXml()));
            return WriteUserPresets(presets);
        }

        public bool DeletePreset(PresetData preset)
        {
            List<PresetData> presets = ReadPresets(_userPresetsFile);
            // Source is checked before Remove, and the file is written only if Remove found the
            // preset, so AcadPrefs presets never cause a write.
            return preset.Source == PresetType.User && presets.Remove(preset) && WriteUserPresets(presets);
        }

        /// <summary>
        /// The presets of a .preset file; none when it can't be read.
        /// </summary>
        public IEnumerable<PresetData> GetPresetInfo(string presetPath)
        {
            // No source override here: the Source attribute in the file is parsed, so exported
            // AcadPrefs presets come back as AcadPrefs.
            return ReadPresets(presetPath);
        }

        /// <summary>
        /// Imports each preset as the user's: Replace puts it in place of the user's preset of its name,
        /// Rename imports it under its new name, Skip leaves it out.
        /// </summary>
        public bool ImportPresets(IEnumerable<ImportInfo> presets)
        {
            // Same guard as SavePreset: an existing file that can't be parsed is left as it is.
            List<PresetData> userPresets = ReadPresets(_userPresetsFile, nullWhenUnreadable: true);
            if (userPresets == null)
            {
                return false;
            }
            bool imported = true;
            foreach (ImportInfo info in presets.Where(x => x.Action != ImportAction.Skip))
            {
                string name = info.Action == ImportAction.Rename ? info.NewPresetName : info.Preset.Name;
                // Overlong names are cut, not refused: a 70-character name keeps its first 64. A
                // null name passes through and IsNewName refuses it.
                if (name != null && name.Length > MaxPresetNameLength)
                {
                    name = name.Remove(MaxPresetNameLength);
                }
                // Only Replace drops the user's preset of that name; AcadPrefs presets are never
                // touched. A Rename to a taken name fails instead.
                userPresets.RemoveAll(x => info.Action == ImportAction.Replace && x.Name == name);
                if (IsNewName(userPresets, name))
                {
                    userPresets.Add(new PresetData(name, PresetType.User, info.Preset.Version, info.Preset.PrintTicket));
                }
                else
                {
                    // A failed entry doesn't stop the rest; the others are still imported.
                    imported = false;
                }
            }
            // The write comes first so that it happens even when some entries failed. With the
            // operands swapped, && would skip it.
            return WriteUserPresets(userPresets) && imported;
        }

        public bool ExportPresets(IReadOnlyCollection<PresetData> presets, string presetPath)
        {
            return WritePresets(presets, presetPath);
        }

        public ushort GetMaxPresetNameLength()
        {
            return MaxPresetNameLength;
        }

        #endregion IPresetManager

        #region Private Methods

        private static bool IsNewName(List<PresetData> presets, string name)
        {
            // The == test is ordinal, so "draft" and "Draft" count as different names.
            return !string.IsNullOrWhiteSpace(name) && name.Length <= MaxPresetNameLength && !presets.Any(x => x.Name == name);
        }

        private bool WriteUserPresets(List<PresetData> presets)
        {
            // The event fires only after a successful write, so listeners that re-read get the
            // stored presets.
            bool written = WritePresets(presets, _userPresetsFile);
            if (written)
            {
                PresetsChanged(this, EventArgs.Empty);
            }
            return written;
        }

        private static List<PresetData> ReadPresets(string path, PresetType? source = null, bool nullWhenUnreadable = false)
        {
            try
            {
                // A document without a root throws inside this try and is handled like any other
                // read failure. The ticket is the element's text, unescaped by Value.
                return XDocument.Load(path).Root.Elements("Preset")
                    .Select(x => new PresetData((string)x.Attribute("Name"), source ?? ParseSource((string)x.Attribute("Source")), (string)x.Attribute("Version"), x.Value))
                    .Where(x => x.IsValid())
                    .ToList();
            }
            catch (Exception ex)
            {
                Log.Exception(LogLevel.Info, ex, "No presets read from " + path);
                // A missing file always gives an empty list. Only an existing file that can't be
                // read gives null, and only when asked for.
                return nullWhenUnreadable && File.Exists(path) ? null : new List<PresetData>();
            }
        }

        private static PresetType ParseSource(string source)
        {
            PresetType type;
            // A missing or unparsable Source gives -1, which is not User, so RenamePreset and
            // DeletePreset refuse such a preset.
            return Enum.TryParse(source, out type) ? type : (PresetType)(-1);
        }

        private static bool WritePresets(IEnumerable<PresetData> presets, string path)
        {
            try
            {
                // The ticket is written as element text, so its markup is escaped. Save replaces
                // the whole file and throws when the folder doesn't exist.
                new XDocument(new XElement("Presets", presets.Select(x => new XElement("Preset",
                    new XAttribute("Name", x.Name), new XAttribute("Source", x.Source), new XAttribute("Version", x.Version), x.PrintTicket))))
                    .Save(path);
                return true;
            }
            catch (Exception ex)
            {
                Log.Exception(LogLevel.Error, ex, "Presets not written to " + path);
                return false;
            }
        }

        #endregion Private Methods

        #region Fields

        private const ushort MaxPresetNameLength = 64;
        private const string Version = "1.0";

        private readonly string _userPresetsFile;
        private readonly string _acadPrefsFile;

        #endregion Fields
    }
}
