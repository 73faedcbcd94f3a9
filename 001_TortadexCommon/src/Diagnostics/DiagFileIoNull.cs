/*
 * Implements IDiagFileIo with a ReadConfig that always returns an empty string.
 */
namespace Tortadex.Common.Diagnostics
{
	public class DiagFileIoNull : IDiagFileIo
	{
		#region public_methods
		public string ReadConfig()
		{
			return "";
		}
		#endregion
	}
}
