using Pity.PelnoNix;
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace PitScan2019.Tests
{
    public class PelnoNixTests
    {
        [Fact]
        public void ApiClass_LogsInWithAccount_RefusesWrongPassword_ReportsServiceDown()
        {
            string script = FindScript();
            string data = Path.Combine(Path.GetTempPath(), "pelnonix_" + Guid.NewGuid().ToString("N"));
            Process server = null;
            try
            {
                Run(script, "add-user --data \"" + data + "\" --login biuro --password tajne --api-key KLUCZ1").WaitForExit();
                server = Run(script, "serve --port 0 --data \"" + data + "\"");
                // The first line names the address the service listens on.
                string url = server.StandardOutput.ReadLine().Split(' ')[3];

                Assert.True(new ApiClass(url).Zaloguj("biuro", "tajne", "KLUCZ1"));

                var refused = new ApiClass(url);
                Assert.False(refused.Zaloguj("biuro", "zle", "KLUCZ1"));
                Assert.Equal("Brak autoryzacji dla użytkownika biuro", refused.Error);

                server.Kill();
                server.WaitForExit();
                var down = new ApiClass(url);
                Assert.False(down.Zaloguj("biuro", "tajne", "KLUCZ1"));
                Assert.Equal("Brak połączenia z serwerem", down.Error);
            }
            finally
            {
                if (server != null && !server.HasExited)
                    server.Kill();
                if (Directory.Exists(data))
                    Directory.Delete(data, true);
            }
        }

        private static Process Run(string script, string arguments)
        {
            var info = new ProcessStartInfo("python3", "\"" + script + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            return Process.Start(info);
        }

        private static string FindScript()
        {
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string path = Path.Combine(dir.FullName, "stubs", "PelnoNixServer", "pelnonix_server.py");
                if (File.Exists(path))
                    return path;
            }
            throw new FileNotFoundException("pelnonix_server.py");
        }
    }
}
