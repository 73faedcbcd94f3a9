/*
 * Implements ILoggerFileIo with members that do nothing: Open and Write always return false, and
 * Close returns at once.
 */
namespace Tortadex.Common.Diagnostics
{
	public class LoggerFileIoNull : ILoggerFileIo
	{
		#region public_methods
		public bool Open(string fn, bool autoFlush)
		{
			return false;
		}

		public bool Write(string data)
		{
			return false;
		}

		public void Close()
		{
			return;
		}
		#endregion
	}
}
