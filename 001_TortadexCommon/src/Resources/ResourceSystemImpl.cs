using System;
using System.Globalization;
using System.IO;
using System.Resources;

namespace Tortadex.Common.Resources
{
    /// <summary>
    /// The library's resources: the strings of the embedded Strings.resx, and files beside the app.
    /// </summary>
    public class ResourceSystemImpl : IResourceSystemImpl
    {
        /// <summary>
        /// The string of a key; empty where there is none.
        /// </summary>
        public string GetString(string key)
        {
            return Strings.GetString(key, CultureInfo.CurrentUICulture) ?? string.Empty;
        }

        /// <summary>
        /// The path of a file, named by a string key or by its own name: in the app's folder, or relative.
        /// </summary>
        public string GetFilePath(string keyOrFilename, UriKind kind = UriKind.Absolute)
        {
            string fileName = Strings.GetString(keyOrFilename, CultureInfo.CurrentUICulture) ?? keyOrFilename;
            return kind == UriKind.Absolute ? Path.Combine(AppContext.BaseDirectory, fileName) : fileName;
        }

        public string GetAppLocalization()
        {
            return CultureInfo.CurrentUICulture.Name;
        }

        private static readonly ResourceManager Strings =
            new ResourceManager("Tortadex.Common.Resources.Strings", typeof(ResourceSystemImpl).Assembly);
    }
}
