/*
 * Shows the presets from a PresetsVM in a list and lets the user delete, rename, import presets
 * from a .preset file and export selected presets to one. The actual changes go through
 * PresetManager. After each change the dialog looks up the affected presets in the view model's
 * Items by name, so it can restore selection and focus. EnableDeleteRenameButtons is switched on
 * only while exactly one preset is selected, which is what delete and rename expect. Hotkeys for
 * the list and the four buttons are registered once the window has loaded, and F1 opens help.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Tortadex.Common.Help;
using Tortadex.Common.Presets;
using Tortadex.Common.Resources;
using Tortadex.PrinterExtension.Common;
using Tortadex.PrinterExtension.Hotkeys;
using Microsoft.Win32;

using ResourceSystem = Tortadex.Common.Resources.ResourceSystem;

namespace Tortadex.PrinterExtension.Presets
{
    /// <summary>
    /// Interaction logic for ManagePresetsDialog.xaml
    /// </summary>
    public partial class ManagePresetsDialog : Window
    {
        #region Data Members
        /// <summary>
        /// Holds the preset collection that the list binds to and that every name lookup searches.
        /// Its Items may contain null entries, so each query here filters them out first.
        /// </summary>
        private PresetsVM _presetsVM;
        #endregion

        #region Dependency Properties
        /// <summary>
        /// Defaults to false, and OnPresetSelectionChanged sets it true only for a single
        /// selection. Because it is a dependency property, bindings on the window see each change
        /// without extra notification code.
        /// </summary>
        public static readonly DependencyProperty EnableDeleteRenameButtonsProperty =
            DependencyProperty.Register("EnableDeleteRenameButtons", typeof(bool), typeof(ManagePresetsDialog),
                                        new PropertyMetadata(false));
        #endregion

        #region Constructor
        public ManagePresetsDialog(PresetsVM presetsVM, PresetData activePreset)
        {
            InitializeComponent();

            _presetsVM = presetsVM;
            
            // AcadPrefs.xml files are read only.  So change the focus if we're about to show some.
            if (_presetsVM.Items.Where(x => x != null && x.Source == PresetType.AcadPrefs).Count() > 0)
            {
                presetList.Focus();
            }
            else
            {
                importButton.Focus();
            }

            // The order matters here. The window becomes the general DataContext so bindings can
            // reach its labels and EnableDeleteRenameButtons. The list then gets its own
            // DataContext of the view model, so its items bind to the presets instead.
            DataContext = this; // Needed dataBinding to AccessibleListBox Properties
            presetList.DataContext = _presetsVM;
            // Register ManagePresetsDialog handler for Loaded event.
            Loaded += new RoutedEventHandler(PresetManagerWindow_Loaded);
        }

        #endregion

        #region Resource Strings
        /// <summary>
        /// Labels To store ResourceStrings
        /// </summary>
        public string DeleteLabel
        {
            // Each label getter looks up its resource string by key on every read, and the window
            // caches none of them.
            get { return ResourceSystem.GetString("DeleteLabel"); }
        }
        public string RenameLabel
        {
            get { return ResourceSystem.GetString("RenameLabel"); }
        }
        public string HelpLabel
        {
            get { return ResourceSystem.GetString("HelpLabel"); }
        }
        public string CloseLabel
        {
            get { return ResourceSystem.GetString("CloseLabel"); }
        }
        public string DialogTitle
        {
            get { return ResourceSystem.GetString("PresetManageDialogTitleText"); }
        }
        public string PresetListLabel
        {
            get { return ResourceSystem.GetString("PresetListLabel"); }
        }
        public string ImportLabel
        {
            get { return ResourceSystem.GetString("ImportLabel"); }
        }
        public string ExportLabel
        {
            get { return ResourceSystem.GetString("ExportLabel"); }
        }
        #endregion

        // Accessor methods
        public bool EnableDeleteRenameButtons
        {
            get { return (bool)GetValue(EnableDeleteRenameButtonsProperty); }
            set { SetValue(EnableDeleteRenameButtonsProperty, value); }
        }

        private void PresetManagerWindow_Loaded(object sender, RoutedEventArgs e)
        {
            HotkeyManager.RegisterWindow(this);

            // Every registration shares the root grid's Name as its identifier, so all five
            // hotkeys are grouped under one key.
            string identifier = this.PresetMgrGridRoot.Name;
            const bool isScopeGlobal = true;

            // The list entry differs from the buttons in two ways. It passes the label lblabel as
            // the second target, where each button passes itself in all three positions. It also
            // passes false where the buttons pass isScopeGlobal.
            HotkeyManager.RegisterControl(HotkeyManager.CreateHotKeyTarget(this.presetList,
                                                                           this.lblabel,
                                                                           this.presetList),
                                          "S",
                                          identifier,
                                          false);

            HotkeyManager.RegisterControl(HotkeyManager.CreateHotKeyTarget(this.renameButton,
                                                                           this.renameButton,
                                                                           this.renameButton),
                                          "R",
                                          identifier,
                                          isScopeGlobal);

            HotkeyManager.RegisterControl(HotkeyManager.CreateHotKeyTarget(this.deleteButton,
                                                                           this.deleteButton,
                                                                           this.deleteButton),
                                          "D",
                                          identifier,
                                          isScopeGlobal);

            HotkeyManager.RegisterControl(HotkeyManager.CreateHotKeyTarget(this.importButton,
                                                                           this.importButton,
                                                                           this.importButton),
                                          "I",
                                          identifier,
                                          isScopeGlobal);

            HotkeyManager.RegisterControl(HotkeyManager.CreateHotKeyTarget(this.exportButton,
                                                                           this.exportButton,
                                                                           this.exportButton),
                                          "X",
                                          identifier,
                                          isScopeGlobal);
        }

        #region Event Handlers
        /// <summary>
        /// Asks for confirmation, deletes the selected preset, and then picks a neighbouring item
        /// so the selection does not vanish. Delete is only enabled with exactly one item selected,
        /// so SelectedItem is expected to be a PresetData here.
        /// </summary>
        private void OnDelete(object sender, RoutedEventArgs e)
        {
            MessageBoxResult result = MessageBoxResult.Yes;
            string confirmDeleteText = ResourceSystem.GetString("PresetConfirmDeleteText");
            // The position is recorded before the delete, because the selection-repair step needs
            // the index the removed item used to occupy.
            int currentPresetIndex = presetList.SelectedIndex;

            // The selected preset's name is inserted into the resource text as its format
            // argument.
            confirmDeleteText = string.Format(confirmDeleteText, (presetList.SelectedItem as PresetData).Name);
            string confirmDeleteTitleText = ResourceSystem.GetString("PresetConfirmDeleteTitleText");
            result = MessageBox.Show(confirmDeleteText, confirmDeleteTitleText, MessageBoxButton.YesNo,
                                     MessageBoxImage.Exclamation);

            bool presetDeleted = false;

            if (result == MessageBoxResult.Yes)
            {
                // The result of DeletePreset drives the selection repair. If the user answers No,
                // or the delete returns false, the selection stays as it was.
                presetDeleted = PresetManager.DeletePreset(presetList.SelectedItem as PresetData);
            }

            // So we will focus on the correct preset afterwards.
            if (presetDeleted)
            {
                // When the list is now empty there is nothing to select, so the dialog only gives
                // the list focus.
                if (presetList.Items.Count == 0)
                {
                    presetList.Focus();
                }
                else if (currentPresetIndex <= 0)
                {
                    presetList.SelectedIndex = 0;
                }
                else if (currentPresetIndex >= presetList.Items.Count)
                {
                    presetList.SelectedIndex = currentPresetIndex - 1;
                }
                else
                {
                    // In the middle case the same index now holds the item that moved up. Deleting
                    // index 2 of 5 selects the old fourth item, now at index 2.
                    presetList.SelectedIndex = currentPresetIndex;
                }
            }
        }

        /// <summary>
        /// Description: Renames a preset to a new unique preset name
        /// </summary>
        private void OnRename(object sender, RoutedEventArgs e)
        {
            var selectedPreset = presetList.SelectedItem as PresetData;
            // IsUniqueName is passed as the validator, and the name length limit comes from
            // PresetManager.
            RenameDialog renameDlg = new RenameDialog(selectedPreset.Name,
                                                      new RenameDialog.IsUnique(IsUniqueName),
                                                      ResourceSystem.GetString("PresetRenameTitleText"),
                                                      ResourceSystem.GetString("PresetRenameLabelText"),
                                                      PresetManager.GetMaxPresetNameLength());

            // Modal dialog based on the preset manager
            renameDlg.Owner = this;
            bool? result = renameDlg.ShowDialog();
            if (result.HasValue && result.Value)
            {
                PresetManager.RenamePreset(presetList.SelectedItem as PresetData, renameDlg.NewName);
            }

            // The lookup runs however the dialog closed. It matches NewName exactly and
            // case-sensitively, and SingleOrDefault expects at most one match. If nothing matches,
            // the selection is cleared.
            var renamedPreset = (from PresetData p in _presetsVM.Items
                          where p != null && p.Name.Equals(renameDlg.NewName)
                          select p).SingleOrDefault();
            if (renamedPreset != null)
                presetList.SelectedItem = renamedPreset;
            else
                presetList.SelectedItems.Clear();

            presetList.Focus();
        }

        /// <summary>
        /// Description: Imports a selected presets from a .preset file into PresetsVM.  
        ///              Handles any name collisions.
        /// </summary>
        private void OnImport(object sender, RoutedEventArgs e)
        {
            var dlg = new OpenFileDialog();
            // Each filter is a description and a pattern separated by "|", giving a .preset entry
            // followed by an all-files entry.
            dlg.Filter = ResourceSystem.GetString("PresetFileDialogPresetFilter") + " (*.preset)|*.preset|" +
                         ResourceSystem.GetString("PresetFileDialogShowAllFilter") + " (*.*)|*.*";
            dlg.Title = ResourceSystem.GetString("PresetImportFileDialogTitle");

            bool? result = dlg.ShowDialog(this);
            // importList is created outside the if, so the reselection step below also runs after
            // a cancelled dialog. In that case Count is 0, both branches are skipped, and only
            // focus is restored.
            List<ImportInfo> importList = new List<ImportInfo>();
            if (result.HasValue && result.Value)
            {
                IEnumerable<PresetData> filePresetInfo = PresetManager.GetPresetInfo(dlg.FileName);
                // When the file yields no presets, the dialog shows an error and returns before
                // anything is imported or focused.
                if (filePresetInfo.Count() <= 0)
                {
                    string caption = ResourceSystem.GetString("PresetImportErrorTitle");
                    string errorMessage = ResourceSystem.GetString("PresetImportError");
                    MessageBox.Show(errorMessage, caption);
                    return;
                }

                PresetData currentPresetData = null;
                // Check for any collisions
                foreach (PresetData preset in filePresetInfo)
                {
                    // Each preset defaults to Replace. Only a name collision replaces that action
                    // and sets NewPresetName; presets without a collision leave NewPresetName
                    // unset.
                    ImportInfo importItem = new ImportInfo(ImportAction.Replace, preset);

                    //Truncate the preset name if it's larger than the maximum
                    string presetName = preset.Name;
                    // The name is shortened only for the collision lookup, and preset.Name itself
                    // is not changed here. For example, with a maximum of 10, "Large Format A" is
                    // compared as "Large Form".
                    if (presetName.Length > PresetManager.GetMaxPresetNameLength())
                    {
                        presetName = presetName.Remove(PresetManager.GetMaxPresetNameLength());
                    }

                    // A collision needs both the same name and the same Source. An equal name from
                    // a different source does not trigger the dialog.
                    currentPresetData = (from PresetData x in _presetsVM.Items
                                         where x != null && x.Name.Equals(presetName) && x.Source.Equals(preset.Source)
                                         select x).SingleOrDefault();
                    if (currentPresetData != null)
                    {
                        // A suggested unique name is computed first and shown to the user with the
                        // existing name. The user's choice becomes the Action, and NewPresetName
                        // is stored whatever the choice.
                        string newPresetName = GetUniqueName(currentPresetData);
                        var dlgNameCollisons = new ImportPresetNameCollisionDialog(currentPresetData.Name, newPresetName);

                        dlgNameCollisons.Owner = this;
                        // Show Dialog
                        dlgNameCollisons.ShowDialog();
                        importItem.Action = dlgNameCollisons.NameCollisionAction;
                        importItem.NewPresetName = newPresetName;
                    }
                    importList.Add(importItem);
                }
                // All presets are handed to PresetManager together, only after every collision has
                // been resolved.
                PresetManager.ImportPresets(importList);
            }

            // For several imports, each item is matched by its NewPresetName. If that is empty, it
            // falls back to the name in the file, and every match found is added to the
            // multi-selection.
            if (importList.Count > 1)
            {
                presetList.SelectedItems.Clear();
                foreach (var item in importList)
                {
                    var newSelectedItem = (from PresetData p in _presetsVM.Items
                                           where p != null && (p.Name.Equals(item.NewPresetName)
                                                               ||
                                                               (string.IsNullOrEmpty(item.NewPresetName) &&
                                                                p.Name.Equals(item.Preset.Name)))
                                           select p).FirstOrDefault();
                    if (newSelectedItem != null)
                    {
                        presetList.SelectedItems.Add(newSelectedItem);
                    }
                }
            }
            else if (importList.Count == 1)
            {
                // A single import selects its match directly. If nothing matches, FirstOrDefault
                // yields null.
                presetList.SelectedItem = (from PresetData p in _presetsVM.Items
                                           where p != null && (p.Name.Equals(importList[0].NewPresetName)
                                                               || (string.IsNullOrEmpty(importList[0].NewPresetName) &&
                                                                   p.Name.Equals(importList[0].Preset.Name)))
                                           select p).FirstOrDefault();
            }

            presetList.Focus();
        }

        /// <summary>
        /// Builds a name with a " (n)" style suffix that no preset of the same Source uses yet. For
        /// example, "Draft (2)" matches the suffix pattern and has "(2)" removed and the result
        /// trimmed to "Draft". Counting then starts at 3. The pattern accepts only one digit, so
        /// "Draft (12)" is kept whole and counting starts at 1.
        /// </summary>
        private string GetUniqueName(PresetData existingPresetName)
        {
            string baseName = existingPresetName.Name;
            var regex = new System.Text.RegularExpressions.Regex(@"\(\d\)$");
            var match = regex.Match(baseName);
            int copyIndex = -1;
            if (!string.IsNullOrEmpty(match.Value))
            {
                regex = new System.Text.RegularExpressions.Regex(@"(\d)");
                match = regex.Match(match.Value);
                if (int.TryParse(match.Value, out copyIndex))
                {
                    // Copy number found. Strip the trailing number.
                    // Remove the white space and (#) at the end of the string. 
                    baseName = baseName.Remove(baseName.LastIndexOf("(", StringComparison.CurrentCultureIgnoreCase), 3);
                    baseName = baseName.Trim();
                    copyIndex++;
                }
            }

            // A name with no suffix leaves copyIndex at -1, and this raises it to 1.
            if (copyIndex <= 0)
            {
                copyIndex = 1;
            }

            bool unique = false;
            string newPresetName = "";
            // Add the trailing number.
            do
            {
                // The "#" custom format writes the positive integer's digits with no grouping
                // separators.
                string indexString = copyIndex.ToString(@"#", CultureInfo.CurrentCulture);
                
                // Base name should already be trimmed to maximum length.
                // We just need to chop off as many characters as we need to make room for the " (#)" string at the end.
                string extraString = " " + string.Format(ResourceSystem.GetString("PresetImportNewName"), indexString);

                // baseName + " (#)"
                newPresetName = string.Format("{0}{1}", baseName, extraString);
                // The base is cut so that base plus suffix fits the limit. With a maximum of 10,
                // "PosterSize" plus " (1)" is 14 characters, so the base is cut to 6 characters,
                // giving "Poster (1)".
                if (newPresetName.Length > PresetManager.GetMaxPresetNameLength())
                {
                    newPresetName = baseName.Remove(PresetManager.GetMaxPresetNameLength() - extraString.Length) +
                                    extraString;
                }
                
                // This check is exact, case-sensitive and limited to the same Source, unlike
                // IsUniqueName. The loop keeps raising copyIndex until no preset matches.
                var namecollision = (from x in _presetsVM.Items
                                     where x != null && x.Name.Equals(newPresetName) && x.Source.Equals(existingPresetName.Source)
                                     select x).SingleOrDefault();
                if (namecollision == null)
                {
                    unique = true;
                }
                else
                {
                    copyIndex++;
                }
            } while (!unique);
            return newPresetName;
        }

        /// <summary>
        /// Description: Exports the selected presets into the .preset file. 
        /// </summary>
        private void OnExport(object sender, RoutedEventArgs e)
        {
            // Exports every selected preset, so unlike delete and rename it works with several
            // selected at once. The default file name and title come from resources.
            var dlg = new SaveFileDialog();
            dlg.Filter = ResourceSystem.GetString("PresetFileDialogPresetFilter") + " (*.preset)|*.preset|" +
                         ResourceSystem.GetString("PresetFileDialogShowAllFilter") + " (*.*)|*.*";

            dlg.FileName = ResourceSystem.GetString("PresetExportFileDialogFileName");
            dlg.Title = ResourceSystem.GetString("PresetExportFileDialogTitle");

            bool? result = dlg.ShowDialog(this);
            if (result.HasValue && result.Value)
            {
                List<PresetData> exportList = new List<PresetData>();
                foreach (var item in presetList.SelectedItems)
                {
                    exportList.Add(item as PresetData);
                }

                // A false result from ExportPresets produces a warning. Focus returns to the list
                // whether or not the user saved.
                if (
                    !PresetManager.ExportPresets(exportList,
                                                 dlg.FileName))
                {
                    string errorMsg = ResourceSystem.GetString("PresetExportError");
                    string errorTitle = ResourceSystem.GetString("PresetExportErrorTitle");
                    MessageBox.Show(errorMsg, errorTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            presetList.Focus();
        }

        /// <summary>
        /// Description: Launch help file to the Preset Manager topic.
        /// </summary>
        private void OnHelp(object sender, RoutedEventArgs e)
        {
            long topicId = 7558;
            HelpSystem.LaunchHelpTopic(topicId);
        }

        /// <summary>
        /// Description: Closes the dialog.
        /// </summary>
        private void OnClose(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Callback for handling preset selection changed events
        /// </summary>
        private void OnPresetSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Returns early while presetList is still null, so the handler does nothing before the
            // list exists.
            if (presetList == null)
                return;
            // Zero or several selected items disable the buttons, because delete and rename act on
            // SelectedItem alone.
            if (presetList.SelectedItems.Count == 1)
                EnableDeleteRenameButtons = true;
            else
                EnableDeleteRenameButtons = false;
        }
        #endregion

        #region Utility Methods
        /// <summary>
        /// Event Handler for any key pressed down.
        /// </summary>
        private void manageDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 is marked handled and calls OnHelp with null arguments, which OnHelp never reads.
            if (e.Key == Key.F1) // Key.F1.
            {
                e.Handled = true;
                OnHelp(null, null);
            }
        }

        /// <summary>
        /// Determines whether a particular name exists in the list of presets for the current pgp
        /// </summary>
        /// <param name="presetName">The name to check</param>
        /// <returns>True if passed name doesn't currently exist, false if it does</returns>
        private bool IsUniqueName(string presetName)
        {
            // The candidate is trimmed and compared case-insensitively under the current culture
            // against every preset regardless of Source. For example, " draft " counts as taken
            // when "Draft" exists. SingleOrDefault expects at most one such match.
            bool unique = false;
            var namecollision = (from x in _presetsVM.Items
                                 where x != null && x.Name.Equals(presetName.Trim(), StringComparison.CurrentCultureIgnoreCase)
                                 select x).SingleOrDefault();
            if (namecollision == null)
            {
                unique = true;
            }
            return unique;
        }
        #endregion
    }
}
