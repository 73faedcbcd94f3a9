/*
 * Builds the main window and fills its headings and button labels from ResourceSystem strings,
 * which are empty where no resource implementation is registered. The presets button shows the
 * preset manager as a modal dialog over a view model that is disposed once it closes. OK
 * serializes the current ticket from PrintSchemaCore into the file that App passed in, then sets
 * DialogResult so that App's ShowDialog returns true and the process exits with 0.
 */
using System.IO;
using System.Windows;
using Tortadex.Common.Presets;
using Tortadex.Common.PrintSchema;
using Tortadex.PrinterExtension.Presets;

using ResourceSystem = Tortadex.Common.Resources.ResourceSystem;

namespace Tortadex.PrinterExtension
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml: the Paper and Layout tabs, the preset manager,
    /// and OK, that writes the ticket back to its file, or Cancel.
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Constructor
        public MainWindow(string printTicketFile)
        {
            // InitializeComponent creates the named elements such as paperTab and okButton, so it
            // must run before they are given their text.
            InitializeComponent();

            _printTicketFile = printTicketFile;
            Title = ResourceSystem.GetString("MainWindowTitle");
            paperTab.Header = ResourceSystem.GetString("PaperHeading");
            layoutTab.Header = ResourceSystem.GetString("LayoutHeading");
            presetsButton.Content = ResourceSystem.GetString("ManagePresetsLabel");
            okButton.Content = ResourceSystem.GetString("OKLabel");
            cancelButton.Content = ResourceSystem.GetString("CancelLabel");
        }
        #endregion

        #region Event Handlers
        private void OnManagePresets(object sender, RoutedEventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the view model is disposed only after
            // the user is done with it.
            using (var presets = new PresetsVM())
            {
                var dialog = new ManagePresetsDialog(presets, null);
                dialog.Owner = this;
                dialog.ShowDialog();
            }
        }

        private void OnOk(object sender, RoutedEventArgs e)
        {
            // The ticket is serialized only when OK is clicked, so it holds every choice made in
            // the tabs. It is written before DialogResult is set because setting DialogResult
            // closes the window; if the write throws, DialogResult stays unset.
            File.WriteAllText(_printTicketFile, PrintSchemaCore.GetPrintTicketXml());
            DialogResult = true;
        }
        #endregion

        private string _printTicketFile;
    }
}
