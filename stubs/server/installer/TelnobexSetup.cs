// Stand-in for the vendor's installer of a newer Telnobex Manager, served by
// stubs/server/vendor_server.py as data/TelnobexSetup420.exe (the program's WaitDownload downloads
// it and starts it with Process.Start; under Mono only a managed .exe starts from a file without
// the execute bit, so the stand-in is one). It installs nothing: it records that it was started,
// with its arguments, in TelnobexSetup.log beside itself, and exits.
// Build: mcs -out:../data/TelnobexSetup420.exe TelnobexSetup.cs
using System;
using System.IO;
using System.Reflection;

namespace TelnobexSetup
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string self = Assembly.GetExecutingAssembly().Location;
            string log = Path.Combine(Path.GetDirectoryName(self), "TelnobexSetup.log");
            File.AppendAllText(log, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Path.GetFileName(self)
                + " started" + (args.Length > 0 ? " with " + string.Join(" ", args) : "") + Environment.NewLine);
            return 0;
        }
    }
}
