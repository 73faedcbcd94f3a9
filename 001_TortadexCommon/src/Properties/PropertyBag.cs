using System.Collections.Generic;
using System.Linq;
using Tortadex.Common.Utils;

namespace Tortadex.Common.Properties
{
    /// <summary>
    /// The driver's property bag, that the host hands over as "key=value" lines:
    /// DriverName, ModelName, and ConfigUtilLocked (the features that the configuration utility locked,
    /// by their Print Schema names without the namespace, separated by commas).
    /// </summary>
    public static class PropertyBag
    {
        #region Public Methods

        public static void Load(string properties)
        {
            _values = KeyValueText.Parse(properties);
        }

        public static string GetDriverName()
        {
            return GetValue("DriverName");
        }

        public static string GetModelName()
        {
            return GetValue("ModelName");
        }

        /// <summary>
        /// Whether the configuration utility locked a feature, such as "%lps%JobFaxNumberID".
        /// </summary>
        public static bool IsConfigUtilLocked(string printSchemaFeatureName)
        {
            string name = printSchemaFeatureName.Substring(printSchemaFeatureName.LastIndexOf('%') + 1);
            return GetValue("ConfigUtilLocked").Split(',').Any(x => x.Trim() == name);
        }

        #endregion Public Methods

        #region Private Methods

        private static string GetValue(string key)
        {
            string value;
            return _values.TryGetValue(key, out value) ? value : string.Empty;
        }

        #endregion Private Methods

        private static Dictionary<string, string> _values = new Dictionary<string, string>();
    }
}
