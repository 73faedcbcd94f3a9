using System;
using System.IO;
using System.Windows;
using Tortadex.Common;
using Tortadex.Common.Diagnostics;
using Tortadex.Common.Presets;
using Tortadex.Common.PrintSchema;
using Tortadex.Common.Properties;
using Tortadex.Common.Resources;

namespace Tortadex.PrinterExtension
{
    /// <summary>
    /// The printer extension's start. It takes the files of what the print system hands over (the ticket, the
    /// capabilities and the driver's property bag; by default the stand-ins in stubs/ beside the program),
    /// registers the library's implementations and shows the main window. OK writes the ticket back to its file
    /// and exits with 0; Cancel exits with 1.
    /// Usage: Tortadex [ticket.xml capabilities.xml properties.txt]
    /// </summary>
    public class App : Application
    {
        [STAThread]
        public static int Main(string[] args)
        {
            string stubs = Path.Combine(AppContext.BaseDirectory, "stubs");
            string printTicketFile = args.Length == 3 ? args[0] : Path.Combine(stubs, "PrintTicket.xml");
            string printCapabilitiesFile = args.Length == 3 ? args[1] : Path.Combine(stubs, "PrintCapabilities.xml");
            string propertiesFile = args.Length == 3 ? args[2] : Path.Combine(stubs, "DriverProperties.txt");

            // The user's own settings: the presets, and the diagnostics config.
            string appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Tortadex");
            string presets = Directory.CreateDirectory(Path.Combine(appData, "Presets")).FullName;
            AppSpecificFactory.Register<IResourceSystemImpl>(() => new ResourceSystemImpl());
            AppSpecificFactory.Register<IPresetManager>(() => new PresetManagerImpl(presets));
            AppSpecificFactory.Register<IDiagFileIo>(() => new DiagFileIo(Path.Combine(appData, "Diag.config")));

            PropertyBag.Load(File.ReadAllText(propertiesFile));
            PrintSchemaCore.Load(File.ReadAllText(printTicketFile), File.ReadAllText(printCapabilitiesFile));

            // The application of the windows; the main window is modal, so that OK and Cancel close it with a result.
            new App { ShutdownMode = ShutdownMode.OnExplicitShutdown };
            return new MainWindow(printTicketFile).ShowDialog() == true ? 0 : 1;
        }
    }
}
