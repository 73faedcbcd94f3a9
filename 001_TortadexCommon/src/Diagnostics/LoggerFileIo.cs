/*
 * Appends log lines to a file opened for shared writing, one lock-guarded write at a time.
 */
using System.IO;

namespace Tortadex.Common.Diagnostics
{
	/// <summary>
	/// Appends the log to a file.
	/// </summary>
	public class LoggerFileIo : ILoggerFileIo
	{
		#region public_methods
		public bool Open(string fn, bool autoFlush)
		{
			try
			{
				// Append creates a missing file, and FileShare.ReadWrite lets others read and
				// write the file while it is open.
				_writer = new StreamWriter(new FileStream(fn, FileMode.Append, FileAccess.Write, FileShare.ReadWrite));
				_writer.AutoFlush = autoFlush;
				return true;
			}
			catch (System.Exception)
			{
				return false;
			}
		}

		public bool Write(string data)
		{
			lock (this)
			{
				_writer.WriteLine(data);
			}
			return true;
		}

		public void Close()
		{
			_writer.Dispose();
		}
		#endregion

		private StreamWriter _writer;
	}
}
