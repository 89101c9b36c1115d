/*
 * Checks the start-up registry step in two cases. With the AlreTra key present, its values must
 * land in the settings. Without it, the real program must show a message and end with code 1.
 */
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace TaldaLix.Tests
{
    public class StartTests
    {
        [Fact]
        public void CheckRegistryCopiesTheAlreTraValuesIntoTheSettings()
        {
            // Runs CheckRegistry only once per test process, through Db's static constructor.
            Db.Init();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\AlreTra"))
            {
                Properties.Settings s = Properties.Settings.Default;
                Assert.Equal(key.GetValue("SERVER"), s.SERVER);
                Assert.Equal(key.GetValue("DB"), s.DB);
                Assert.Equal(key.GetValue("USER"), s.USER);
                Assert.Equal(key.GetValue("PASSWORD"), s.PASSWORD);
                Assert.Equal(key.GetValue("FACTORY"), s.FACTORY);
                Assert.Equal(key.GetValue("UPDATESIG"), s.UPDATESIG);
                // The registry value PHPATH feeds the PHOTOPATH setting.
                Assert.Equal(key.GetValue("PHPATH"), s.PHOTOPATH);
            }
        }

        [Fact]
        public void WithoutTheRegistryKeyTheProgramSaysSoAndExitsWithCode1()
        {
            // A home of its own has an empty Mono registry, so the AlreTra key is absent.
            string home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(home);
            // UseShellExecute must be false for the redirected error stream and the HOME override
            // to take effect.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "TaldaLix.exe") + "\"") { UseShellExecute = false, RedirectStandardError = true };
            start.EnvironmentVariables["HOME"] = home;
            // The program and the key-pressing shell start together. xdotool waits for a window
            // titled exactly Canteen Registry and then presses Return on it.
            using (Process program = Process.Start(start))
            using (Process press = Process.Start(new ProcessStartInfo("sh",
                "-c 'xdotool search --sync --name \"^Canteen Registry$\" && sleep 1 && xdotool key Return'") { UseShellExecute = false }))
            {
                // Standard error is read only once the program has exited, so building the failure
                // text cannot hang on a live process.
                Assert.True(press.WaitForExit(60000), "the message did not show" + (program.HasExited ? program.StandardError.ReadToEnd() : ""));
                Assert.True(program.WaitForExit(30000), "the program did not end");
                // Code 1 is the expected result when the key is missing.
                Assert.Equal(1, program.ExitCode);
            }
        }
    }
}
