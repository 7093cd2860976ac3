/*
 * Presents the input settings of a device configuration as bindable properties: modes picked from
 * fixed option lists, delays with bounds 0 and 10000, and text IDs. The static constructor builds
 * the shared option lists once. CreateData then adds one configuration entry per setting, seeded
 * from the first entry of its list, and adds the close-pulse, second-input and Input2ID entries
 * only when two inputs are shown. Getters and setters pass these entry fields to base-class
 * helpers. Picking a close-pulse mode other than the first resets the caller-ID and input
 * settings, and the presenter calls NotifyAfterConfigurationChange after model data changes.
 */
using Obmelor.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Obmelor.SYLATO
{
    public class InputsModelView : ConfigurationModelView
    {
        #region Fields

        /// <summary>
        /// Option lists shared by every instance. Within each list all entries share one Name and
        /// differ only by Value, so the Value is what tells options apart.
        /// </summary>
        private static List<SimpleConfigurationData> _closePulseToGateModes;
        private static List<SimpleConfigurationData> _callerIDByInputModes;
        private static List<SimpleConfigurationData> _input1Modes;
        private static List<SimpleConfigurationData> _input2Modes;

        /// <summary>
        /// Copy of the constructor flag that the getters and reset methods check before using
        /// second-input options or fields.
        /// </summary>
        private bool _showInput2;
                
		/// <summary>
		/// Entries created by CreateData. The close-pulse, second-input and Input2ID fields stay
		/// null when showInput2 is false, so the reset code checks _showInput2 before writing to
		/// them.
		/// </summary>
		private SimpleConfigurationData _closePulseToGateMode;
		private SimpleConfigurationData _callerIDByInputMode;
		private SimpleConfigurationData _input1Mode;
		private SimpleConfigurationData _input2Mode;
		private SimpleConfigurationData _closePulseDelay;
		private SimpleConfigurationData _input1Delay;
		private SimpleConfigurationData _input2Delay;    
		private InputsConfigurationData _locationID;
		private InputsConfigurationData _input1ID;
		private InputsConfigurationData _input2ID;

		#endregion
        
        #region Properties

        #region Lists Properties

        /// <summary>
        /// Returns a read-only wrapper over the shared list, so bindings can't add options to or
        /// remove them from the list every instance uses.
        /// </summary>
        public static IEnumerable<ConfigurationData> ClosePulseToGateModes
        {
            get { return _closePulseToGateModes.AsReadOnly(); }
        }

        public IEnumerable<ConfigurationData> CallerIDByInputModes
        {
            get 
            {
                // With one input, Take(3) keeps the entries with Values "", "0" and "1" and drops
                // "2", the option that ties caller ID to input 2. A new shortened copy is built on
                // each get.
                if (_showInput2) return _callerIDByInputModes.AsReadOnly();
                else return _callerIDByInputModes.Take(3).ToList().AsReadOnly();
            }
        }

        public static IEnumerable<ConfigurationData> Input1Modes
        {
            get { return _input1Modes.AsReadOnly(); }
        }

        public static IEnumerable<ConfigurationData> Input2Modes
        {
            get { return _input2Modes.AsReadOnly(); }
        }

        #endregion

        #region Config Data Properties

        /// <summary>
        /// The getter passes the stored entry, its option list and index 0 to the base helper, and
        /// the other mode properties follow the same pattern.
        /// </summary>
        public ConfigurationData ClosePulseToGateMode
        {
            get { return GetConfigurationDataPropertyFromList(_closePulseToGateMode, _closePulseToGateModes, 0); }
            set
            {
                SetConfigurationDataProperty("ClosePulseToGateMode", _closePulseToGateMode, value);

                // Picking the second option (Value "1") makes the mode not disabled. The caller-ID
                // and input modes then go back to their first entries and the delays to "0".
                // Picking "0" leaves the input settings as they are.
                if (!ClosePulseToGateModeDisabled)
                {
                    ResetInputsDataToDefault();
                }

                // ClosePulseToGateModeDisabled is computed from this property and has no setter of
                // its own, so its change is raised here by name.
                OnPropertyChanged("ClosePulseToGateModeDisabled");
            }
        }

        public bool ClosePulseToGateModeDisabled
        {
            get 
            {
                // The mode is disabled when its value equals that of the first list entry, "0",
                // which is the "feature not used" option. _closePulseToGateMode is created only
                // when showInput2 is true; without it the mode reads as that first entry.
                return string.Equals(ClosePulseToGateMode.Value, _closePulseToGateModes[0].Value);
            }
        }

        public ConfigurationData CallerIDByInputMode
        {
            get { return GetConfigurationDataPropertyFromList(_callerIDByInputMode, _callerIDByInputModes, 0); }
            set { SetConfigurationDataProperty("CallerIDByInputMode", _callerIDByInputMode, value); }
        }

        public ConfigurationData Input1Mode
        {
            get { return GetConfigurationDataPropertyFromList(_input1Mode, _input1Modes, 0); }
            set { SetConfigurationDataProperty("Input1Mode", _input1Mode, value); }
        }

        public ConfigurationData Input2Mode
        {
            get { return GetConfigurationDataPropertyFromList(_input2Mode, _input2Modes, 0); }
            set { SetConfigurationDataProperty("Input2Mode", _input2Mode, value); }
        }

        /// <summary>
        /// Each delay getter and setter passes the same bounds, 0 and 10000, to the base helpers.
        /// The "0" that CreateData and the resets store lies inside them.
        /// </summary>
        public int ClosePulseDelay
        {
            get { return GetIntProperty(_closePulseDelay, 0, 10000, 60); }
            set { SetIntProperty("ClosePulseDelay", _closePulseDelay, value, 0, 10000); }
        }

        public int Input1Delay
        {
            get { return GetIntProperty(_input1Delay, 0, 10000, 60); }
            set { SetIntProperty("Input1Delay", _input1Delay, value, 0, 10000); }
        }

        public int Input2Delay
        {
            get { return GetIntProperty(_input2Delay, 0, 10000, 60); }
            set { SetIntProperty("Input2Delay", _input2Delay, value, 0, 10000); }
        }

        /// <summary>
        /// The ID getters read the entry's Value directly, with no base helper. Writes go through
        /// SetStringProperty with the property name.
        /// </summary>
        public string LocationID
        {
            get { return _locationID.Value; }
            set { SetStringProperty("LocationID", _locationID, value);  }
        }

        public string Input1ID
        {
            get { return _input1ID.Value; }
            set { SetStringProperty("Input1ID", _input1ID, value); }
        }

        public string Input2ID
        {
            get { return _input2ID.Value; }
            set { SetStringProperty("Input2ID", _input2ID, value); }
        }

        #endregion

        #endregion

        #region Constructor
        
        /// <summary>
        /// Runs once before the type is first used. Index 0 of each list is the default that
        /// CreateData and the reset methods use. The Input1 and Input2 lists carry the same
        /// descriptions for Values 0 to 6 and differ only in Name.
        /// </summary>
        static InputsModelView()
        {
            _closePulseToGateModes = new List<SimpleConfigurationData>();

            _closePulseToGateModes.Add(new SimpleConfigurationData()
            {
                Name = "CLPRI",
                Value = "0",
                Description = Resources.FeatureNotUsed
            });

            _closePulseToGateModes.Add(new SimpleConfigurationData()
            {
                Name = "CLPRI",
                Value = "1",
                Description = Resources.Input1SafetySensorInput2ClosedSensor
            });

            // Order matters: CallerIDByInputModes drops everything after the third entry, so the
            // input-2 option has to stay last in this list.
            _callerIDByInputModes = new List<SimpleConfigurationData>();

            _callerIDByInputModes.Add(new SimpleConfigurationData()
            {
                Name = "CLPI",
                Value = "",
                Description = ""
            });

            _callerIDByInputModes.Add(new SimpleConfigurationData()
            {
                Name = "CLPI",
                Value = "0",
                Description = Resources.InputsNotUsedByCallerID
            });

            _callerIDByInputModes.Add(new SimpleConfigurationData()
            {
                Name = "CLPI",
                Value = "1",
                Description = Resources.Input1EnablesCallerID
            });

            _callerIDByInputModes.Add(new SimpleConfigurationData()
            {
                Name = "CLPI",
                Value = "2",
                Description = Resources.Input2EnablesCallerID
            });

            _input1Modes = new List<SimpleConfigurationData>();
            _input1Modes.Add(new SimpleConfigurationData()
            {
                Name = "IN1",
                Value = "",
                Description = ""
            });
            _input1Modes.Add(new SimpleConfigurationData()
            {
                Name = "IN1",
                Value = "0",
                Description = Resources.NormallyOpenNegativeTriggered
            });
            _input1Modes.Add(new SimpleConfigurationData()
            {
                Name = "IN1",
                Value = "1",
                Description = Resources.NormallyClosed
            });
            _input1Modes.Add(new SimpleConfigurationData()
            {
                Name = "IN1",
                Value = "2",
                Description = Resources.NormallyOpenPositiveTriggered
            });
            _input1Modes.Add(new SimpleConfigurationData()
            {
                Name = "IN1",
                Value = "3",
                Description = Resources.NotUsed
            });
            _input1Modes.Add(new SimpleConfigurationData()
            {
                Name = "IN1",
                Value = "4",
                Description = Resources.NormallyOpenNegativeTriggeredSMSOnRestore
            });
            _input1Modes.Add(new SimpleConfigurationData()
            {
                Name = "IN1",
                Value = "5",
                Description = Resources.NormallyClosedSMSOnRestore
            });
            _input1Modes.Add(new SimpleConfigurationData()
            {
                Name = "IN1",
                Value = "6",
                Description = Resources.NormallyOpenPositiveTriggeredSMSOnRestore
            });

            _input2Modes = new List<SimpleConfigurationData>();
            _input2Modes.Add(new SimpleConfigurationData()
            {
                Name = "IN2",
                Value = "",
                Description = ""
            });
            _input2Modes.Add(new SimpleConfigurationData()
            {
                Name = "IN2",
                Value = "0",
                Description = Resources.NormallyOpenNegativeTriggered
            });
            _input2Modes.Add(new SimpleConfigurationData()
            {
                Name = "IN2",
                Value = "1",
                Description = Resources.NormallyClosed
            });
            _input2Modes.Add(new SimpleConfigurationData()
            {
                Name = "IN2",
                Value = "2",
                Description = Resources.NormallyOpenPositiveTriggered
            });
            _input2Modes.Add(new SimpleConfigurationData()
            {
                Name = "IN2",
                Value = "3",
                Description = Resources.NotUsed
            });
            _input2Modes.Add(new SimpleConfigurationData()
            {
                Name = "IN2",
                Value = "4",
                Description = Resources.NormallyOpenNegativeTriggeredSMSOnRestore
            });
            _input2Modes.Add(new SimpleConfigurationData()
            {
                Name = "IN2",
                Value = "5",
                Description = Resources.NormallyClosedSMSOnRestore
            });
            _input2Modes.Add(new SimpleConfigurationData()
            {
                Name = "IN2",
                Value = "6",
                Description = Resources.NormallyOpenPositiveTriggeredSMSOnRestore
            });
        }

        /// <summary>
        /// The base constructor also gets showInput2. _showInput2 is assigned only after that
        /// constructor returns, so anything it calls on this instance still sees false. CreateData
        /// reads the flag from its args rather than from this field.
        /// </summary>
        public InputsModelView(IList<ConfigurationData> modelData, bool showInput2) 
            : base(modelData, showInput2)
        {
            _showInput2 = showInput2;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the caller-ID and input modes through their property setters, but writes the delay
        /// entries' Value directly instead of going through Input1Delay and Input2Delay, so
        /// SetIntProperty is skipped for them.
        /// </summary>
        private void ResetInputsDataToDefault()
        {
            CallerIDByInputMode = _callerIDByInputModes[0];
            Input1Mode = _input1Modes[0];
            _input1Delay.Value = "0";

            if (_showInput2)
            {
                Input2Mode = _input2Modes[0];
                _input2Delay.Value = "0";
            }
        }

        #endregion

        #region ModelView Members

        /// <summary>
        /// Order matters: the input reset runs first, then the close-pulse mode is set to its first
        /// entry. That entry is the disabled one, so the setter raises ClosePulseToGateModeDisabled
        /// without resetting the inputs a second time.
        /// </summary>
        public override void ResetToDefaultData()
        {
            ResetInputsDataToDefault();

            // The IDs are cleared by writing Value directly, which bypasses SetStringProperty.
            _locationID.Value = "";
            _input1ID.Value = "";

            if (_showInput2)
            {
                ClosePulseToGateMode = _closePulseToGateModes[0];
                _closePulseDelay.Value = "0";
                _input2ID.Value = "";
            }
        }

        /// <summary>
        /// Each mode entry copies Name, Value and Description from index 0 of its list, so a new
        /// model view starts at the same values ResetToDefaultData restores. Delays start at "0"
        /// and IDs start empty.
        /// </summary>
        protected override void CreateData(params object[] args)
        {
            bool showInput2 = (bool)args[0];
           
            CreateAndAddConfigurationEntry(out _callerIDByInputMode, 
                    _callerIDByInputModes[0].Name, _callerIDByInputModes[0].Value, _callerIDByInputModes[0].Description);
            CreateAndAddConfigurationEntry(out _input1Mode, 
                    _input1Modes[0].Name, _input1Modes[0].Value, _input1Modes[0].Description);
            CreateAndAddConfigurationEntry(out _input1Delay, "ID1", "0", "");
            CreateAndAddConfigurationEntry(out _locationID, "#0", "", "");
            CreateAndAddConfigurationEntry(out _input1ID, "#1", "", "");

            // The close-pulse, input-2 and Input2ID entries are created only in two-input mode,
            // and stay null otherwise.
            if (showInput2)
            {
                CreateAndAddConfigurationEntry(out _closePulseToGateMode, 
                    _closePulseToGateModes[0].Name, _closePulseToGateModes[0].Value, _closePulseToGateModes[0].Description);
                CreateAndAddConfigurationEntry(out _closePulseDelay, "CLPRT", "0", "");
                CreateAndAddConfigurationEntry(out _input2Mode, 
                    _input2Modes[0].Name, _input2Modes[0].Value, _input2Modes[0].Description);
                CreateAndAddConfigurationEntry(out _input2Delay, "ID2", "0", "");
                CreateAndAddConfigurationEntry(out _input2ID, "#2", "", "");
            }
        }

        #endregion
        
        #region Internal

        /// <summary>
        /// Notifies all PropertyChanged bindings after updating all Configuration Data properties in the Presenter.
        /// </summary>
        internal void NotifyAfterConfigurationChange()
        {
            // Updates that bypass the ClosePulseToGateMode setter don't raise this computed
            // property's name, so it is raised here as well.
            OnPropertyChanged("ClosePulseToGateModeDisabled");
        }

        #endregion
    }
}
