/*
 * Checks that DemandShortPathname returns a freshly created temporary file's path unchanged and
 * writes nothing to trace output.
 */
namespace torneTec.SessionManagerGUI.Tests
{
    using torneTec.SessionManagerGUI.LicBServerAccessor;
    using System.Diagnostics;
    using System.IO;
    using Xunit;

    public class SystemServiceTest
    {
        [Fact]
        public void DemandShortPathnameGivesExistingFileBackUnlogged()
        {
            string path = Path.GetTempFileName();
            StringWriter log = new StringWriter();
            // The listener collects all trace output during the call, so an empty log shows that
            // nothing was traced.
            Trace.Listeners.Add(new TextWriterTraceListener(log));

            Assert.Equal(path, SystemService.DemandShortPathname(path));
            Assert.Equal("", log.ToString());
            File.Delete(path);
        }
    }
}
