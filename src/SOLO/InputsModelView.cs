using System;
using System.Collections.Generic;
using Obmelor.SYLATO;
using Obmelor.Properties;
using System.Linq;

namespace Obmelor.SOLO
{
    /// <summary>
    /// This class represents a InputsModelView
    /// </summary>
    public class InputsModelView : ConfigurationModelView
    {
        // Static
        #region Static members
        
        // Lists
        private static List<SimpleConfigurationData> _callerIDByInputModes = new List<SimpleConfigurationData>();
        private IEnumerable<SimpleConfigurationData> _callerIDByInputModesCurrent;
        private static List<SimpleConfigurationData> _inputModes = new List<SimpleConfigurationData>();

        /// <summary>
        /// static initialize
        /// </summary>
        static InputsModelView()
        {

            // Index 0 is the blank default. The getter falls back to it, and the reset assigns it.
            _callerIDByInputModes.Add(new SimpleConfigurationData() { Name = "CLPI", Value = "", Description = "" });
            _callerIDByInputModes.Add(new SimpleConfigurationData() { Name = "CLPI", Value = "0", Description = Resources.InputsNotUsedByCallerID });
            _callerIDByInputModes.Add(new SimpleConfigurationData() { Name = "CLPI", Value = "1", Description = Resources.Input1 });
            _callerIDByInputModes.Add(new SimpleConfigurationData() { Name = "CLPI", Value = "2", Description = Resources.Input2 });
            _callerIDByInputModes.Add(new SimpleConfigurationData() { Name = "CLPI", Value = "3", Description = Resources.Input3EnablesCallerID });
            _callerIDByInputModes.Add(new SimpleConfigurationData() { Name = "CLPI", Value = "4", Description = Resources.Input4EnablesCallerID });

            // The name is a format template. CreateData fills it with the 1-based input number,
            // e.g. "IN3".
            _inputModes.Add(new SimpleConfigurationData() { Name = "IN{0}", Value = "", Description = "" });
            _inputModes.Add(new SimpleConfigurationData() { Name = "IN{0}", Value = "0", Description = Resources.NormallyOpen });
            _inputModes.Add(new SimpleConfigurationData() { Name = "IN{0}", Value = "1", Description = Resources.NormallyClosedFR });
        }
        
        #endregion

        private int _inputsNumber;

        private SimpleConfigurationData _callerIDByInputMode;

        private InputsConfigurationData _locationID;

        /// <summary>
        /// These lists are filled in CreateData with one entry per input, with index 0 holding
        /// input 1. The InputN properties index them directly, so reading an input above the
        /// created count throws.
        /// </summary>
        private List<SimpleConfigurationData> _inputsMode = new List<SimpleConfigurationData>();
        private List<SimpleConfigurationData> _inputsDelay = new List<SimpleConfigurationData>();
        private List<InputsConfigurationData> _inputsID = new List<InputsConfigurationData>();

        // Properties
        #region Properties

        /// <summary>
        /// Gets the caller ID by input modes.
        /// </summary>
        /// <value>The caller ID by input modes.</value>
        public IEnumerable<ConfigurationData> CallerIDByInputModes { get { return _callerIDByInputModesCurrent; } }

        /// <summary>
        /// Gets the input modes.
        /// </summary>
        /// <value>The input modes.</value>
        public static IEnumerable<ConfigurationData> InputModes { get { return _inputModes.AsReadOnly(); } }



        /// <summary>
        /// Gets or sets the caller ID by input mode.
        /// </summary>
        /// <value>The caller ID by input mode.</value>
        public ConfigurationData CallerIDByInputMode
        {
            get { return GetConfigurationDataPropertyFromList(_callerIDByInputMode, _callerIDByInputModes, 0); }
            set { SetConfigurationDataProperty("CallerIDByInputMode", _callerIDByInputMode, value); }
        }

        /// <summary>
        /// Gets or sets the input1 mode.
        /// </summary>
        /// <value>The input1 mode.</value>
        public ConfigurationData Input1Mode
        {
            get { return GetConfigurationDataPropertyFromList(_inputsMode[0], _inputModes, 0); }
            set { SetConfigurationDataProperty("Input1Mode", _inputsMode[0], value); }
        }

        /// <summary>
        /// Gets or sets the input2 mode.
        /// </summary>
        /// <value>The input2 mode.</value>
        public ConfigurationData Input2Mode
        {
            get { return GetConfigurationDataPropertyFromList(_inputsMode[1], _inputModes, 0); }
            set { SetConfigurationDataProperty("Input2Mode", _inputsMode[1], value); }
        }

        /// <summary>
        /// Gets or sets the input3 mode.
        /// </summary>
        /// <value>The input3 mode.</value>
        public ConfigurationData Input3Mode
        {
            get { return GetConfigurationDataPropertyFromList(_inputsMode[2], _inputModes, 0); }
            set { SetConfigurationDataProperty("Input3Mode", _inputsMode[2], value); }
        }

        /// <summary>
        /// Gets or sets the input4 mode.
        /// </summary>
        /// <value>The input4 mode.</value>
        public ConfigurationData Input4Mode
        {
            get { return GetConfigurationDataPropertyFromList(_inputsMode[3], _inputModes, 0); }
            set { SetConfigurationDataProperty("Input4Mode", _inputsMode[3], value); }
        }

        /// <summary>
        /// Gets or sets the input1 delay.
        /// </summary>
        /// <value>The input1 delay.</value>
        public int Input1Delay
        {
            get { return GetIntProperty(_inputsDelay[0], 0, 10000, 60); }
            set { SetIntProperty("Input1Delay", _inputsDelay[0], value, 0, 10000); }
        }

        /// <summary>
        /// Gets or sets the input2 delay.
        /// </summary>
        /// <value>The input2 delay.</value>
        public int Input2Delay
        {
            get { return GetIntProperty(_inputsDelay[1], 0, 10000, 60); }
            set { SetIntProperty("Input2Delay", _inputsDelay[1], value, 0, 10000); }
        }

        /// <summary>
        /// Gets or sets the input3 delay.
        /// </summary>
        /// <value>The input3 delay.</value>
        public int Input3Delay
        {
            get { return GetIntProperty(_inputsDelay[2], 0, 10000, 60); }
            set { SetIntProperty("Input3Delay", _inputsDelay[2], value, 0, 10000); }
        }

        /// <summary>
        /// Gets or sets the input4 delay.
        /// </summary>
        /// <value>The input4 delay.</value>
        public int Input4Delay
        {
            get { return GetIntProperty(_inputsDelay[3], 0, 10000, 60); }
            set { SetIntProperty("Input4Delay", _inputsDelay[3], value, 0, 10000); }
        }

        /// <summary>
        /// Gets or sets the LocationID.
        /// </summary>
        /// <value>The LocationID.</value>
        public string LocationID
        {
            get { return _locationID.Value; }
            set { SetStringProperty("LocationID", _locationID, value); }
        }

        /// <summary>
        /// Gets or sets the input1 id.
        /// </summary>
        /// <value>The input1 id.</value>
        public string Input1ID
        {
            get { return _inputsID[0].Value; }
            set { SetStringProperty("Input1ID", _inputsID[0], value); }
        }

        /// <summary>
        /// Gets or sets the input2 id.
        /// </summary>
        /// <value>The input2 id.</value>
        public string Input2ID
        {
            get { return _inputsID[1].Value; }
            set { SetStringProperty("Input2ID", _inputsID[1], value); }
        }

        /// <summary>
        /// Gets or sets the input3 id.
        /// </summary>
        /// <value>The input3 id.</value>
        public string Input3ID
        {
            get { return _inputsID[2].Value; }
            set { SetStringProperty("Input3ID", _inputsID[2], value); }
        }

        /// <summary>
        /// Gets or sets the input4 id.
        /// </summary>
        /// <value>The input4 id.</value>
        public string Input4ID
        {
            get { return _inputsID[3].Value; }
            set { SetStringProperty("Input4ID", _inputsID[3], value); }
        }

        #endregion


        /// <summary>
        /// Initializes a new instance of the <see cref="InputsModelView"/> class.
        /// </summary>
        /// <param name="modelData">The model data.</param>
        public InputsModelView(IList<ConfigurationData> modelData, int inputsNumber)
            : base(modelData, inputsNumber)
        {
            // This runs after the base constructor, so anything the base does with inputsNumber
            // happens before this range check. The limit of 4 matches the four per-input
            // properties. Zero is accepted and creates no inputs.
            if ((inputsNumber < 0) || (inputsNumber > 4))
            {
                throw new ArgumentException(Resources.MaximumNumberOfSupportedInputsIs4);
            }
            _inputsNumber = inputsNumber;
        }

        private void ResetInputsDataToDefault()
        {
            // This goes through the property setter. The loops below write the existing entries
            // directly.
            CallerIDByInputMode = _callerIDByInputModes[0];

            foreach (SimpleConfigurationData data in _inputsMode) 
            {
                // Value and Description are copied into the existing entries. The objects
                // registered in CreateData stay the same instances.
                data.Value = _inputModes[0].Value;
                data.Description = _inputModes[0].Description;
            }

            foreach(SimpleConfigurationData data in _inputsDelay) 
            {
                // Delays return to "0", the same value CreateData gives them.
                data.Value = "0";
            }

        }

        /// <summary>
        /// Resets to default data.
        /// </summary>
        public override void ResetToDefaultData()
        {
            // This clears modes, delays and caller ID; location and input IDs are cleared below.
            ResetInputsDataToDefault();

            _locationID.Value = "";

            foreach (InputsConfigurationData data in _inputsID)
            {
                data.Value = "";
            }
        }

        /// <summary>
        /// Strategy to create data
        /// </summary>
        /// <param name="args"></param>
        protected override void CreateData(params object[] args)
        {
           
            // args[0] must be a boxed int, or the cast throws.
            int inputsNumber = (int) args[0];
            // Entries are added in this order: caller ID, location, then mode, delay and ID for
            // each input.
            CreateAndAddConfigurationEntry(
                out _callerIDByInputMode, _callerIDByInputModes[0].Name, _callerIDByInputModes[0].Value, _callerIDByInputModes[0].Description);
            // The location uses "#0", so it shares the "#n" naming with the input IDs, which use
            // "#1" to "#4".
            CreateAndAddConfigurationEntry(out _locationID, "#0", "", "");
            // The order of the static list matters here: blank, "not used", then inputs 1 to 4.
            // For example, 2 inputs take 2 + 2 = 4 entries: blank, "0", "1" and "2".
            _callerIDByInputModesCurrent = _callerIDByInputModes.Take(inputsNumber + 2).ToList().AsReadOnly();
            // i runs from 1 to inputsNumber, so the names carry 1-based input numbers.
            for (int i = 1; i < inputsNumber + 1; i++)
            {
                SimpleConfigurationData inputMode;
                CreateAndAddConfigurationEntry(out inputMode, String.Format(_inputModes[0].Name, i), _inputModes[0].Value, _inputModes[0].Description);
                _inputsMode.Add(inputMode);                

                SimpleConfigurationData inputDelay;
                CreateAndAddConfigurationEntry(out inputDelay, String.Format("ID{0}", i), "0", "");
                _inputsDelay.Add(inputDelay);

                InputsConfigurationData inputID;                
                CreateAndAddConfigurationEntry(out inputID, String.Format("#{0}", i), "", "");
                _inputsID.Add(inputID);
            }
        }
    }
}
