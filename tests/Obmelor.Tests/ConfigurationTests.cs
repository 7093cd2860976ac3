/*
 * Tests the configuration tasks with no device connected. Each test builds its own Harness, which
 * shows the main window, and disposes it at the end. The tests edit page controls as a user would,
 * or call the controller directly. They then check the commands the current DeviceConfiguration
 * would send, the model's saved and has-data flags, and which pages and columns appear for each
 * device type.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obmelor.SOLO;
using Obmelor.SYLATO;
using Xunit;

namespace Obmelor.Tests
{
    /// <summary>
    /// The configuration tasks through the main window's controller and pages, without a device.
    /// </summary>
    public class ConfigurationTests
    {
        /// <summary>
        /// Reduces the configuration's commands to their text so asserts can compare plain strings;
        /// an empty array means there is nothing to send.
        /// </summary>
        private static string[] Commands(DeviceConfiguration configuration)
        {
            return configuration.GetConfigurationCommands().Select(c => c.Command).ToArray();
        }

        [Fact]
        public void AValueEditedOnAPageIsSentAsItsOneCommand()
        {
            using (var h = new Harness())
            {
                // Setting the track bar must reach the configuration through the page alone,
                // giving exactly one command and raising the model's has-data flag.
                Harness.Find<TrackBar>(h.Page<IntercomViewFarfisa>(), "trackBarMicrophoneLevel").Value = 25;
                Assert.Equal(new[] { "MIC=25;" }, Commands(h.Configuration));
                Assert.True(h.Model.HasDataToSend);
            }
        }

        [Fact]
        public void TheTradeButtonTimeWindowOpensOnceAClockNumberAndAnInputAreSet()
        {
            using (var h = new Harness())
            {
                var misc = h.Page<GBox.MiscView>();
                // The page's binding source holds the PinAccessModelView, so the test sets its
                // properties directly and reads only the group box's state.
                var pinAccess = (PinAccessModelView)Harness.Field<BindingSource>(misc, "pinAccessModelViewBindingSource").DataSource;
                var timeWindow = Harness.Field<GroupBox>(misc, "groupBoxTimeWindow");
                pinAccess.SelfUpdatingClockNumber = "+38640555";
                // A clock number alone must not open the time window; it opens only once a trade
                // button input is also chosen, here the last mode in the list.
                Assert.False(timeWindow.Enabled);
                pinAccess.TradeButtonInput = PinAccessModelView.TradeButtonInputModes.Last();
                Assert.True(timeWindow.Enabled);
            }
        }

        [Fact]
        public void ParsedDeviceTextShowsOnThePagesAndLeavesNothingToSend()
        {
            using (var h = new Harness())
            {
                // The text imitates a device reply: records separated by "\n\r", two settings
                // joined by ';' in one record, and a name that no entry has, which must not
                // disturb the others.
                h.Configuration.ParseConfiguration("\n\rMIC=30;SPK=5\n\rKPA4=+38640123456\n\rOS1R=500\n\rUNKNOWN=1");
                // Gives the window's message loop time so the pages show the parsed values before
                // they are read.
                Harness.Pump(100);
                var intercom = h.Page<IntercomViewFarfisa>();
                Assert.Equal(30, Harness.Find<TrackBar>(intercom, "trackBarMicrophoneLevel").Value);
                // Index 3 is the fourth row of the call-number grid, which is expected to carry
                // the KPA4 value.
                Assert.Equal("+38640123456", Harness.Find<DataGridView>(intercom, "dataGridView1").Rows[3].Cells[1].Value);
                // Controls.Find searches nested controls, and the first match is taken.
                var output1 = h.Page<SOLO.OutputsView>().Controls.Find("numericUpDownPulseDuration", true)[0];
                Assert.Equal("500", output1.Text);
                // Values that came from the device count as unchanged, so nothing is left to send
                // and the configuration counts as saved.
                Assert.Empty(Commands(h.Configuration));
                Assert.True(h.Model.ConfigurationSaved);
            }
        }

        [Fact]
        public void EditingMakesTheConfigurationUnsavedAndSavingItClearsThat()
        {
            using (var h = new Harness())
            {
                // GetTempFileName creates an empty file whose path the save then writes to.
                var file = Path.GetTempFileName();
                Assert.True(h.Model.ConfigurationSaved);
                // Edit makes the control the page's active one before changing it, as a user's
                // edit would.
                Harness.Edit(h.Page<IntercomViewFarfisa>(), "numericUpDownDelayNextCall", "99");
                Assert.False(h.Model.ConfigurationSaved);
                h.Controller.SaveConfiguration(file);
                Assert.True(h.Model.ConfigurationSaved);
                // Saving also records the file as the configuration's source.
                Assert.Equal(file, h.Model.ConfigurationSource);
            }
        }

        [Fact]
        public void ASavedFileLoadsBackWithItsValuesAndItsType()
        {
            using (var h = new Harness())
            {
                var file = Path.GetTempFileName();
                // The type is switched to ALBA first, so the saved file carries that type.
                h.Controller.DeviceTypeChanged("ALBA");
                Harness.Find<TrackBar>(h.Page<IntercomViewFarfisa>(), "trackBarSpeakerLevel").Value = 3;
                h.Controller.SaveConfiguration(file);
                // Switching back to the first listed type replaces the configuration, so the load
                // below must bring back both the ALBA type and the speaker level.
                h.Controller.DeviceTypeChanged(DeviceConfiguration.ConfigurationTypes[0]);
                Assert.IsType<ObdeLorStandardConfiguration>(h.Configuration);

                h.Controller.LoadConfiguration(file);

                Assert.IsType<AlbaConfiguration>(h.Configuration);
                Assert.Equal("ALBA", h.Model.DeviceType);
                Assert.Equal(3, Harness.Find<TrackBar>(h.Page<IntercomViewFarfisa>(), "trackBarSpeakerLevel").Value);
                Assert.True(h.Model.ConfigurationSaved);
                // Loading while no device is connected shows no message box.
                Assert.Empty(h.Messages);
            }
        }

        [Fact]
        public void ChoosingADeviceTypeOfflineShowsThatTypesPages()
        {
            using (var h = new Harness())
            {
                // One row per device type: the number of grid rows, whether a third call-number
                // column is bound, and whether the button-mode list is visible.
                var expected = new[] { new { Type = "obdeLor", Groups = 53, ThirdNumber = true, Rows = false },
                                       new { Type = "obdeLor+", Groups = 103, ThirdNumber = false, Rows = false },
                                       new { Type = "ALBA", Groups = 200, ThirdNumber = false, Rows = true } };
                foreach (var e in expected)
                {
                    h.Controller.DeviceTypeChanged(e.Type);
                    // Changing the type rebuilds the pages; pumping lets that finish before the
                    // grid is read.
                    Harness.Pump(100);
                    var intercom = h.Page<IntercomViewFarfisa>();
                    var grid = Harness.Find<DataGridView>(intercom, "dataGridView1");
                    Assert.Equal(e.Groups, grid.Rows.Count);
                    Assert.Equal(e.ThirdNumber, grid.Columns.Cast<DataGridViewColumn>().Any(c => c.DataPropertyName == "CallNumber3"));
                    Assert.Equal(e.Rows, Harness.Find<ComboBox>(intercom, "comboBoxButtonMode").Visible);
                    // The number of tabs stays at seven whichever type is chosen.
                    Assert.Equal(7, h.Window.Controls.OfType<TabControl>().Single().TabPages.Count);
                }
                // The loop ends on ALBA, the only type here with a visible button-mode list, so
                // choosing "Double row" must give BMOD=1.
                Assert.Contains("BMOD=1;", ChangeButtonRows(h));
            }
        }

        /// <summary>
        /// Picks the list item by its exact text through Edit and returns the commands that result;
        /// the current page must offer that item.
        /// </summary>
        private static string[] ChangeButtonRows(Harness h)
        {
            Harness.Edit(h.Page<IntercomViewFarfisa>(), "comboBoxButtonMode", "Double row");
            return Commands(h.Configuration);
        }
    }
}
