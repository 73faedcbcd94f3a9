/*
 * Declares the logging calls that features use: a header line, Enter and Exit tracing, plain
 * messages, exceptions, content dumps and a level check. Every call except WriteHeader and
 * IsLoggerOn also takes a caller member, file and line. The call site fills these in by itself, so
 * callers pass only the level and the text.
 */
using System;
using System.Runtime.CompilerServices;

namespace Tortadex.Common.Diagnostics
{
	public interface ILogger
	{
		#region public_methods
		void WriteHeader();
		void Enter(string msg, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0);
		/// <summary>
		/// Format overloads take their arguments as an object array, which goes into
		/// string.Format-style formatting.
		/// </summary>
		void Enter(string format, object[] objs, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0);
		void Exit(string msg, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0);
		void Exit(string format, object[] objs, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0);
		void Msg(LogLevel level, string msg, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0);
		void Msg(LogLevel level, string format, object[] objs, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0);
		void Exception(LogLevel level, Exception ex, string msg, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0);
		void Exception(LogLevel level, Exception ex, string format, object[] objs, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0);
		void Dump(LogLevel level, LogDumpFileTag fileTag, string content, string extension, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0);
		/// <summary>
		/// Tells whether a message of this level would be written.
		/// </summary>
		bool IsLoggerOn(LogLevel level);
		#endregion
	}
}
