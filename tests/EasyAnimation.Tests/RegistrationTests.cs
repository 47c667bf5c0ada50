/*
 * Runs the registration program as its own mono process against a local activation address, then
 * checks both what it prints and the HKLM registry. One test points it at a listener started by
 * ActivationServer on a free port. The other points it at a free port where nothing listens. Both
 * cases must print "Die Software ist nicht aktiviert." and leave no "Version" value under
 * SOFTWARE\easyAnimation. The "Wird gelesen" line tells the two apart, since it appears only when
 * a server answered.
 */
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Microsoft.Win32;
using Xunit;

namespace EasyAnimation.Tests
{
    public class RegistrationTests
    {
        private static int FreePort()
        {
            // Binding to port 0 lets the OS pick an unused loopback port. The probe is stopped at
            // once so the number is free again, either for the activation server or as an address
            // with nothing behind it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Runs Registrierung.exe from a folder of its own, its setting pointing at the server.
        /// </summary>
        private static string Register(string server)
        {
            // A random temp folder gives each run its own copy of the executable and its .config,
            // so the ActivationServer setting written here cannot clash with another run's.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(Editor.AppPath, "Registrierung.exe"), Path.Combine(folder, "Registrierung.exe"));
            File.WriteAllText(Path.Combine(folder, "Registrierung.exe.config"),
                "<configuration><appSettings><add key=\"ActivationServer\" value=\"" + server + "\" /></appSettings></configuration>");

            // With the working directory set to the copied folder, the program and the config
            // beside it are found by relative name.
            ProcessStartInfo start = new ProcessStartInfo("mono", "Registrierung.exe ABCD-1234 coach@example.org 42");
            start.WorkingDirectory = folder;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            // MONO_IOMAP=all asks Mono to map Windows-style paths and letter case when the program
            // touches files.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(start))
            {
                // The whole redirected output is read before WaitForExit, so the child never
                // stalls on a full output pipe while the test waits for it to end.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        private static object ActivationValue()
        {
            // The result is null both when the key is missing and when it has no "Version" value,
            // so one Assert.Null covers either case.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\easyAnimation"))
            {
                return key == null ? null : key.GetValue("Version");
            }
        }

        [Fact]
        public void RefusingServerLeavesSoftwareNotActivated()
        {
            int port = FreePort();
            // The server must be listening before Register runs; the finally block stops it even
            // when an assertion fails.
            HttpListener server = ActivationServer.ActivationServer.Start(port);
            try
            {
                string output = Register("http://127.0.0.1:" + port + "/checkActivation.php");

                Assert.Contains("Wird gelesen", output);
                Assert.Contains("Die Software ist nicht aktiviert.", output);
                Assert.Null(ActivationValue());
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void UnreachableServerLeavesSoftwareNotActivated()
        {
            string output = Register("http://127.0.0.1:" + FreePort() + "/checkActivation.php");

            // With nothing listening, the request fails before anything is read, so the "Wird
            // gelesen" line must not appear.
            Assert.DoesNotContain("Wird gelesen", output);
            Assert.Contains("Die Software ist nicht aktiviert.", output);
            Assert.Null(ActivationValue());
        }
    }
}
