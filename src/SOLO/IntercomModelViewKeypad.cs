using System.Collections.Generic;
using System.ComponentModel;
using Obmelor.SYLATO;
using Obmelor.Properties;

namespace Obmelor.SOLO
{
    /// <summary>
    /// The model view for intercom phone settings.
    /// </summary>
    public class IntercomModelViewKeypad : ConfigurationModelView
    {
        private SimpleConfigurationData _microphoneLevel;
        private SimpleConfigurationData _speakerLevel;
        private SimpleConfigurationData _lineOpenTime;
        private SimpleConfigurationData _muteRinging;
        private SimpleConfigurationData _muteBeepSound;

        /// <summary>
        /// The microphone sensitivity value in unit.
        /// </summary>
        public int MicrophoneLevel
        {
            get
            {
                // Range 0 to 40 with fallback 15, matching the track bar maximum of 40.
                return GetIntProperty(_microphoneLevel, 0, 40, 15);
            }
            set
            {
                SetIntProperty("MicrophoneLevel", _microphoneLevel, value, 0, 40);
            }
        }

        /// <summary>
        /// The speaker volume level in unit.
        /// </summary>
        public int SpeakerLevel
        {
            get
            {
                // Range 0 to 20 with fallback 10, matching the track bar maximum of 20.
                return GetIntProperty(_speakerLevel, 0, 20, 10);
            }
            set
            {
                SetIntProperty("SpeakerLevel", _speakerLevel, value, 0, 20);
            }
        }

        /// <summary>
        /// The time the line is kept open.
        /// </summary>
        public int LineOpenTime
        {
            get
            {
                // Range 0 to 10000 with fallback 60, matching the up-down maximum of 10000.
                return GetIntProperty(_lineOpenTime, 0, 10000, 60);
            }
            set
            {
                SetIntProperty("LineOpenTime", _lineOpenTime, value, 0, 10000);
            }
        }

        /// <summary>
        /// Indicates wheter the ringning should be muted.
        /// </summary>
        public bool MuteRinging
        {
            get
            {
                // Stored as "1" when muted and "0" otherwise, with false as the fallback.
                return GetSimpleBoolProperty(_muteRinging, "1", "0", false);
            }
            set
            {
                SetSimpleBoolProperty("MuteRinging", _muteRinging, value, "1", "0");
            }
        }

        /// <summary>
        /// Indicates wheter the input beep should be muted.
        /// </summary>
        public bool MuteBeepSound
        {
            get
            {
                return GetSimpleBoolProperty(_muteBeepSound, "1", "0", false);
            }
            set
            {
                SetSimpleBoolProperty("MuteBeepSound", _muteBeepSound, value, "1", "0");
            }
        }

        /// <summary>
        /// Field initializers run before the base constructor, so the list exists even if
        /// CreateData is reached from there.
        /// </summary>
        private BindingList<IntercomKeypadGroup> _groups = new BindingList<IntercomKeypadGroup>();
        /// <summary>
        /// The intercom phone groups model view.
        /// </summary>
        public IBindingList Groups
        {
            get { return _groups; }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="modelData">The model data.</param>
        public IntercomModelViewKeypad(IList<ConfigurationData> modelData)
            : base(modelData, null)
        {
        }

        /// <summary>
        /// This function will restore default values for the intercom.
        /// </summary>
        public override void ResetToDefaultData()
        {
            // These defaults must stay in step with the ones given in CreateData.
            _microphoneLevel.Value = "15";
            _speakerLevel.Value = "10";
            _lineOpenTime.Value = "60";
            _muteRinging.Value = "0";
            _muteBeepSound.Value = "0";
            foreach (IntercomKeypadGroup keypadGroup in _groups)
            {
                // Each group restores its own defaults as well.
                keypadGroup.ResetToDefaultData();
            }
        }

        /// <summary>
        /// This function will create the model data
        /// </summary>
        /// <param name="args"><b>Not used</b></param>
        protected override void CreateData(params object[] args)
        {
            // ! The order in the protocol is important, do not change !
            CreateAndAddConfigurationEntry(out _microphoneLevel, "MIC", "15", "");
            CreateAndAddConfigurationEntry(out _speakerLevel, "SPK", "10", "");
            CreateAndAddConfigurationEntry(out _lineOpenTime, "LOT", "60", "");
            CreateAndAddConfigurationEntry(out _muteRinging, "MUT", "0", "");
            CreateAndAddConfigurationEntry(out _muteBeepSound, "BUZ", "0", "");

            // Groups are numbered 1 to 100 and are created after the five unit settings, so any
            // entries a group adds come after them.
            for (int i = 1; i < 101; ++i )
            {
                _groups.Add(new IntercomKeypadGroup(_modelData, i));
            }
        }
    }
}
