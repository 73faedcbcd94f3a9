using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.PrintSchema
{
    /// <summary>
    /// The current PrintTicket and PrintCapabilities documents, that the host hands over.
    /// XPaths name the Print Schema namespaces as %psf%, %psk% and %lps% (the driver's private keywords): each is
    /// replaced by the prefix that the document binds to that namespace, so documents with other prefixes match too.
    /// </summary>
    public static class PrintSchemaCore
    {
        #region Namespaces

        public const string PsfNamespace = "http://schemas.microsoft.com/windows/2003/08/printing/printschemaframework";
        public const string PskNamespace = "http://schemas.microsoft.com/windows/2003/08/printing/printschemakeywords";
        public const string LpsNamespace = "http://schemas.tortadex.com/printing/2024/privatekeywords";

        #endregion Namespaces

        #region Public Methods

        /// <summary>
        /// Loads the ticket and the capabilities, and begins a new session.
        /// </summary>
        public static void Load(string printTicketXml, string printCapabilitiesXml)
        {
            Log.Enter();
            XmlDocument capabilities = new XmlDocument { PreserveWhitespace = true };
            capabilities.LoadXml(printCapabilitiesXml);
            LoadPrintTicket(printTicketXml);
            _capabilities = capabilities;
            SessionBoundLazy.EndSession();
            Log.Exit();
        }

        /// <summary>
        /// Makes another ticket the current one, such as a preset's; the session goes on.
        /// </summary>
        public static void LoadPrintTicket(string printTicketXml)
        {
            XmlDocument ticket = new XmlDocument { PreserveWhitespace = true };
            ticket.LoadXml(printTicketXml);
            _ticket = ticket;
        }

        /// <summary>
        /// The ticket as XML, to hand back to the host.
        /// </summary>
        public static string GetPrintTicketXml()
        {
            return _ticket == null ? string.Empty : _ticket.OuterXml;
        }

        /// <summary>
        /// The text of the first ticket node that the XPath finds; empty when there is none.
        /// </summary>
        public static string GetTicketData(string xpath)
        {
            return GetText(_ticket, xpath);
        }

        /// <summary>
        /// The text of the first capabilities node that the XPath finds; empty when there is none.
        /// </summary>
        public static string GetSingleCapability(string xpath)
        {
            return GetText(_capabilities, xpath);
        }

        /// <summary>
        /// The text of every capabilities node that the XPath finds, such as the options of a feature.
        /// </summary>
        public static List<string> GetCapabilities(string xpath)
        {
            List<string> values = new List<string>();
            if (_capabilities != null)
            {
                foreach (XmlNode node in _capabilities.SelectNodes(Resolve(_capabilities, xpath), CreateNamespaceManager(_capabilities)))
                {
                    values.Add(ToKeyword(node));
                }
            }
            return values;
        }

        /// <summary>
        /// Sets the ticket node that the XPath finds, making the elements of the path that are missing.
        /// </summary>
        public static PrintSchemaReturnCode SetTicketData(string xpath, string value)
        {
            Log.Enter("xpath = '{0}', value = '{1}'", new object[] { xpath, value });
            if (_ticket == null)
            {
                Log.Exit("no ticket");
                return PrintSchemaReturnCode.NoTicket;
            }

            XmlNode node = _ticket.SelectSingleNode(Resolve(_ticket, xpath), CreateNamespaceManager(_ticket)) ?? CreatePath(xpath);
            if (node == null)
            {
                Log.Msg(LogLevel.Error, "Cannot make '{0}' in the ticket", new object[] { xpath });
                return PrintSchemaReturnCode.NodeNotCreated;
            }

            string text = ResolveWritten(value);
            if (node is XmlAttribute)
            {
                node.Value = text;
            }
            else
            {
                node.InnerText = text;
            }
            Log.Exit();
            return PrintSchemaReturnCode.Success;
        }

        #endregion Public Methods

        #region Private Methods

        private static string GetText(XmlDocument document, string xpath)
        {
            if (document == null)
            {
                return string.Empty;
            }
            XmlNode node = document.SelectSingleNode(Resolve(document, xpath), CreateNamespaceManager(document));
            return node == null ? string.Empty : ToKeyword(node);
        }

        /// <summary>
        /// A QName value in a known namespace comes back as %key%Local.
        /// </summary>
        private static string ToKeyword(XmlNode node)
        {
            string text = node.InnerText.Trim();
            Match match = QNamePattern.Match(text);
            XmlElement scope = node is XmlAttribute ? ((XmlAttribute)node).OwnerElement : node as XmlElement;
            if (match.Success && scope != null)
            {
                string uri = scope.GetNamespaceOfPrefix(match.Groups[1].Value);
                foreach (KeyValuePair<string, string> key in Keys)
                {
                    if (key.Value == uri)
                    {
                        return "%" + key.Key + "%" + match.Groups[2].Value;
                    }
                }
            }
            return text;
        }

        /// <summary>
        /// Makes the steps of the XPath that the ticket lacks: elements with an optional [@name='...'], and a last @attribute.
        /// </summary>
        private static XmlNode CreatePath(string xpath)
        {
            XmlNamespaceManager namespaces = CreateNamespaceManager(_ticket);
            XmlNode current = _ticket;
            foreach (string step in StepPattern.Split(xpath.TrimStart('/')))
            {
                XmlNode next = current.SelectSingleNode(Resolve(_ticket, step), namespaces);
                if (next == null)
                {
                    Match match = ElementStepPattern.Match(step);
                    if (step.StartsWith("@") && current is XmlElement)
                    {
                        next = current.Attributes.Append(_ticket.CreateAttribute(step.Substring(1)));
                    }
                    else if (match.Success && current is XmlElement && Keys.ContainsKey(match.Groups[1].Value))
                    {
                        string key = match.Groups[1].Value;
                        XmlElement element = _ticket.CreateElement(GetPrefix(_ticket, key, true), match.Groups[2].Value, Keys[key]);
                        if (match.Groups[3].Success)
                        {
                            element.SetAttribute(match.Groups[3].Value, ResolveWritten(match.Groups[4].Value));
                        }
                        next = current.AppendChild(element);
                    }
                    else
                    {
                        return null;
                    }
                }
                current = next;
            }
            return current;
        }

        private static string Resolve(XmlDocument document, string xpath)
        {
            return KeywordPattern.Replace(xpath, x => GetPrefix(document, x.Groups[1].Value, false) + ":");
        }

        /// <summary>
        /// A value to write into the ticket, with %key% written as the ticket's prefix.
        /// </summary>
        private static string ResolveWritten(string value)
        {
            return KeywordPattern.Replace(value, x => GetPrefix(_ticket, x.Groups[1].Value, true) + ":");
        }

        /// <summary>
        /// The prefix that the document binds to a namespace key; the key itself where it binds none,
        /// declared on the document element when the prefix is to be written.
        /// </summary>
        private static string GetPrefix(XmlDocument document, string key, bool declare)
        {
            XmlElement root = document.DocumentElement;
            string prefix = root.GetPrefixOfNamespace(Keys[key]);
            if (string.IsNullOrEmpty(prefix) || root.GetNamespaceOfPrefix(prefix) != Keys[key])
            {
                prefix = key;
                if (declare && string.IsNullOrEmpty(root.GetAttribute("xmlns:" + key)))
                {
                    root.SetAttribute("xmlns:" + key, Keys[key]);
                }
            }
            return prefix;
        }

        private static XmlNamespaceManager CreateNamespaceManager(XmlDocument document)
        {
            XmlNamespaceManager namespaces = new XmlNamespaceManager(document.NameTable);
            foreach (KeyValuePair<string, string> key in Keys)
            {
                namespaces.AddNamespace(GetPrefix(document, key.Key, false), key.Value);
            }
            return namespaces;
        }

        #endregion Private Methods

        #region Fields

        private static readonly Dictionary<string, string> Keys = new Dictionary<string, string>
        {
            { "psf", PsfNamespace },
            { "psk", PskNamespace },
            { "lps", LpsNamespace }
        };

        private static readonly Regex KeywordPattern = new Regex("%(psf|psk|lps)%");
        private static readonly Regex QNamePattern = new Regex(@"^([A-Za-z_][\w.-]*):([A-Za-z_][\w.-]*)$");
        private static readonly Regex StepPattern = new Regex(@"/(?![^\[]*\])");
        private static readonly Regex ElementStepPattern = new Regex(@"^%(\w+)%([\w.-]+)(?:\[@(\w+)='([^']*)'\])?$");

        private static XmlDocument _ticket;
        private static XmlDocument _capabilities;

        #endregion Fields
    }
}
