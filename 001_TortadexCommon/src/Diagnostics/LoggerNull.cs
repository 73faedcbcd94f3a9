/*
 * Implements ILogger with members that do nothing, so it can be passed anywhere an ILogger is
 * required. Every void member returns at once without reading its arguments, and IsLoggerOn
 * reports false for every level.
 */
using System;

namespace Tortadex.Common.Diagnostics
{
	public class LoggerNull : ILogger
	{
		#region public_methods
		public void WriteHeader()
		{
			return;
		}

		/// <summary>
		/// The compiler fills member, file path and line number from the call site through the
		/// caller attributes; this class ignores all three.
		/// </summary>
		public void Enter(string msg, [System.Runtime.CompilerServices.CallerMemberName] string member = "", [System.Runtime.CompilerServices.CallerFilePath] string fileName = "", [System.Runtime.CompilerServices.CallerLineNumber] int lineNum = 0)
		{
			return;
		}

		/// <summary>
		/// Neither format nor objs is read, so a null or mismatched argument array raises no error
		/// here.
		/// </summary>
		public void Enter(string format, object[] objs, [System.Runtime.CompilerServices.CallerMemberName] string member = "", [System.Runtime.CompilerServices.CallerFilePath] string fileName = "", [System.Runtime.CompilerServices.CallerLineNumber] int lineNum = 0)
		{
			return;
		}

		public void Exit(string msg, [System.Runtime.CompilerServices.CallerMemberName] string member = "", [System.Runtime.CompilerServices.CallerFilePath] string fileName = "", [System.Runtime.CompilerServices.CallerLineNumber] int lineNum = 0)
		{
			return;
		}

		public void Exit(string format, object[] objs, [System.Runtime.CompilerServices.CallerMemberName] string member = "", [System.Runtime.CompilerServices.CallerFilePath] string fileName = "", [System.Runtime.CompilerServices.CallerLineNumber] int lineNum = 0)
		{
			return;
		}

		/// <summary>
		/// Level, message and caller data are all discarded, so nothing is written whatever the
		/// level.
		/// </summary>
		public void Msg(LogLevel level, string msg, [System.Runtime.CompilerServices.CallerMemberName] string member = "", [System.Runtime.CompilerServices.CallerFilePath] string fileName = "", [System.Runtime.CompilerServices.CallerLineNumber] int lineNum = 0)
		{
			return;
		}

		public void Msg(LogLevel level, string format, object[] objs, [System.Runtime.CompilerServices.CallerMemberName] string member = "", [System.Runtime.CompilerServices.CallerFilePath] string fileName = "", [System.Runtime.CompilerServices.CallerLineNumber] int lineNum = 0)
		{
			return;
		}

		/// <summary>
		/// The exception is neither inspected nor rethrown, so a null ex passes without error.
		/// </summary>
		public void Exception(LogLevel level, Exception ex, string msg, [System.Runtime.CompilerServices.CallerMemberName] string member = "", [System.Runtime.CompilerServices.CallerFilePath] string fileName = "", [System.Runtime.CompilerServices.CallerLineNumber] int lineNum = 0)
		{
			return;
		}

		public void Exception(LogLevel level, Exception ex, string format, object[] objs, [System.Runtime.CompilerServices.CallerMemberName] string member = "", [System.Runtime.CompilerServices.CallerFilePath] string fileName = "", [System.Runtime.CompilerServices.CallerLineNumber] int lineNum = 0)
		{
			return;
		}

		/// <summary>
		/// The file tag, content and extension are ignored, and no dump file is created.
		/// </summary>
		public void Dump(LogLevel level, LogDumpFileTag fileTag, string content, string extension, [System.Runtime.CompilerServices.CallerMemberName] string member = "", [System.Runtime.CompilerServices.CallerFilePath] string fileName = "", [System.Runtime.CompilerServices.CallerLineNumber] int lineNum = 0)
		{
			return;
		}

		/// <summary>
		/// Returns false for any level value, so a caller that checks this first will skip building
		/// its message.
		/// </summary>
		public bool IsLoggerOn(LogLevel level)
		{
			return false;
		}

		#endregion
	}
}
