using System.Diagnostics;
using System.Globalization;
using Tortadex.Common.Diagnostics;
using Tortadex.Common.Resources;

namespace Tortadex.Common.Help
{
    /// <summary>
    /// Opens the driver's help file.
    /// </summary>
    public static class HelpSystem
    {
        /// <summary>
        /// Opens the driver's help file (the resource HelpFile) at a topic, with the system's help viewer.
        /// </summary>
        public static void LaunchHelpTopic(long topicId)
        {
            Log.Enter("topicId = {0}", new object[] { topicId });
            string helpFile = ResourceSystem.GetFilePath("HelpFile");
            try
            {
                Process.Start("hh.exe", string.Format(CultureInfo.InvariantCulture, "-mapid {0} \"{1}\"", topicId, helpFile));
            }
            catch (System.Exception ex)
            {
                Log.Exception(LogLevel.Error, ex, "Cannot open the help file");
            }
            Log.Exit();
        }
    }
}
