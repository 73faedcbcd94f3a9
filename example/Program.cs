/*
 * Loads a print ticket, capabilities and driver properties, from arguments or the stubs folder,
 * and binds a console view to each FeatureStackId's presenter through FeatureStackFactory. It
 * lists the features the capabilities hold and applies each Id=value argument through the matching
 * view, whose event carries the choice to the presenter. Finally it reports validity where known
 * and prints the ticket XML. Exit code 2 means bad usage, 1 means a setting was not applied, and 0
 * means all applied.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Tortadex.Common;
using Tortadex.Common.Constraints;
using Tortadex.Common.Features;
using Tortadex.Common.PrintSchema;
using Tortadex.Common.Properties;
using Tortadex.Common.Resources;

namespace Tortadex.Example
{
    /// <summary>
    /// The library's caller: loads what the print system hands over (the stand-ins in stubs/ by default),
    /// lists the features that the capabilities hold, applies Id=value arguments through the features' presenters,
    /// and prints the resulting ticket.
    /// Usage: TortadexExample [ticket.xml capabilities.xml properties.txt] [Id=value ...]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any argument without '=' counts as a file. For example, "t.xml c.xml p.txt
            // Duplex=On" gives three files and one setting.
            string[] files = args.Where(x => !x.Contains('=')).ToArray();
            if (files.Length != 0 && files.Length != 3)
            {
                // One or two files are rejected because the files are only told apart by position.
                Console.Error.WriteLine("Usage: TortadexExample [ticket.xml capabilities.xml properties.txt] [Id=value ...]");
                return 2;
            }
            string stubs = Path.Combine(AppContext.BaseDirectory, "stubs");
            string ticketFile = files.Length > 0 ? files[0] : Path.Combine(stubs, "PrintTicket.xml");

            // The resource implementation is registered before the loads and presenters run.
            AppSpecificFactory.Register<IResourceSystemImpl>(() => new ResourceSystemImpl());
            // files[2] is the properties file and files[1] the capabilities, in the order shown in
            // the usage line.
            PropertyBag.Load(File.ReadAllText(files.Length > 0 ? files[2] : Path.Combine(stubs, "DriverProperties.txt")));
            PrintSchemaCore.Load(File.ReadAllText(ticketFile), File.ReadAllText(files.Length > 0 ? files[1] : Path.Combine(stubs, "PrintCapabilities.xml")));

            Dictionary<FeatureStackId, IConsoleView> views = new Dictionary<FeatureStackId, IConsoleView>();
            // Features whose model has no console view, or whose presenter leaves the view empty,
            // are not listed and cannot be set.
            foreach (FeatureStackId id in Enum.GetValues(typeof(FeatureStackId)))
            {
                IConstrainable model = FeatureStackFactory.GetConstrainable(id);
                IConsoleView view = CreateView(model);
                if (view != null)
                {
                    // Binding pushes the feature's name, options or limits into the view, which
                    // IsInCapabilities then inspects.
                    FeatureStackFactory.CreatePresenter(id, view);
                    if (view.IsInCapabilities)
                    {
                        views[id] = view;
                        Console.WriteLine("{0}: {1}{2}", id, view.Describe(), model.IsConfigUtilLocked ? " (locked)" : "");
                    }
                }
            }

            int result = 0;
            // Splitting into at most two parts keeps later '=' in the value: "Name=a=b" gives
            // "Name" and "a=b".
            foreach (string[] setting in args.Where(x => x.Contains('=')).Select(x => x.Split(new[] { '=' }, 2)))
            {
                IConsoleView view;
                // A setting fails if its id has no listed view or the view's Apply refuses the
                // value.
                if (!views.TryGetValue(FeatureStackIdHelper.ParseId(setting[0]), out view) || !view.Apply(setting[1]))
                {
                    Console.Error.WriteLine("Not applied: {0}={1}", setting[0], setting[1]);
                    // Processing goes on after a failure so every bad setting is reported.
                    result = 1;
                }
            }

            // Only content views set IsValid; SelectionView always returns null and is skipped.
            foreach (KeyValuePair<FeatureStackId, IConsoleView> item in views.Where(x => x.Value.IsValid.HasValue))
            {
                Console.WriteLine("{0} is {1}", item.Key, item.Value.IsValid.Value ? "valid" : "invalid");
            }
            // The ticket is printed even when some settings failed; the exit code carries the
            // failure.
            Console.WriteLine(PrintSchemaCore.GetPrintTicketXml());
            return result;
        }

        /// <summary>
        /// A console view of the kind that the feature's model binds to; null for a model without a view.
        /// </summary>
        private static IConsoleView CreateView(IConstrainable model)
        {
            // Content models are checked first; this test also matches subclasses of
            // ContentFeatureModel<BaseData>.
            if (model is ContentFeatureModel<BaseData>)
            {
                return new ContentView();
            }
            // Walks up the base types because the model's own class may be a non-generic subclass.
            // A model deriving from SelectionFeatureModel<X> gets a SelectionView<X>.
            for (Type type = model.GetType(); type != null; type = type.BaseType)
            {
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(SelectionFeatureModel<>))
                {
                    return (IConsoleView)Activator.CreateInstance(typeof(SelectionView<>).MakeGenericType(type.GetGenericArguments()));
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Console side of a view: whether the feature is present, its validity (null when unknown), a
    /// one-line description, and applying a text value.
    /// </summary>
    internal interface IConsoleView
    {
        bool IsInCapabilities { get; }
        bool? IsValid { get; }
        string Describe();
        bool Apply(string value);
    }

    /// <summary>
    /// Shows a selection feature on the console; a value is applied by its option's id or display name.
    /// </summary>
    internal class SelectionView<T> : ISelectionFeatureView<T>, IConsoleView where T : BaseData
    {
        public string FeatureDisplayName { private get; set; }
        public IEnumerable<T> Options { private get; set; }
        public T SelectedOption { private get; set; }
        public bool IsFeatureEnabled { private get; set; }
        public bool IsFeatureRestricted { private get; set; }
        public event EventHandler<FeatureEventArgs<T>> SelectionChanged;

        public bool IsInCapabilities
        {
            // A selection feature counts as present only if the presenter gave it at least one
            // option.
            get { return Options.Any(); }
        }

        public bool? IsValid
        {
            get { return null; }
        }

        public string Describe()
        {
            // Lists every option as its id followed by its string form, after the current
            // selection.
            return string.Format("{0} = {1} [{2}]", FeatureDisplayName, SelectedOption == null ? "(none)" : SelectedOption.DisplayName,
                                 string.Join(", ", Options.Select(x => x.Id + " " + x)));
        }

        public bool Apply(string value)
        {
            // Matching is exact and case-sensitive on either field, and the first match in option
            // order wins.
            T option = Options.FirstOrDefault(x => x.Id == value || x.DisplayName == value);
            if (option == null || !IsFeatureEnabled || IsFeatureRestricted)
            {
                return false;
            }
            // The selection is stored before the event so the view already shows it when the
            // presenter reacts.
            SelectedOption = option;
            SelectionChanged(this, new FeatureEventArgs<T>(option));
            return true;
        }
    }

    /// <summary>
    /// Shows a content feature on the console; a value is applied as its text.
    /// </summary>
    internal class ContentView : IValidatableView, IEditableSelectionFeatureView, IConsoleView
    {
        public string FeatureDisplayName { private get; set; }
        public BaseData Content { private get; set; }
        public int MaxLength { private get; set; }
        /// <summary>
        /// Starts enabled, so Apply is allowed unless the presenter turns the feature off.
        /// </summary>
        public bool IsFeatureEnabled { private get; set; } = true;
        public bool IsFeatureRestricted { private get; set; }
        /// <summary>
        /// The presenter sets validity through the interface, while the console reads it as
        /// nullable, so null means never validated.
        /// </summary>
        bool IValidatableView.IsValid { set { IsValid = value; } }
        public bool? IsValid { get; private set; }
        public event EventHandler<FeatureEventArgs<BaseData>> ContentChanged;

        public bool IsInCapabilities
        {
            // A content feature counts as present only with a positive length limit.
            get { return MaxLength > 0; }
        }

        public string Describe()
        {
            return string.Format("{0} = '{1}' (at most {2} characters)", FeatureDisplayName, Content.DisplayName, MaxLength);
        }

        public bool Apply(string value)
        {
            // With MaxLength 10, an 11-character value is refused here, before the presenter sees
            // it.
            if (!IsFeatureEnabled || IsFeatureRestricted || value.Length > MaxLength)
            {
                return false;
            }
            // The text is passed as both arguments of the new BaseData.
            Content = new BaseData(value, value);
            ContentChanged(this, new FeatureEventArgs<BaseData>(Content));
            return true;
        }
    }
}
