using System;
using System.IO;
using CydaTra.Helpers;
using Xunit;

namespace CydaTra.Tests
{
    public class CrashReporterTests : IDisposable
    {
        // A reporter as the program builds one at its next start, reading what the last run saved.
        class NextStart : CrashReporter
        {
            public string Report => _CrashData;

            public string Folder => Path.GetDirectoryName(_CrashReportPath);

            public void Save(Exception e) => _SaveExceptionInfos(e);
        }

        readonly string _ConfigHome = Path.Combine(Path.GetTempPath(), "CydaTra.Tests." + Guid.NewGuid());
        readonly string _SavedConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public CrashReporterTests()
        {
            // Under Mono the application data folder follows XDG_CONFIG_HOME.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _ConfigHome);
            Directory.CreateDirectory(new NextStart().Folder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _SavedConfigHome);
            try { Directory.Delete(_ConfigHome, true); } catch { }
        }

        static Exception Thrown()
        {
            try
            {
                try
                {
                    throw new InvalidOperationException("device lock lost");
                }
                catch (Exception inner)
                {
                    var e = new IOException("backup write failed", inner);
                    e.Data["UDID"] = "00008030-001";
                    e.Data["Empty"] = null;
                    throw e;
                }
            }
            catch (Exception e)
            {
                return e;
            }
        }

        [Fact]
        public void AnExceptionSavedInOneRunIsReportedOnceAtTheNext()
        {
            var run = new NextStart { ApplicationContext = "Backup of iPhone" };
            run.Save(Thrown());

            var next = new NextStart();
            Assert.True(next.HasCrashReport());
            Assert.StartsWith("APPLICATION CONTEXT\n", next.Report);
            Assert.Contains("Backup of iPhone", next.Report);
            Assert.Contains("Message:   backup write failed", next.Report);
            Assert.Contains("UDID: 00008030-001", next.Report);
            Assert.DoesNotContain("Empty", next.Report);
            Assert.Contains("Message:   device lock lost", next.Report);
            Assert.True(next.Report.IndexOf("backup write failed") < next.Report.IndexOf("device lock lost"));
            Assert.Contains(nameof(Thrown), next.Report);

            Assert.False(new NextStart().HasCrashReport());
        }
    }
}
