using System.Windows;
using Tortadex.Common.Presets;

using ResourceSystem = Tortadex.Common.Resources.ResourceSystem;

namespace Tortadex.PrinterExtension.Presets
{
    /// <summary>
    /// Interaction logic for ImportPresetNameCollisionDialog.xaml: asks what to do with an imported preset
    /// whose name is taken. Closing it any other way skips the preset.
    /// </summary>
    public partial class ImportPresetNameCollisionDialog : Window
    {
        #region Constructor
        public ImportPresetNameCollisionDialog(string existingPresetName, string newPresetName)
        {
            InitializeComponent();

            Title = ResourceSystem.GetString("PresetImportCollisionTitleText");
            messageText.Text = string.Format(ResourceSystem.GetString("PresetImportCollisionText"), existingPresetName);
            replaceButton.Content = ResourceSystem.GetString("PresetImportReplaceLabel");
            renameButton.Content = string.Format(ResourceSystem.GetString("PresetImportRenameLabel"), newPresetName);
            skipButton.Content = ResourceSystem.GetString("PresetImportSkipLabel");
            NameCollisionAction = ImportAction.Skip;
        }
        #endregion

        /// <summary>
        /// What the user chose to do with the preset.
        /// </summary>
        public ImportAction NameCollisionAction { get; private set; }

        #region Event Handlers
        private void OnReplace(object sender, RoutedEventArgs e)
        {
            NameCollisionAction = ImportAction.Replace;
            DialogResult = true;
        }

        private void OnRename(object sender, RoutedEventArgs e)
        {
            NameCollisionAction = ImportAction.Rename;
            DialogResult = true;
        }
        #endregion
    }
}
