// Stands in for the program's update package (the installer of a newer version that the
// program downloads from the update site and starts with /SILENT after it closes).
// It changes no files of the program: it only records in PityUpdate.log, beside itself, that
// it was started and with which arguments.
using System;
using System.IO;
using System.Reflection;

namespace PitProUpdate
{
    static class Program
    {
        static int Main(string[] args)
        {
            string exe = Assembly.GetExecutingAssembly().Location;
            string log = Path.Combine(Path.GetDirectoryName(exe), "PityUpdate.log");
            File.AppendAllText(log, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}{3}",
                DateTime.Now, Path.GetFileName(exe), string.Join(" ", args), Environment.NewLine));
            return 0;
        }
    }
}
