using System.Collections.Generic;
using Obmelor.Properties;
using Obmelor.Utilities;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// Derived class from ConfigurationModelView providing view props of the intercom configuration.
    /// </summary>
    public class IntercomModelView : ConfigurationModelView
    {
        private SimpleConfigurationData _microphoneLevel;
        private SimpleConfigurationData _speakerLevel;
        private SimpleConfigurationData _lineOpenTime;
        private SimpleConfigurationData _muteRinging;
        private SimpleConfigurationData _muteBeepSound;
        // Containing additional configuration data related to intercom buttons:
        // *including Enabled
        private SimpleConfigurationData _enableIntercomButtons;
        private SimpleConfigurationData _selfUpdatingClockNumber;

        /// <summary>
        /// Gets and sets value for MicrophoneLevel
        /// </summary>
        public int MicrophoneLevel
        {
            // Range 0 to 40 with 15 as fallback, the same value CreateData and ResetToDefaultData
            // write.
            get { return GetIntProperty(_microphoneLevel, 0, 40, 15); }
            set { SetIntProperty("MicrophoneLevel", _microphoneLevel, value, 0, 40); }
        }
        /// <summary>
        /// Gets and sets value for SpeakerLevel
        /// </summary>
        public int SpeakerLevel
        {
            // Range 0 to 20 with fallback 10, matching the created and reset default.
            get { return GetIntProperty(_speakerLevel, 0, 20, 10); }
            set { SetIntProperty("SpeakerLevel", _speakerLevel, value, 0, 20); }
        }
        /// <summary>
        /// Gets and sets value for LineOpenTime
        /// </summary>
        public int LineOpenTime
        {
            // Range 0 to 10000 with fallback 60, matching the created and reset default.
            get { return GetIntProperty(_lineOpenTime, 0, 10000, 60); }
            set { SetIntProperty("LineOpenTime", _lineOpenTime, value, 0, 10000); }
        }
        /// <summary>
        /// Gets and sets value for MuteRinging
        /// </summary>
        public bool MuteRinging
        {
            // Stored as "1" for muted and "0" for not muted; false is the fallback.
            get { return GetSimpleBoolProperty(_muteRinging, "1", "0", false); }
            set { SetSimpleBoolProperty("MuteRinging", _muteRinging, value, "1", "0"); }
        }
        /// <summary>
        /// Gets and sets value for MuteBeepSound
        /// </summary>
        public bool MuteBeepSound
        {
            get { return GetSimpleBoolProperty(_muteBeepSound, "1", "0", false); }
            set { SetSimpleBoolProperty("MuteBeepSound", _muteBeepSound, value, "1", "0"); }
        }
        /// <summary>
        /// Gets and sets value for intercom button 1
        /// </summary>
        public bool EnableIntercomButton1
        {
            // Buttons 1 and 2 both read one shared entry, told apart by the index passed here.
            get { return GetSharedBoolProperty(_enableIntercomButtons, 1); }
            set { SetSharedBoolProperty("EnableIntercomButton1", _enableIntercomButtons, 1, value); }
        }
        /// <summary>
        /// Gets and sets value for intercom button 2
        /// </summary>
        public bool EnableIntercomButton2
        {
            get { return GetSharedBoolProperty(_enableIntercomButtons, 2); }
            set { SetSharedBoolProperty("EnableIntercomButton2", _enableIntercomButtons, 2, value); }
        }
        /// <summary>
        /// Gets and sets value of SelfUpdatingClockNumber
        /// </summary>
        public string SelfUpdatingClockNumber
        {
            get { return _selfUpdatingClockNumber.Value; }
            set
            {
                // The derived flag depends on this value, so it is raised each time the number is
                // set.
                SetPhoneNumberStringProperty("SelfUpdatingClockNumber", _selfUpdatingClockNumber, value);
                OnPropertyChanged(nameof(SelfUpdatingClockEnabled));
            }
        }
        /// <summary>
        /// Gets if self updating clock is enabled,
        /// which is determined by if there exists valid SelfUpdatingClockNumber.
        /// </summary>
        public bool SelfUpdatingClockEnabled
        {
            // Any non-empty number counts as enabled; an empty or null value, as created in
            // CreateData, disables the clock update.
            get { return !string.IsNullOrEmpty(_selfUpdatingClockNumber.Value); }
        }
        /// <summary>
        /// Construct an instance of class IntercomModelView
        /// </summary>
        /// <param name="modelData">Any collection of device model data</param>
        public IntercomModelView(IList<ConfigurationData> modelData) : base(modelData, null)
        {

        }

        /// <summary>
        /// Resetting to default data
        /// </summary>
        public override void ResetToDefaultData()
        {            
            // Each default is written as its string form, e.g. "15", because entries hold text
            // values.
            _microphoneLevel.Value = string.Empty + 15;
            _speakerLevel.Value = string.Empty + 10;
            _lineOpenTime.Value = string.Empty + 60;
            // Button enable flags and the clock number are left unchanged by a reset.
            _muteRinging.Value = "0"; //Simple Data
            _muteBeepSound.Value = "0";//Simple Data
        }

        /// <summary>
        /// The concrete maintained configuration data will be created here
        /// </summary>
        /// <param name="args"></param>
        protected override void CreateData(params object[] args)
        {
            // Each entry pairs a field with its device key and default text; these defaults must
            // stay in line with the getter fallbacks and ResetToDefaultData.
            this.CreateAndAddConfigurationEntry(out _microphoneLevel, "MIC", "15", "");//Simple data
            this.CreateAndAddConfigurationEntry(out _speakerLevel, "SPK", "10", "");//Simple data
            this.CreateAndAddConfigurationEntry(out _lineOpenTime, "LOT", "60", "");//Simple data
            this.CreateAndAddConfigurationEntry(out _muteRinging, "MUT", "0", "");//Simple data
            this.CreateAndAddConfigurationEntry(out _muteBeepSound, "BUZ", "0", "");//Simple data
            // One entry holds the enable flags for all intercom buttons and starts empty.
            this.CreateAndAddConfigurationEntry(out _enableIntercomButtons, "WMOD", "", "");//Simple data
            this.CreateAndAddConfigurationEntry(out _selfUpdatingClockNumber, "UDC", "", "");
        }

        /// <summary>
        /// Allowing presenter to notify after model update
        /// </summary>
        internal void NotifyAfterConfigurationChange()
        {
            // Lets the presenter raise the derived flag after an outside change to the
            // configuration data.
            OnPropertyChanged(nameof(SelfUpdatingClockEnabled));
        }
    }
}
