using System;
using System.Runtime.CompilerServices;

namespace Tortadex.Common.Diagnostics
{
    /// <summary>
    /// Wrapper to provide easy of use with some of the debug features
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// To track functions entered
        /// </summary>
        /// <param name="msg">An optional message to be logged upon entering the function</param>
        /// <param name="member">Function name. Don't set this parameter</param>
        /// <param name="fileName">Function full path filename. Don't set this parameter</param>
        /// <param name="lineNum">Line number. Don't set this parameter</param>
        public static void Enter(string msg = "", [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
        {
            // Caller info is filled in by the compiler at each call site, so the wrappers pass
            // member, fileName and lineNum through; calling the logger directly from here would
            // record this file instead.
            _logger.Instance.Enter(msg, member, fileName, lineNum);
        }

        /// <summary>
        /// This wrapper can take the usual string names (ex: Enter(“{0} is {1}”, new string[] {“name”, “character”});) else you can also use this as a shortened version, ex: Enter();
        /// </summary>
        public static void Enter(string format, object[] objs, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
        {
            // A string plus an object array binds to this overload; a lone string binds to the
            // plain message overload above.
            _logger.Instance.Enter(format, objs, member, fileName, lineNum);
        }

        /// <summary>
        /// To track functions exit
        /// </summary>
        /// <param name="msg">An optional message to be logged upon exiting the function</param>
        /// <param name="member">Function name. Don't set this parameter</param>
        /// <param name="fileName">Function full path filename. Don't set this parameter</param>
        /// <param name="lineNum">Line number. Don't set this parameter</param>
        public static void Exit(string msg = "", [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
        {
            _logger.Instance.Exit(msg, member, fileName, lineNum);
        }

        /// <summary>
        /// This wrapper can take the usual string names (see Enter wrapper example) else you can also use this as a shortened version, ex: Exit();
        /// </summary>
        public static void Exit(string format, object[] objs, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
        {
            _logger.Instance.Exit(format, objs, member, fileName, lineNum);
        }

        /// <summary>
        ///  To just log any message without having to track Enter or exit into a function
        /// </summary>
        /// <param name="level">Set the log level </param>
        /// <param name="msg">Your message </param>
        /// <param name="member">Function name. Don't set this parameter</param>
        /// <param name="fileName">Function full path filename. Don't set this parameter</param>
        /// <param name="lineNum">Line number. Don't set this parameter</param>
        public static void Msg(LogLevel level, string msg, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
        {
            _logger.Instance.Msg(level, msg, member, fileName, lineNum);
        }

        /// <summary>
        /// This wrapper can take the usual string names (see Enter wrapper example)
        /// </summary>
        public static void Msg(LogLevel level, string format, object[] objs, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
        {
            _logger.Instance.Msg(level, format, objs, member, fileName, lineNum);
        }

        /// <summary>
        /// Forwards content to be dumped under the given file tag and extension, with the same
        /// caller info as the other wrappers.
        /// </summary>
        public static void Dump(LogLevel level, LogDumpFileTag fileTag, string content, string extension, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
        {
            _logger.Instance.Dump(level, fileTag, content, extension, member, fileName, lineNum);
        }

        /// <summary>
        /// This wrapper provides the capability of logging an exception and an optional message, or just logging a message
        /// </summary>
        /// <param name="level"> Set the log level</param>
        /// <param name="ex">Thrown Exception</param>
        /// <param name="msg">Optional message</param>
        /// <param name="member">Function name. Don't set this parameter</param>
        /// <param name="fileName">Function full path filename. Don't set this parameter</param>
        /// <param name="lineNum">Line number. Don't set this parameter</param>
        public static void Exception(LogLevel level, Exception ex, string msg = "", [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
        {
            _logger.Instance.Exception(level, ex, msg, member, fileName, lineNum);
        }

        /// <summary>
        /// This wrapper can take the usual string names (see Enter wrapper example)
        /// </summary>
        public static void Exception(LogLevel level, Exception ex, string format, object[] objs, [CallerMemberName] string member = "", [CallerFilePath] string fileName = "", [CallerLineNumber] int lineNum = 0)
        {
            _logger.Instance.Exception(level, ex, format, objs, member, fileName, lineNum);
        }
        /// <summary>
        /// Lets callers check a level before building a costly message.
        /// </summary>
        public static bool IsLoggerOn(LogLevel level)
        {
            return _logger.Instance.IsLoggerOn(level);
        }

        /// <summary>
        /// The logger type is picked from DiagSettings.IsLoggingOn when this runs; with logging off
        /// a LoggerNull is still returned, so the wrappers never need a null check.
        /// </summary>
        private static ILogger CreateLogger()
        {
            ILogger logger;
            if (DiagSettings.IsLoggingOn)
            {
                logger = new Logger();
            }
            else
            {
                logger = new LoggerNull();
            }

            // The header is written once per created logger, in both branches.
            logger.WriteHeader();
            return logger;
        }

        /// <summary>
        /// Every wrapper reaches the logger only through Instance on this holder, whose factory is
        /// CreateLogger.
        /// </summary>
        private static SessionBoundLazy<ILogger> _logger = new SessionBoundLazy<ILogger>(() => CreateLogger());
    }
}
