using System.Collections.Generic;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// View Model for the Microphone and Speaker Levels configuration page
    /// </summary>
    public class SoundSettingsModelView : ConfigurationModelView
    {
        private SimpleConfigurationData _microphoneLevel;
        private SimpleConfigurationData _speakerLevel;

        /// <summary>
        /// Microphone level
        /// </summary>
        public int MicrophoneLevel
        {
            // Range is 0 to 40 with a default of 15; the default must match the "MIC" entry in
            // CreateData and ResetToDefaultData so a reset and a fresh model agree.
            get { return GetIntProperty(_microphoneLevel, 0, 40, 15); }
            set { SetIntProperty("MicrophoneLevel", _microphoneLevel, value, 0, 40); }
        }

        /// <summary>
        /// Speakers level
        /// </summary>
        public int SpeakerLevel
        {
            // Range is 0 to 20 with a default of 10, kept in step with the "SPK" entry and
            // ResetToDefaultData.
            get { return GetIntProperty(_speakerLevel, 0, 20, 10); }
            set { SetIntProperty("SpeakerLevel", _speakerLevel, value, 0, 20); }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="modelData">Model data list</param>
        public SoundSettingsModelView(IList<ConfigurationData> modelData) : base(modelData, null) { }

        /// <summary>
        /// Resets the default data for the model.
        /// </summary>
        public override void ResetToDefaultData()
        {
            // Values are stored as strings, so the defaults are written as text rather than ints.
            this._microphoneLevel.Value = "15";
            this._speakerLevel.Value = "10";
        }

        /// <summary>
        /// Creates the data used in model view
        /// </summary>
        /// <param name="args">Additional parameters</param>
        protected override void CreateData(params object[] args)
        {
            // Setting keys "MIC" and "SPK" are the names exchanged with the device; both start at
            // their default level.
            CreateAndAddConfigurationEntry(out _microphoneLevel, "MIC", "15", "");
            CreateAndAddConfigurationEntry(out _speakerLevel, "SPK", "10", "");
        }
    }
}
