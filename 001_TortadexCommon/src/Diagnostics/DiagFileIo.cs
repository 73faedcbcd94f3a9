using System.IO;

namespace Tortadex.Common.Diagnostics
{
	/// <summary>
	/// Reads the diagnostics config from a file.
	/// </summary>
	public class DiagFileIo : IDiagFileIo
	{
		public DiagFileIo(string configPath)
		{
			_configPath = configPath;
		}

		#region public_methods
		public string ReadConfig()
		{
			return File.Exists(_configPath) ? File.ReadAllText(_configPath) : "";
		}
		#endregion

		private string _configPath;
	}
}
