using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Tortadex.Common;
using Tortadex.Common.Diagnostics;
using Tortadex.Common.Features;
using Tortadex.Common.PrintSchema;
using Tortadex.Common.Properties;
using Tortadex.Common.Resources;
using Xunit;

// The library keeps its documents, registrations and sessions in static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tortadex.Common.Tests
{
    /// <summary>
    /// Small Print Schema documents, written with the standard prefixes.
    /// </summary>
    internal static class Xml
    {
        public const string Namespaces = "xmlns:psf='" + PrintSchemaCore.PsfNamespace + "' xmlns:psk='" + PrintSchemaCore.PskNamespace +
                                         "' xmlns:lps='" + PrintSchemaCore.LpsNamespace + "'";

        public static string Caps(params string[] items)
        {
            return "<psf:PrintCapabilities " + Namespaces + " version='1'>" + string.Concat(items) + "</psf:PrintCapabilities>";
        }

        public static string Ticket(params string[] items)
        {
            return "<psf:PrintTicket " + Namespaces + " version='1'>" + string.Concat(items) + "</psf:PrintTicket>";
        }

        /// <summary>
        /// A feature of the capabilities; each option is "name=display name", or an Option's XML.
        /// </summary>
        public static string Feature(string name, string displayName, params string[] options)
        {
            // Each option splits on '=': the name is the text before the first '=' and the display
            // name the text up to the second, so a display name cannot hold '='. A string starting
            // with '<' is taken as ready-made XML.
            return "<psf:Feature name='" + name + "'>" + DisplayName(displayName) +
                   string.Concat(options.Select(x => x.StartsWith("<") ? x : Option(x.Split('=')[0], x.Split('=')[1]))) + "</psf:Feature>";
        }

        /// <summary>
        /// An option with its scored properties, each "name=value".
        /// </summary>
        public static string Option(string name, string displayName, params string[] scoredProperties)
        {
            // The same split applies to scored properties, so a value cannot hold '='.
            return "<psf:Option name='" + name + "'>" + DisplayName(displayName) +
                   string.Concat(scoredProperties.Select(x => "<psf:ScoredProperty name='" + x.Split('=')[0] + "'><psf:Value>" + x.Split('=')[1] + "</psf:Value></psf:ScoredProperty>")) +
                   "</psf:Option>";
        }

        public static string Parameter(string name, int maxLength)
        {
            // MaxLength is written as a psf Property inside the ParameterDef.
            return "<psf:ParameterDef name='" + name + "'><psf:Property name='psf:MaxLength'><psf:Value>" + maxLength + "</psf:Value></psf:Property></psf:ParameterDef>";
        }

        public static string Selected(string feature, string option)
        {
            return "<psf:Feature name='" + feature + "'><psf:Option name='" + option + "'/></psf:Feature>";
        }

        /// <summary>
        /// The option that the ticket holds for a feature, such as "%psk%PageOutputQuality".
        /// </summary>
        public static string TicketOption(string feature)
        {
            // Gives "" when the ticket lacks the feature.
            return PrintSchemaCore.GetTicketData("/%psf%PrintTicket/%psf%Feature[@name='" + feature + "']/%psf%Option/@name");
        }

        public static string DisplayName(string displayName)
        {
            return "<psf:Property name='psk:DisplayName'><psf:Value>" + displayName + "</psf:Value></psf:Property>";
        }

        /// <summary>
        /// Registers the library's resources and loads the documents and the driver's properties, as the program does.
        /// </summary>
        public static void Start(string ticket, string capabilities, string properties = "")
        {
            AppSpecificFactory.Register<IResourceSystemImpl>(() => new ResourceSystemImpl());
            PropertyBag.Load(properties);
            PrintSchemaCore.Load(ticket, capabilities);
            // The fax numbers and the dialing prefix share their lengths through the process, as in a printer extension run.
            ContentFeatureModel<BaseData>.maxfaxnumberslength = ContentFeatureModel<BaseData>.faxnumberslength = 0;
            // Zeroing these static lengths keeps one test's fax values from reaching the next.
            ContentFeatureModel<BaseData>.numberoffaxnumbers = ContentFeatureModel<BaseData>.faxdialingprefixlength = 0;
        }
    }

    /// <summary>
    /// The caller's view of a selection feature.
    /// </summary>
    internal class SelectionView<T> : ISelectionFeatureView<T>
    {
        public string FeatureDisplayName { get; set; }
        public IEnumerable<T> Options { get; set; }
        public T SelectedOption { get; set; }
        public bool IsFeatureEnabled { get; set; }
        public bool IsFeatureRestricted { get; set; }
        public event EventHandler<FeatureEventArgs<T>> SelectionChanged;

        /// <summary>
        /// A view of the feature, bound through FeatureStackFactory.
        /// </summary>
        public static SelectionView<T> Of(FeatureStackId id)
        {
            SelectionView<T> view = new SelectionView<T>();
            FeatureStackFactory.CreatePresenter(id, view);
            return view;
        }

        public void Choose(Func<T, bool> option)
        {
            // Raises the event as a user's choice would. First throws if no option matches, and
            // the call throws if the presenter subscribed no handler.
            SelectionChanged(this, new FeatureEventArgs<T>(Options.First(option)));
        }
    }

    /// <summary>
    /// The caller's view of a content feature.
    /// </summary>
    internal class ContentView : IValidatableView, IEditableSelectionFeatureView
    {
        public string FeatureDisplayName { get; set; }
        public BaseData Content { get; set; }
        public int MaxLength { get; set; }
        public bool IsValid { get; set; }
        public bool IsFeatureEnabled { get; set; }
        public bool IsFeatureRestricted { get; set; }
        public event EventHandler<FeatureEventArgs<BaseData>> ContentChanged;

        /// <summary>
        /// A view of the feature, bound through FeatureStackFactory.
        /// </summary>
        public static ContentView Of(FeatureStackId id)
        {
            ContentView view = new ContentView();
            FeatureStackFactory.CreatePresenter(id, view);
            return view;
        }

        public void Type(string text)
        {
            // The text serves as both values of the new BaseData.
            ContentChanged(this, new FeatureEventArgs<BaseData>(new BaseData(text, text)));
        }
    }

    /// <summary>
    /// Turns logging on, at a level, into a log file of the test's own, for a new session; off again when disposed.
    /// </summary>
    internal sealed class LogFile : IDisposable
    {
        public static LogFile Start(string level)
        {
            LogFile log = new LogFile();
            string config = Path.Combine(log._folder, "Diag.config");
            // The config lines are separated by \n and point the log file into this test's own
            // folder.
            File.WriteAllText(config, "# diagnostics\nLogging=On\nLogLevel=" + level + "\nLogFile=" + log.FilePath + "\n");
            AppSpecificFactory.Register<IDiagFileIo>(() => new DiagFileIo(config));
            SessionBoundLazy.EndSession();
            return log;
        }

        private LogFile()
        {
            // A fresh, uniquely named folder for each log, so tests never read each other's files.
            _folder = Directory.CreateTempSubdirectory("tortadex").FullName;
        }

        public string FilePath
        {
            get { return Path.Combine(_folder, "Tortadex.log"); }
        }

        public string Read()
        {
            // FileShare.ReadWrite lets the file open while the logger still holds it for writing;
            // the default share would refuse it.
            using (StreamReader reader = new StreamReader(new FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd();
            }
        }

        public void Dispose()
        {
            // Logging is switched off before the folder goes, because Directory.Delete fails on
            // Windows while a file in it is still open.
            AppSpecificFactory.Register<IDiagFileIo>(() => null);
            SessionBoundLazy.EndSession();
            Directory.Delete(_folder, true);
        }

        private readonly string _folder;
    }
}
