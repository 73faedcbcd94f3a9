namespace Tortadex.Common.Resources
{
    /// <summary>
    /// The resources of the implementation that the app registers; empty strings where it registers none.
    /// </summary>
    public static class ResourceSystem
    {
        public static string GetString(string key)
        {
            return _resourceSystemImpl.Instance.GetString(key);
        }

        public static string GetFilePath(string keyOrFilename, System.UriKind kind = System.UriKind.Absolute)
        {
            return _resourceSystemImpl.Instance.GetFilePath(keyOrFilename, kind);
        }

        private static IResourceSystemImpl CreateResourceSystem()
        {
            return AppSpecificFactory.Make<IResourceSystemImpl>() ?? new ResourceSystemNull();
        }

        private static SessionBoundLazy<IResourceSystemImpl> _resourceSystemImpl = new SessionBoundLazy<IResourceSystemImpl>(CreateResourceSystem);
    }
}
