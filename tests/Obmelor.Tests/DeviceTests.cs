using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obmelor.Properties;
using Obmelor.SOLO;
using Obmelor.SYLATO;
using Xunit;

namespace Obmelor.Tests
{
    /// <summary>
    /// The serial tasks through the main window's controller and the real serial port, against the
    /// device stand-in.
    /// </summary>
    public class DeviceTests
    {
        [Fact]
        public void ConnectingReadsTheDeviceInfoAndShowsItsPages()
        {
            using (var h = new Harness())
            {
                // Uses the default standard model in normal mode.
                h.Connect();
                Assert.True(h.Model.Connected);
                Assert.Equal("obdeLor", h.Model.Name);
                Assert.Equal("1.23.4", h.Model.Firmware);
                // The expected date is formatted with the current culture, as the model's text is
                // compared as a string.
                Assert.Equal(new DateTime(2024, 1, 15).ToShortDateString(), h.Model.FWReleaseDate);
                Assert.Equal("RUNNING", h.Model.Status);
                Assert.Equal(4, h.Model.SignalStrength);
                Assert.Equal("20", h.Model.SignalStrengthExtended);
                // A read device time replaces the placeholder text.
                Assert.NotEqual(Resources.TimeNotSet, h.Model.DeviceTime);
                Assert.IsType<ObdeLorStandardConfiguration>(h.Configuration);
                Assert.Empty(h.Messages);

                // No Idle follows, so disconnecting is expected to take effect at once; the name
                // falls back to the not-connected text.
                h.Controller.Disconnect();
                Assert.False(h.Model.Connected);
                Assert.Equal(Resources.DeviceNotConnected, h.Model.Name);
            }
        }

        [Theory]
        [InlineData("extended", typeof(ObdeLorExtendedConfiguration))]
        [InlineData("alba", typeof(AlbaConfiguration))]
        public void ADeviceWithoutTheThirdNumberGetsItsOwnPages(string model, Type configuration)
        {
            using (var h = new Harness())
            {
                h.Connect(model);
                Assert.True(h.Model.Connected);
                Assert.IsType(configuration, h.Configuration);
            }
        }

        [Fact]
        public void FailedConnectionsSayWhyAndStayDisconnected()
        {
            using (var h = new Harness())
            {
                var expected = new List<string>();
                h.Controller.Connect("/dev/ttyUSB-missing");
                h.Idle();
                expected.Add(string.Format(Resources.FailedToOpenPort, "/dev/ttyUSB-missing"));
                h.Connect("incompatible");
                expected.Add(Resources.DeviceNotCompatible);
                h.Connect("standard", "test");
                expected.Add(Resources.TestMode);
                // StartDevice returns the port without waiting, so the test lets the stuck device
                // hang for 2.5 s and cancels the operation itself; the message expected for that
                // is TimedOut.
                h.Controller.Connect(h.StartDevice("standard", "stuck"));
                Harness.Pump(2500);
                h.Controller.DeviceOperationCancel();
                h.Idle();
                expected.Add(Resources.TimedOut);
                // The four failures must give exactly these texts, in this order, and none may
                // leave the model connected.
                Assert.Equal(expected, h.Messages);
                Assert.False(h.Model.Connected);
            }
        }

        [Fact]
        public void ADeviceInModemModeIsWokenAndConnects()
        {
            using (var h = new Harness())
            {
                h.Connect("standard", "modem");
                Assert.True(h.Model.Connected);
                Assert.Equal("RUNNING", h.Model.Status);
            }
        }

        [Fact]
        public void ReadingTheConfigurationBringsEveryPagesSettingsIn()
        {
            using (var h = new Harness())
            {
                h.Connect();
                h.Controller.ReadConfiguration();
                h.Idle();
                var data = h.Configuration.Data;
                // First throws when no entry has the name, which fails the test.
                Func<string, string> value = name => data.First(d => d.Name == name).Value;
                Assert.Equal("20", value("MIC"));
                Assert.Equal("+38640123456", value("KPA4"));
                Assert.Equal("+38641111111", value("CLP1"));
                Assert.Equal("1234", value("PIN1"));
                Assert.Equal("5", value("LOGN"));
                // The entry named OS1 is checked through its command text, which is OS1R=500;.
                Assert.Equal("OS1R=500;", data.First(d => d.Name == "OS1").GetCommand().Command);
                // After a read, the source text names the device.
                Assert.Equal(string.Format(Resources.FromDevice, "obdeLor"), h.Model.ConfigurationSource);
                Assert.False(h.Model.HasDataToSend);
            }
        }

        [Fact]
        public void SendingSendsOnlyTheChangesInGroupsThatFitTheDeviceBuffer()
        {
            using (var h = new Harness())
            {
                h.Connect();
                var written = new List<string>();
                // Keeps the data of every event flagged as a write response; each item is taken as
                // one chunk the device received.
                h.Model.DeviceConnection.DataReceived += (s, e) => { if (e.IsWriteResponse) written.Add(e.Data); };
                var pins = h.Configuration.Data.Where(d => d.Name.StartsWith("PIN")).ToList();
                // Each PIN gets a distinct value, 1000 plus its index, so all count as changed and
                // the read-back can be checked by position.
                for (int i = 0; i < pins.Count; i++)
                    pins[i].Value = (1000 + i).ToString();
                // Message boxes shown from here on are answered OK instead of the default No.
                h.Answer = DialogResult.OK;

                h.Controller.SendConfiguration();
                h.Idle();

                Assert.Contains(Resources.SendingOfCommandsToDeviceCompleted, h.Messages);
                // Every chunk must be 50 characters or fewer; the chunk itself is the failure
                // message.
                Assert.All(written, w => Assert.True(w.Length <= 50, w));
                // The PIN commands across all chunks must add up to the number of PIN entries.
                Assert.Equal(pins.Count, written.Sum(w => w.Split(';').Count(c => c.StartsWith("PIN"))));
                Assert.False(h.Model.HasDataToSend);

                // With nothing changed, the send only reports NoChangedDataToSend.
                h.Controller.SendConfiguration();
                Assert.Contains(Resources.NoChangedDataToSend, h.Messages);

                // Clearing one value locally and then reading back shows the device kept what was
                // sent; pins[19] needs at least 20 PIN entries.
                pins[0].Value = "";
                h.Controller.ReadConfiguration();
                h.Idle();
                Assert.Equal("1000", pins[0].Value);
                Assert.Equal("1019", pins[19].Value);
            }
        }

        [Fact]
        public void RebootingTheSystemDisconnectsAndRebootingTheGsmModuleDoesNot()
        {
            using (var h = new Harness())
            {
                h.Connect();
                // Rebooting the GSM module must keep the connection, while the system reboot below
                // ends it; both report completion.
                h.Controller.RebootGsm();
                h.Idle();
                Assert.True(h.Model.Connected);
                h.Controller.RebootSystem();
                h.Idle();
                Assert.False(h.Model.Connected);
                Assert.Equal(new[] { Resources.SendingOfCommandsToDeviceCompleted, Resources.SendingOfCommandsToDeviceCompleted }, h.Messages);
            }
        }

        [Fact]
        public void TheSignalAndTimePollIsNotLogged()
        {
            using (var h = new Harness())
            {
                h.Connect();
                var logged = new List<string>();
                // Records every DataReceived event, so any logging by the poll would show up here.
                h.Model.DeviceConnection.DataReceived += (s, e) => logged.Add(e.Data);
                h.Controller.RefreshSignalAndTime(false);
                h.Idle();
                Assert.Empty(logged);
                // The stand-in's level went from 4 (20) at connect to 3 (16).
                Assert.Equal(3, h.Model.SignalStrength);
                Assert.Equal("16", h.Model.SignalStrengthExtended);
                Assert.True(h.Model.Connected);
            }
        }

        [Fact]
        public void CancellingALongSendStopsItAndDisconnects()
        {
            using (var h = new Harness())
            {
                h.Connect();
                // Gives 40 CLP entries with names longer than four characters distinct values,
                // made from their name suffix, so the send is long enough to be cancelled midway.
                foreach (var entry in h.Configuration.Data.Where(d => d.Name.StartsWith("CLP") && d.Name.Length > 4).Take(40))
                    entry.Value = "+38640" + entry.Name.Substring(3);
                h.Controller.SendConfiguration();
                // Lets the send get under way before it is cancelled.
                Harness.Pump(1500);
                h.Controller.DeviceOperationCancel();
                h.Idle();
                // Only the failure message may appear; a cancelled send also leaves the model
                // disconnected.
                Assert.Equal(new[] { Resources.SendingOfCommandsToDeviceFailed }, h.Messages);
                Assert.False(h.Model.Connected);
            }
        }

        [Fact]
        public void TheLogPageReadsEventsAndSavesThemWithWindowsLineEndings()
        {
            using (var h = new Harness())
            {
                h.Connect();
                var log = h.Page<LogView>();
                // Selects the log tab so the log page is the one shown.
                h.Window.Controls.OfType<TabControl>().Single().SelectedTab = (TabPage)log.Parent;
                var lastEvents = Harness.Field<NumericUpDown>(log, "numericUpDownLastEvents");
                // Makes the number box the active control before its value changes, as in
                // Harness.Edit.
                log.ActiveControl = lastEvents;
                lastEvents.Value = 3;
                Harness.Field<Button>(log, "buttonReadLast").PerformClick();
                h.Idle();
                var shown = Harness.Field<TextBox>(log, "textBoxLog").Text;
                // Exactly three event lines must be shown, and the first must be event 11.
                Assert.Equal(3, shown.Split('\n').Count(l => l.StartsWith(";EVN")));
                Assert.StartsWith(";EVN11 ", shown);

                Harness.Field<NumericUpDown>(log, "numericUpDownFrom").Value = 2;
                Harness.Field<NumericUpDown>(log, "numericUpDownTo").Value = 4;
                Harness.Field<Button>(log, "buttonReadRange").PerformClick();
                h.Idle();
                shown = Harness.Field<TextBox>(log, "textBoxLog").Text;
                // Splitting on both CR and LF and dropping empty parts works whatever line ending
                // the box uses; only each line's first word is compared.
                Assert.Equal(new[] { ";EVN2", ";EVN3", ";EVN4" }, shown.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split(' ')[0]));

                var file = Path.GetTempFileName();
                // The private presenter is called directly with mixed endings: a lone "\n" must
                // become "\r\n", and an existing "\r\n" must not be doubled.
                Harness.Field<LogPresenter>(log, "_presenter").SaveToFile(file, "a\nb\r\nc");
                Assert.Equal("a\r\nb\r\nc", File.ReadAllText(file));
            }
        }

        [Fact]
        public void AFileOfAnotherTypeIsRefusedWhileConnected()
        {
            using (var h = new Harness())
            {
                var file = Path.GetTempFileName();
                // The file is saved as ALBA before connecting; the connected device is of the
                // standard type.
                h.Controller.DeviceTypeChanged("ALBA");
                h.Controller.SaveConfiguration(file);
                h.Connect();
                h.Controller.LoadConfiguration(file);
                // The load is refused and the configuration is left as it was; the one message
                // names both the file's type and the device's.
                Assert.IsType<ObdeLorStandardConfiguration>(h.Configuration);
                Assert.Equal(new[] { string.Format(Resources.CantLoadConfigurationForWrongDeviceType, "ALBA", "obdeLor") }, h.Messages);
            }
        }
    }
}
