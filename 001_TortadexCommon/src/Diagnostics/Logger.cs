/*
 * Reads the level and the log file from DiagSettings once, at construction, and opens the file for
 * appending. After that, each log call formats one line and writes it only when its level passes
 * IsLoggerOn. Format overloads format first and then take the plain-message path, so all output
 * meets in the private Write. Dump alone also writes a separate file beside the log.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;

namespace Tortadex.Common.Diagnostics
{
	/// <summary>
	/// Writes one line a call into the log file of DiagSettings: time, level, file:line, member and message;
	/// levels above the configured one are skipped.
	/// </summary>
	public class Logger : ILogger
	{
		public Logger()
		{
			_level = DiagSettings.LogLevel;
			_logFile = DiagSettings.LogFile;
			ILoggerFileIo fileIo = new LoggerFileIo();
			// When the file cannot be opened the logger keeps LoggerFileIoNull instead, and later
			// writes need no null check. One such case is no LogFile being set: the empty path
			// makes FileStream throw, and Open returns false.
			_fileIo = fileIo.Open(_logFile, true) ? fileIo : new LoggerFileIoNull();
		}

		#region public_methods
		public void WriteHeader()
		{
			// The header is written whatever the level. It records the process id, so lines from
			// several processes sharing the file can be told apart.
			_fileIo.Write(string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} Tortadex log, process {1}, level {2}",
				DateTime.Now, Process.GetCurrentProcess().Id, _level));
		}

		public void Enter(string msg, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
		{
			Write(LogLevel.Verbose, "Enter " + msg, member, fileName, lineNum);
		}

		public void Enter(string format, object[] objs, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
		{
			Write(LogLevel.Verbose, "Enter " + Format(format, objs), member, fileName, lineNum);
		}

		public void Exit(string msg, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
		{
			Write(LogLevel.Verbose, "Exit " + msg, member, fileName, lineNum);
		}

		public void Exit(string format, object[] objs, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
		{
			Write(LogLevel.Verbose, "Exit " + Format(format, objs), member, fileName, lineNum);
		}

		public void Msg(LogLevel level, string msg, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
		{
			Write(level, msg, member, fileName, lineNum);
		}

		public void Msg(LogLevel level, string format, object[] objs, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
		{
			Write(level, Format(format, objs), member, fileName, lineNum);
		}

		public void Exception(LogLevel level, Exception ex, string msg, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
		{
			// For example, msg "Save failed" with an InvalidOperationException whose message is
			// "Bad state" logs "Save failed System.InvalidOperationException: Bad state". The
			// stack trace is not written.
			Write(level, msg + " " + ex.GetType().FullName + ": " + ex.Message, member, fileName, lineNum);
		}

		public void Exception(LogLevel level, Exception ex, string format, object[] objs, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
		{
			Exception(level, ex, Format(format, objs), member, fileName, lineNum);
		}

		/// <summary>
		/// Writes the content into a file of its own beside the log, named by the tag and the time.
		/// </summary>
		public void Dump(LogLevel level, LogDumpFileTag fileTag, string content, string extension, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
		{
			if (IsLoggerOn(level))
			{
				// The dump goes in the directory of the full log path. Its name is the tag, then a
				// time stamp to the millisecond, then the extension as given, so the extension
				// must carry its dot, as in ".xml".
				string dumpFile = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(_logFile)),
					string.Format(CultureInfo.InvariantCulture, "{0}_{1:yyyyMMdd_HHmmss_fff}{2}", fileTag, DateTime.Now, extension));
				File.WriteAllText(dumpFile, content);
				Write(level, "Dump " + dumpFile, member, fileName, lineNum);
			}
		}

		public bool IsLoggerOn(LogLevel level)
		{
			// Levels are ordered Error 0, Info 1, Verbose 2. With Info configured, Error and Info
			// pass and Verbose, which Enter and Exit use, is skipped.
			return level <= _level;
		}
		#endregion

		#region private_methods
		private void Write(LogLevel level, string msg, string member, string fileName, int lineNum)
		{
			if (IsLoggerOn(level))
			{
				_fileIo.Write(string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}:{3} {4}: {5}",
					DateTime.Now, level, Path.GetFileName(fileName), lineNum, member, msg));
			}
		}

		private static string Format(string format, object[] objs)
		{
			return string.Format(CultureInfo.InvariantCulture, format, objs);
		}
		#endregion

		private LogLevel _level;
		private string _logFile;
		private ILoggerFileIo _fileIo;
	}
}
