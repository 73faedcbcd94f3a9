using System.Windows;
using System.Windows.Controls;

using ResourceSystem = Tortadex.Common.Resources.ResourceSystem;

namespace Tortadex.PrinterExtension.Presets
{
    /// <summary>
    /// Interaction logic for RenameDialog.xaml: asks for a new name that is unique.
    /// </summary>
    public partial class RenameDialog : Window
    {
        /// <summary>
        /// Whether no other item already has the name.
        /// </summary>
        public delegate bool IsUnique(string name);

        #region Constructor
        public RenameDialog(string name, IsUnique isUnique, string title, string label, int maxLength)
        {
            InitializeComponent();

            _isUnique = isUnique;
            _name = name;
            Title = title;
            nameLabel.Text = label;
            errorText.Text = ResourceSystem.GetString("PresetNameNotUniqueText");
            okButton.Content = ResourceSystem.GetString("OKLabel");
            cancelButton.Content = ResourceSystem.GetString("CancelLabel");
            nameBox.MaxLength = maxLength;
            nameBox.Text = name;
            nameBox.SelectAll();
        }
        #endregion

        /// <summary>
        /// The name entered, once the dialog is closed with OK.
        /// </summary>
        public string NewName
        {
            get { return nameBox.Text.Trim(); }
        }

        #region Event Handlers
        private void OnNameChanged(object sender, TextChangedEventArgs e)
        {
            bool unique = _isUnique(NewName);
            errorText.Visibility = unique || NewName.Length == 0 || NewName == _name ? Visibility.Collapsed : Visibility.Visible;
            okButton.IsEnabled = unique && NewName.Length > 0;
        }

        private void OnOk(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
        #endregion

        private IsUnique _isUnique;
        private string _name;
    }
}
