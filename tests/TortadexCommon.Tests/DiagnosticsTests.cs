/*
 * Checks that logging is off when the factory gives no diagnostics file access, and that a log
 * started at Info writes Error and Info lines but drops Verbose lines and Enter.
 */
using Tortadex.Common.Diagnostics;
using Xunit;

namespace Tortadex.Common.Tests
{
    public class DiagnosticsTests
    {
        [Fact]
        public void LoggingIsOffWithoutAConfig()
        {
            AppSpecificFactory.Register<IDiagFileIo>(() => null);
            // Ending the session makes each SessionBoundLazy build its instance again, so the null
            // factory takes effect even if an earlier test already made one.
            SessionBoundLazy.EndSession();

            Assert.False(DiagSettings.IsLoggingOn);
            Assert.False(Log.IsLoggerOn(LogLevel.Error));
        }

        [Fact]
        public void LogWritesTheLevelsAtAndUnderTheConfiguredOne()
        {
            using (LogFile log = LogFile.Start("Info"))
            {
                Log.Msg(LogLevel.Error, "disk {0} full", new object[] { "C:" });
                Log.Msg(LogLevel.Info, "printer found");
                Log.Msg(LogLevel.Verbose, "polling");
                Log.Enter();

                string text = log.Read();
                // Each line carries the time with milliseconds, the level, file:line, the calling
                // method and the message formatted with its arguments, here "C:".
                Assert.Matches(@"\d\d:\d\d:\d\d\.\d{3} Error DiagnosticsTests\.cs:\d+ LogWritesTheLevelsAtAndUnderTheConfiguredOne: disk C: full", text);
                Assert.Contains("Info DiagnosticsTests.cs", text);
                // Verbose and Enter rank below Info, so neither appears.
                Assert.DoesNotContain("polling", text);
                Assert.DoesNotContain("Enter", text);
            }
        }
    }
}
