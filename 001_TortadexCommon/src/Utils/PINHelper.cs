/*
 * Picks PIN rules from the driver and model names: if the driver name contains "XL" and the model
 * name matches the model pattern, only digits 1-6 are allowed, otherwise 0-9. The bounds and
 * IsValid recheck this on every call.
 */
using System.Text.RegularExpressions;
using Tortadex.Common.Properties;

namespace Tortadex.Common.Utils
{
    public class PINHelper
    {
        private const int _minPINCharXL = 1;
        private const int _maxPINCharXL = 6;
        private const int _minPINCharOthers = 0;
        private const int _maxPINCharOthers = 9;

        private const string _regExXLPIN = "^[1-6]*$";
        private const string _regExOthersPIN = @"^\d*$";
        private const string _regExXL = "XL";
        private const string _regExModelName = "";

        /// <summary>
        /// The property bag is read only when a model pattern is configured; otherwise the name
        /// starts empty until it is set.
        /// </summary>
        private static string _modelName = (!string.IsNullOrEmpty(_regExModelName)) ? PropertyBag.GetModelName() : string.Empty;
        private static string _drivername;

        public static string DriverName
        {
            get
            {
                // A value that has been set takes priority; if it is null or empty, every read
                // falls back to the property bag without caching.
                if (!string.IsNullOrEmpty(_drivername))
                    return _drivername;

                return PropertyBag.GetDriverName();
            }
            set
            {
                _drivername = value;
            }
        }

        public static string ModelName
        {
            get
            {
                return _modelName;
            }
            set
            {
                _modelName = value;
            }
        }

        public static int MinimumPINCharacter
        {
            get
            {
                return (IsPinConstraintApplicable()) ? _minPINCharXL : _minPINCharOthers;
            }
        }

        public static int MaximumPINCharacter
        {
            get
            {
                return (IsPinConstraintApplicable()) ? _maxPINCharXL : _maxPINCharOthers;
            }
        }


        public static bool IsValid(string password)
        {
            // Only the characters are checked, not the length: with * an empty string matches, and
            // "789" fails the 1-6 pattern but passes the digit one. A null password makes IsMatch
            // throw.
            string regEx = (IsPinConstraintApplicable()) ? _regExXLPIN : _regExOthersPIN;
            return (new Regex(regEx).IsMatch(password));
        }

        internal static bool IsPinConstraintApplicable()
        {
            if(string.IsNullOrEmpty(_regExModelName))
                return false;

             return (DriverName.Contains(_regExXL) && (new Regex(_regExModelName).IsMatch(ModelName)));
        }
    }
}
