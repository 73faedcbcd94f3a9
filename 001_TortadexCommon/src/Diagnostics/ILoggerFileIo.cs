/*
 * Opens, appends lines to and closes the output that a logger writes into.
 */
namespace Tortadex.Common.Diagnostics
{
	public interface ILoggerFileIo
	{
		#region public_methods
		bool Open(string fn, bool autoFlush);
		bool Write(string data);
		void Close();
		#endregion
	}
}
