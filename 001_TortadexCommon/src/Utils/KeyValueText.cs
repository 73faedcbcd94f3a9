/*
 * Parses the host's property text for PropertyBag.Load into a dictionary whose keys ignore case.
 */
using System;
using System.Collections.Generic;

namespace Tortadex.Common.Utils
{
    /// <summary>
    /// Reads "key=value" lines; lines that begin with '#' are comments.
    /// </summary>
    internal static class KeyValueText
    {
        public static Dictionary<string, string> Parse(string text)
        {
            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in text.Split('\n'))
            {
                int separator = line.IndexOf('=');
                // Lines without '=', or with '=' first, are dropped; "a=b=c" gives key "a" and
                // value "b=c".
                if (separator > 0 && !line.TrimStart().StartsWith("#"))
                {
                    // A repeated key, in any case, keeps its last value; Trim also drops the '\r'
                    // of CRLF lines.
                    values[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
                }
            }
            return values;
        }
    }
}
