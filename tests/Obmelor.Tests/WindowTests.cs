/*
 * Runs the main window's own menu, port and prompt paths through the Harness and checks the model,
 * the traffic pane and the prompts that result. Click presses a menu item by its field name. Most
 * steps then call Idle or Pump, so that the queued work finishes before the assertions read its
 * results.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obmelor.Properties;
using Obmelor.SOLO;
using Xunit;

namespace Obmelor.Tests
{
    /// <summary>
    /// The main window's own tasks: the port list, the traffic pane, the menus, the prompts and exit.
    /// </summary>
    public class WindowTests
    {
        private static void Click(MainWindow window, string item)
        {
            Harness.Field<ToolStripMenuItem>(window, item).PerformClick();
        }

        [Fact]
        public void ThePortListTheTrafficPaneAndTheDeviceAndUpdateMenusWork()
        {
            using (var h = new Harness())
            {
                var port = h.StartDevice();
                // The tick handler is called directly, so the port list refreshes now instead of
                // on the timer.
                typeof(MainWindow).GetMethod("timer_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(h.Window, new object[] { null, null });
                var ports = Harness.Field<ComboBox>(h.Window, "comboBoxPorts");
                Assert.Contains(port, ports.Items.Cast<string>());
                ports.SelectedItem = port;
                Harness.Field<Button>(h.Window, "buttonConnect").PerformClick();
                h.Idle();
                Assert.True(h.Model.Connected);
                var traffic = Harness.Field<RichTextBox>(h.Window, "richTextBoxTraffic").Text;
                Assert.Contains("Space", traffic);
                Assert.Contains("Status report", traffic);
                // Once connected, the device type menu is disabled.
                Assert.False(Harness.Field<ToolStripMenuItem>(h.Window, "menuDeviceType").Enabled);

                // The stand-in reports the next signal level at each request.
                ((IMainWindow)h.Window).ResetText();
                // The device reports signal level 3, and the traffic pane shows it in dBm together
                // with the keypad fields.
                Click(h.Window, "menuReadDeviceInfo");
                h.Idle();
                Assert.Equal(3, h.Model.SignalStrength);
                traffic = Harness.Field<RichTextBox>(h.Window, "richTextBoxTraffic").Text;
                Assert.Contains("Keypad fields", traffic);
                Assert.Contains("-81 dBm", traffic);

                int updateRequests = 0;
                h.Window.ApplicationUpdateRequest += (s, e) => updateRequests++;
                // A check clicked right after ReadConfiguration starts raises no request; after
                // Idle, the next click raises exactly one and leaves the item disabled.
                h.Controller.ReadConfiguration();
                Click(h.Window, "menuCheckUpdates");
                h.Idle();
                Assert.Equal(0, updateRequests);
                Click(h.Window, "menuCheckUpdates");
                Assert.Equal(1, updateRequests);
                Assert.False(Harness.Field<ToolStripMenuItem>(h.Window, "menuCheckUpdates").Enabled);
            }
        }

        [Fact]
        public void UnsavedChangesAreOfferedForSavingBeforeAReadAndRebootsAskFirst()
        {
            using (var h = new Harness())
            {
                h.Connect();
                // The edit is not saved, so reading the device first prompts about the unsaved
                // configuration.
                Harness.Edit(h.Page<IntercomViewFarfisa>(), "numericUpDownDelayNextCall", "99");
                Click(h.Window, "menuRead");
                h.Idle();
                Assert.Equal(new[] { Resources.CurrentConfigurationIsNotSaved }, h.Messages);

                // The reboot adds a second prompt, and with the Harness's answer the device stays
                // connected.
                Click(h.Window, "menuRebootSystem");
                h.Idle();
                Assert.True(h.Model.Connected);
                Assert.Equal(2, h.Messages.Count);
            }
        }

        [Fact]
        public void ThePagesAreReplacedWhileAPageControlHasFocus()
        {
            using (var h = new Harness())
            {
                // Focus is placed inside a page, so the page swap on a device type change runs
                // while one of the controls being removed holds focus.
                var field = Harness.Find<Control>(h.Page<IntercomViewFarfisa>(), "numericUpDownDelayNextCall");
                field.Focus();
                Assert.True(field.ContainsFocus);
                h.Controller.DeviceTypeChanged("ALBA");
                Harness.Pump(300);
                Assert.True(h.Window.Visible);
                // After the swap, the window is still shown and its tabs are exactly the model's
                // tabs.
                Assert.Equal(h.Model.Tabs, Harness.Field<TabControl>(h.Window, "tabControl").TabPages.Cast<TabPage>());
            }
        }

        [Fact]
        public void ExitingDisconnectsTheDevice()
        {
            using (var h = new Harness())
            {
                h.Connect();
                // The model is kept in a local before exit, so its state can still be checked
                // after the window closes.
                var model = h.Model;
                Click(h.Window, "menuExit");
                Harness.Pump(200);
                Assert.False(model.Connected);
                // Exiting both disconnects and clears the device connection.
                Assert.Null(model.DeviceConnection);
            }
        }
    }
}
