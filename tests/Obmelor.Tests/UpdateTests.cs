/*
 * Drives the software update checks through the program's real start-up context and settings
 * window, with the Harness serving version files and answering prompts. Start stores the update
 * settings before the context is built, because whether a check runs at start depends on
 * LastUpdateSearch. It also stops the window timer, so ticks do not run during a test.
 * CheckForUpdates clicks the menu item and waits both for the running message total and for the
 * item to be enabled again, so each check has finished before the next one starts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obmelor.Properties;
using Xunit;

namespace Obmelor.Tests
{
    /// <summary>
    /// The update tasks through the program's start-up context and settings window, against the
    /// update-server stand-in.
    /// </summary>
    public class UpdateTests
    {
        private static MainWindow Start(Harness h, bool checkAtStart)
        {
            Settings.Default.SoftwareUpdateEnabled = true;
            // A long-past last search makes the context check for updates at start, while the
            // current time skips that check.
            Settings.Default.LastUpdateSearch = checkAtStart ? new DateTime(2000, 1, 1) : DateTime.Now;
            Settings.Default.Save();
            var context = new ObmelorContext();
            var window = Harness.Field<MainWindow>(context, "mainWindow");
            Harness.Until(() => window.Visible);
            Harness.Field<Timer>(window, "timer").Stop();
            return window;
        }

        private static void CheckForUpdates(Harness h, MainWindow window, int messages)
        {
            Harness.Field<ToolStripMenuItem>(window, "menuCheckUpdates").PerformClick();
            // The count is a running total across every check in the test, so each caller passes
            // the number expected after this check, not the number it adds.
            Harness.Until(() => h.Messages.Count >= messages);
            // The item stays disabled while a check runs, so waiting for it to be enabled again
            // means the check has finished.
            Harness.Until(() => Harness.Field<ToolStripMenuItem>(window, "menuCheckUpdates").Enabled);
        }

        [Fact]
        public void ANewerVersionAtStartIsOfferedAndDecliningOpensTheWindow()
        {
            using (var h = new Harness(false))
            {
                h.StartUpdateServer("2.0.0.0");
                var window = Start(h, true);
                Assert.Equal(new[] { Resources.UpdateAvailable }, h.Messages);
                // The start check stores the time it ran, so LastUpdateSearch falls within the
                // last minute.
                Assert.True(Settings.Default.LastUpdateSearch > DateTime.Now.AddMinutes(-1));
                window.Close();
            }
        }

        [Fact]
        public void CheckingForUpdatesSaysUpToDateOrWhatWentWrong()
        {
            using (var h = new Harness(false))
            {
                var folder = h.StartUpdateServer("1.0.0.0");
                var window = Start(h, false);
                CheckForUpdates(h, window, 1);
                // Deleting the version file on the running server gives a different message than
                // stopping the server does in the next step.
                File.Delete(Path.Combine(folder, "obmelor", "version.txt"));
                CheckForUpdates(h, window, 2);
                h.StopStandIns();
                CheckForUpdates(h, window, 3);
                Assert.Equal(new[] { Resources.UpToDate, Resources.VersionFileNotFound, Resources.NoConnection }, h.Messages);
                window.Close();
            }
        }

        [Fact]
        public void ADownloadThatIsNoInstallerPackageIsRefused()
        {
            using (var h = new Harness(false))
            {
                h.StartUpdateServer("2.0.0.0", false);
                var window = Start(h, false);
                // Agreeing to the update makes the program download the file, which the server
                // serves here as something other than an installer package.
                h.Answer = DialogResult.Yes;
                CheckForUpdates(h, window, 2);
                Assert.Equal(new[] { Resources.UpdateAvailable, Resources.FileNotValidMsi }, h.Messages);
                window.Close();
            }
        }

        [Fact]
        public void TheServerSettingsWindowTestsTheServerAndKeepsTheUpdateSwitch()
        {
            using (var h = new Harness())
            {
                h.StartUpdateServer("1.0.0.0");
                // Disposing the window at the end of the using block is what saves the unchecked
                // update switch that Reload reads afterwards.
                using (var settings = new ServerSettingsWindow(h.Window))
                {
                    settings.Show();
                    Harness.Field<Button>(settings, "buttonTestDefault").PerformClick();
                    // The default test after this change reports that the target location does not
                    // exist.
                    Harness.Field<TextBox>(settings, "textBoxAddressPrimary").Text = "127.0.0.1:8765/elsewhere/";
                    Harness.Field<Button>(settings, "buttonTestDefault").PerformClick();
                    Harness.Field<CheckBox>(settings, "checkBoxEnableUpdates").Checked = false;
                }
                Assert.Equal(new[] { Resources.ServerSettingsOK, Resources.TargetLocationDoesntExist }, h.Messages);
                Settings.Default.Reload();
                Assert.False(Settings.Default.SoftwareUpdateEnabled);
                // The switch is turned back on and saved, so later tests, which share the saved
                // settings, start with updates enabled.
                Settings.Default.SoftwareUpdateEnabled = true;
                Settings.Default.Save();
            }
        }
    }
}
