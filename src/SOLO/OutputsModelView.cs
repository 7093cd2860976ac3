/*
 * Holds a device's output-assignment settings, each picking one of three shared output choices.
 * The static constructor builds those choices once for all instances, and CreateData adds entries
 * whose codes depend on its isAlba argument. Getters resolve an entry through the base class
 * against the shared choices, and setters forward to the base with the property's own name.
 */
namespace Obmelor.SOLO
{
    using Obmelor.SYLATO;
    using Obmelor.Properties;
    using System.Collections.Generic;

    public class OutputsModelView : ConfigurationModelView
    {
        /// <summary>
        /// Static, so every instance shares one list holding the values "0", "1" and "2".
        /// </summary>
        private static List<SimpleConfigurationData> _commonOutputModes;
        private SimpleConfigurationData _callButtonPressedIndication;
        private SimpleConfigurationData _voiceActiveIndication;
        private SimpleConfigurationData _unauthorisedCall;
        private SimpleConfigurationData _input1Activate;
        private SimpleConfigurationData _input2Activate;
        private SimpleConfigurationData _input3Activate;
        private SimpleConfigurationData _input4Activate;
        private SimpleConfigurationData _callerIDActivates;

        /// <summary>
        /// Returns a read-only wrapper, so callers can list the shared choices but not change them.
        /// </summary>
        public IEnumerable<ConfigurationData> CommonOutputModes { get { return _commonOutputModes.AsReadOnly(); } }

        public ConfigurationData VoiceActiveIndication
        {
            // All eight getters pass their own entry, the shared choice list and index 0 to the
            // base class in this same form.
            get { return GetConfigurationDataPropertyFromList(_voiceActiveIndication, _commonOutputModes, 0); }
            // Each setter passes a string equal to its property name, so a rename must change
            // both.
            set { SetConfigurationDataProperty("VoiceActiveIndication", _voiceActiveIndication, value); }
        }

        public ConfigurationData UnauthorisedCall
        {
            get { return GetConfigurationDataPropertyFromList(_unauthorisedCall, _commonOutputModes, 0); }
            set { SetConfigurationDataProperty("UnauthorisedCall", _unauthorisedCall, value); }
        }

        public ConfigurationData Input1Activate
        {
            get { return GetConfigurationDataPropertyFromList(_input1Activate, _commonOutputModes, 0); }
            set { SetConfigurationDataProperty("Input1Activate", _input1Activate, value); }
        }

        public ConfigurationData Input2Activate
        {
            get { return GetConfigurationDataPropertyFromList(_input2Activate, _commonOutputModes, 0); }
            set { SetConfigurationDataProperty("Input2Activate", _input2Activate, value); }
        }

        public ConfigurationData Input3Activate
        {
            get { return GetConfigurationDataPropertyFromList(_input3Activate, _commonOutputModes, 0); }
            set { SetConfigurationDataProperty("Input3Activate", _input3Activate, value); }
        }

        public ConfigurationData Input4Activate
        {
            get { return GetConfigurationDataPropertyFromList(_input4Activate, _commonOutputModes, 0); }
            set { SetConfigurationDataProperty("Input4Activate", _input4Activate, value); }
        }

        public ConfigurationData CallButtonPressedIndication
        {
            get { return GetConfigurationDataPropertyFromList(_callButtonPressedIndication, _commonOutputModes, 0); }
            set { SetConfigurationDataProperty("CallButtonPressedIndication", _callButtonPressedIndication, value); }
        }

        public ConfigurationData CallerIDActivates
        {
            get { return GetConfigurationDataPropertyFromList(_callerIDActivates, _commonOutputModes, 0); }
            set { SetConfigurationDataProperty("CallerIDActivates", _callerIDActivates, value); }
        }

        /// <summary>
        /// Runs once before the type is first used, so the list is filled before any instance or
        /// CommonOutputModes reads it.
        /// </summary>
        static OutputsModelView()
        {
            _commonOutputModes = new List<SimpleConfigurationData>();
            _commonOutputModes.Add(new SimpleConfigurationData() { Name = "", Value = "0", Description = Resources.NotUsed });
            _commonOutputModes.Add(new SimpleConfigurationData() { Name = "", Value = "1", Description = Resources.Output1 });
            _commonOutputModes.Add(new SimpleConfigurationData() { Name = "", Value = "2", Description = Resources.Output2 });
        }

        /// <summary>
        /// Both arguments go straight to the base constructor; this class adds no setup of its own.
        /// </summary>
        public OutputsModelView(IList<ConfigurationData> modelData, bool isAlba)
            : base(modelData, isAlba) { }

        /// <summary>
        /// Sets the unauthorised-call and input 1 and 2 settings to the first choice, whose value
        /// is "0".
        /// </summary>
        public override void ResetToDefaultData()
        {
            UnauthorisedCall = _commonOutputModes[0];
            Input1Activate = _commonOutputModes[0];
            Input2Activate = _commonOutputModes[0];
        }

        protected override void CreateData(params object[] args)
        {
            // args must hold a bool at index 0; an empty array throws IndexOutOfRangeException and
            // a non-bool throws InvalidCastException.
            var isAlba = (bool)args[0];

            CreateAndAddConfigurationEntry(out _input1Activate, "OD1", "0", "");
            CreateAndAddConfigurationEntry(out _input2Activate, "OD2", "0", "");

            // With isAlba true these two settings use codes OD5 and OD6, with false OD3 and OD4;
            // OD1 and OD2 above do not depend on it.
            if (isAlba)
            {
                CreateAndAddConfigurationEntry(out _unauthorisedCall, "OD5", "0", "");
                CreateAndAddConfigurationEntry(out _voiceActiveIndication, "OD6", "0", "");
            }
            else
            {
                CreateAndAddConfigurationEntry(out _unauthorisedCall, "OD3", "0", "");
                CreateAndAddConfigurationEntry(out _voiceActiveIndication, "OD4", "0", "");
            }
        }
    }
}
