// Stand-in for the installers (开票软件、百望云 ...) that the portal stand-in serves for download;
// not the real thing. When run it appends "<its own file name> ran <args>" to the file named by
// the environment variable INSTALLER_LOG (or installer.log beside itself) and exits.
using System;
using System.IO;
using System.Reflection;

namespace StubInstaller
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string self = Assembly.GetEntryAssembly().Location;
            string log = Environment.GetEnvironmentVariable("INSTALLER_LOG");
            if (string.IsNullOrEmpty(log))
            {
                log = Path.Combine(Path.GetDirectoryName(self), "installer.log");
            }
            File.AppendAllText(log, Path.GetFileName(self) + " ran " + string.Join(" ", args) + Environment.NewLine);
            return 0;
        }
    }
}
