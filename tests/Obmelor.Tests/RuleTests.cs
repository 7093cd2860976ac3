/*
 * Checks the value rules of the model views against a shared ConfigurationData list, and, through
 * the Harness, how the pages treat reserved numbers and output suffixes. Each test builds views
 * over _data, sets properties or stores raw values, then reads the other side back, so both
 * directions of a view are covered. The list starts empty, so every entry that Entry finds was
 * added by a view constructor.
 */
using System.Collections.Generic;
using System.Linq;
using Obmelor.SOLO;
using Obmelor.SYLATO;
using Xunit;

namespace Obmelor.Tests
{
    /// <summary>
    /// The rules the pages rest on, through the pages' own model views over one entry list.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts from an empty list that
        /// only its own views fill.
        /// </summary>
        private readonly List<ConfigurationData> _data = new List<ConfigurationData>();

        private ConfigurationData Entry(string name)
        {
            // First throws when no entry has the name, so a missing entry fails the test instead
            // of reading as null.
            return _data.First(d => d.Name == name);
        }

        [Fact]
        public void NumbersAreClampedOnSetAndFallBackToTheDefaultWhenUnusable()
        {
            var intercom = new IntercomModelViewFarfisa(_data, true, false);
            // Setting 99 stores "40" and setting -5 on the speaker stores "0": values above or
            // below the range are clamped to its nearest end, not refused.
            intercom.MicrophoneLevel = 99;
            Assert.Equal("40", Entry("MIC").Value);
            intercom.SpeakerLevel = -5;
            Assert.Equal("0", Entry("SPK").Value);
            // An empty value, a non-number and an out-of-range "41" all read back as 15, the
            // default, without changing the stored text.
            foreach (var unusable in new[] { "", "loud", "41" })
            {
                Entry("MIC").Value = unusable;
                Assert.Equal(15, intercom.MicrophoneLevel);
            }
        }

        [Fact]
        public void SharedFlagsKeepTheSetAdministratorsInAscendingOrder()
        {
            var administration = new AdministrationModelView(_data);
            // Administrators 5, 1 and 3 are switched on out of order, yet LN8 holds "135", with
            // one digit per administrator in ascending order.
            administration.Administrators[4].FullLog = true;
            administration.Administrators[0].FullLog = true;
            administration.Administrators[2].FullLog = true;
            Assert.Equal("135", Entry("LN8").Value);
            // Clearing administrator 1 removes only its digit, "135" becoming "35", and the other
            // flags still read from the remaining digits.
            administration.Administrators[0].FullLog = false;
            Assert.Equal("35", Entry("LN8").Value);
            Assert.False(administration.Administrators[1].FullLog);
            Assert.True(administration.Administrators[2].FullLog);
        }

        [Fact]
        public void ListChoicesFollowTheStoredValueAndFallBackToTheDefaultItem()
        {
            var users = new UsersModelView(_data, 100);
            // The last clip mode is stored as "2", and a stored "9" that matches no item reads
            // back as the first item, which is the default.
            users.ClipSecurityMode = UsersModelView.ClipSecurityModes.Last();
            Assert.Equal("2", Entry("CLPEN").Value);
            Entry("CLPEN").Value = "9";
            Assert.Same(UsersModelView.ClipSecurityModes.First(), users.ClipSecurityMode);

            // Input 3 has no entry on these outputs: it reads the default and ignores sets.
            var outputs = new SOLO.OutputsModelView(_data, false);
            int count = _data.Count;
            // Because input 3 has no entry, the set is dropped, the getter returns the first mode,
            // and no entry is added, so the count stays the same.
            outputs.Input3Activate = outputs.CommonOutputModes.Last();
            Assert.Same(outputs.CommonOutputModes.First(), outputs.Input3Activate);
            Assert.Equal(count, _data.Count);
        }

        [Fact]
        public void EachInputsModelViewOffersTheCallerIDChoicesOfItsOwnInputs()
        {
            var oneInput = new SOLO.InputsModelView(_data, 1);
            // The second view gets four inputs and its own list, and it is built after the first,
            // so if the choices were shared between instances, oneInput would report the wrong
            // count.
            new SOLO.InputsModelView(new List<ConfigurationData>(), 4);
            Assert.Equal(3, oneInput.CallerIDByInputModes.Count());

            // Without input 2 the close-pulse mode has no entry and reads as not used.
            Assert.True(new SYLATO.InputsModelView(_data, false).ClosePulseToGateModeDisabled);
        }

        [Fact]
        public void ResettingGivesTheValuesOfAFreshModelView()
        {
            var intercom = new IntercomModelViewFarfisa(_data, true, false);
            var groups = intercom.Groups.Cast<IntercomKeypadGroupFarfisa>().ToList();
            // Group 1 and group 4 get a changed redirect delay, and group 4 also gets a third call
            // number, before both views are reset.
            groups[0].RedirectDelay = "30";
            groups[3].RedirectDelay = "30";
            groups[3].CallNumber3 = "+333";
            var outputs = new SOLO.OutputsModelView(_data, false);
            outputs.UnauthorisedCall = outputs.CommonOutputModes.Last();

            intercom.ResetToDefaultData();
            outputs.ResetToDefaultData();

            // After the reset, group 1 reads delay "0" with a reserved call number, and group 4
            // reads "15" with an empty one.
            Assert.Equal(new[] { "0", Obmelor.Properties.Resources.Reserved, "15", "" },
                         new[] { "KPT1", "KPC1", "KPT4", "KPC4" }.Select(n => Entry(n).Value));
            Assert.Equal("0", Entry("OD3").Value);
            // Choosing a mode again after the reset must still work, and the choice list must
            // still hold its three values "0", "1" and "2".
            outputs.UnauthorisedCall = outputs.CommonOutputModes.Last();
            Assert.Equal(new[] { "0", "1", "2" }, outputs.CommonOutputModes.Select(m => m.Value));
        }

        [Fact]
        public void PhoneNumbersTakeDigitsWithALeadingPlusAndKeepTheOldValueOtherwise()
        {
            var administrator = new AdministrationModelView(_data).Administrators[0];
            // A leading plus followed by digits is accepted, while a space, a letter, or a plus
            // that is not first makes the set leave TN1 at its old value.
            administrator.AdministratorNumber = "+38640123456";
            administrator.AdministratorNumber = "0640 12a";
            administrator.AdministratorNumber = "38+6";
            Assert.Equal("+38640123456", Entry("TN1").Value);
            // An empty string is accepted and clears the number.
            administrator.AdministratorNumber = "";
            Assert.Equal("", Entry("TN1").Value);
        }

        [Fact]
        public void ReservedNumbersAreNeitherEditedNorSentNorReadFromTheDevice()
        {
            using (var h = new Harness())
            {
                var group = h.Page<IntercomViewFarfisa>();
                var groups = (IList<IntercomKeypadGroupFarfisa>)Harness.Field<System.Windows.Forms.BindingSource>(group, "intercomKeypadGroupBindingSource").List;
                // Group 1 and a device line for group 2 both try to change a reserved number; only
                // the change to group 4 sticks and is sent.
                groups[0].CallNumber1 = "+111";
                groups[3].CallNumber1 = "+444";
                h.Configuration.ParseConfiguration("KPA2=+222");
                Assert.Equal(Obmelor.Properties.Resources.Reserved, groups[0].CallNumber1);
                Assert.Equal(Obmelor.Properties.Resources.Reserved, groups[1].CallNumber1);
                // Group index 3 is sent as KPA4, so command numbers count groups from 1.
                Assert.Equal(new[] { "KPA4=+444;" }, h.Configuration.GetConfigurationCommands().Select(c => c.Command));
            }
        }

        [Fact]
        public void AnOutputsSuffixIsPartOfTheCommandAndIsReadBack()
        {
            using (var h = new Harness())
            {
                var outputs = h.Page<SOLO.OutputsView>();
                // Output 1's model view is taken from the binding source of the SingleOutputView
                // that holds groupBox1.
                var output1 = (SingleOutputModelView)Harness.Field<System.Windows.Forms.BindingSource>(outputs.Controls.Find("groupBox1", true).Select(c => c.Parent).OfType<SingleOutputView>().First(), "singleOutputModelViewBindingSource").DataSource;
                output1.OutputMode = Obmelor.Properties.Resources.TimedPulse;
                output1.PulseDuration = 500;
                output1.DisableOutputByCall = true;
                // A timed pulse of 500 with the call-disable flag set is sent as one command, with
                // the flag written as an R after the output number.
                Assert.Equal(new[] { "OS1R=500;" }, h.Configuration.GetConfigurationCommands().Select(c => c.Command));
                // Each output's label shows the OutputMode text with that output's own kind, Relay
                // first and SwitchedVolts second.
                Assert.Equal(new[] { Obmelor.Properties.Resources.Relay, Obmelor.Properties.Resources.SwitchedVolts }.Select(m => string.Format(Obmelor.Properties.Resources.OutputMode, m)),
                             outputs.Controls.Find("tableLayoutPanel1", false)[0].Controls.OfType<SingleOutputView>().Select(v => v.Controls.Find("labelOutputSpecific", true)[0].Text));

                // A line without the suffix clears the flag, "1" reads as Latching in both the
                // model and its combo box, and the parsed values count as matching what the device
                // holds, so no commands are pending.
                h.Configuration.ParseConfiguration("OS1=1;OS2R=300");
                Assert.False(output1.DisableOutputByCall);
                Assert.Equal(Obmelor.Properties.Resources.Latching, output1.OutputMode);
                Assert.Equal(Obmelor.Properties.Resources.Latching, Harness.Find<System.Windows.Forms.ComboBox>(outputs, "comboBoxOutputMode").Text);
                Assert.Empty(h.Configuration.GetConfigurationCommands());
            }
        }
    }
}
