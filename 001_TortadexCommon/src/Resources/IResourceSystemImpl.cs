namespace Tortadex.Common.Resources
{
    /// <summary>
    /// The app's resources: its strings, its files, and the localization that it shows.
    /// </summary>
    public interface IResourceSystemImpl
    {
        string GetString(string key);

        string GetFilePath(string keyOrFilename, System.UriKind kind = System.UriKind.Absolute);

        string GetAppLocalization();
    }
}
