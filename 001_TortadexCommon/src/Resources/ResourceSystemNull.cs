/*
 * Implements IResourceSystemImpl with lookups that ignore their arguments and return an empty
 * string for every key, file path and localization request.
 */
using System;
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Resources
{
    public class ResourceSystemNull : IResourceSystemImpl
    {
        public string GetString(string key)
        {
            return string.Empty;
        }

        public string GetFilePath(string keyOrFilename, System.UriKind kind = System.UriKind.Absolute)
        {
            return string.Empty;
        }

        public string GetAppLocalization()
        {
            return string.Empty;
        }
    }
}
