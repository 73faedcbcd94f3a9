using System;
using System.Collections.Generic;
using Tortadex.Common.Utils;

namespace Tortadex.Common.Diagnostics
{
	/// <summary>
	/// The diagnostics settings, read once a session from the config of the registered IDiagFileIo:
	/// "Logging=On", "LogLevel=Error|Info|Verbose" and "LogFile=path". Logging is off where there is no config.
	/// </summary>
	public static class DiagSettings
	{
		#region public_properties
		public static bool IsLoggingOn
		{
			get { return GetValue("Logging").Equals("On", StringComparison.OrdinalIgnoreCase) && LogFile.Length > 0; }
		}

		public static LogLevel LogLevel
		{
			get
			{
				LogLevel level;
				return Enum.TryParse(GetValue("LogLevel"), true, out level) ? level : LogLevel.Error;
			}
		}

		public static string LogFile
		{
			get { return GetValue("LogFile"); }
		}
		#endregion

		private static string GetValue(string key)
		{
			string value;
			return _settings.Instance.TryGetValue(key, out value) ? value : string.Empty;
		}

		private static Dictionary<string, string> ReadSettings()
		{
			IDiagFileIo fileIo = AppSpecificFactory.Make<IDiagFileIo>() ?? new DiagFileIoNull();
			return KeyValueText.Parse(fileIo.ReadConfig());
		}

		private static SessionBoundLazy<Dictionary<string, string>> _settings = new SessionBoundLazy<Dictionary<string, string>>(ReadSettings);
	}
}
