/*
 * Models one numbered output's configuration as a small state machine over two entries: OS<n>,
 * whose integer value encodes both the mode and the pulse length, and OP<n>, the normally-closed
 * flag. Three shared OutputState objects, held in enum order, each carry a display name, the
 * enabled flags for the pulse-length and call-disable controls, and an action that rewrites the
 * model when that state is entered. Choosing a mode by name through OutputMode, or re-reading
 * loaded data through NotifyAfterConfigurationChange, selects a state and runs its SetData, which
 * raises change notifications for both enabled flags. A stored value of 0 means disabled, 1
 * latching, and anything higher a timed pulse of that length.
 */
using System;
using System.Collections.Generic;
using Obmelor.Properties;

namespace Obmelor.SYLATO
{
    public class SingleOutputModelView:ConfigurationModelView
    {

        #region Private Classes

        /// <summary>
        /// The numeric values matter: Disabled and Latching equal the PulseDuration values that
        /// stand for them, and each value is used as an index into _outputStates.
        /// </summary>
        enum State
        {
            Disabled,
            Latching,
            TimedPulse
        }
        class OutputState
        {
            Action<SingleOutputModelView> _setData;

            /// <summary>
            /// Unknown enum values throw, so every constructed state has a SetData action.
            /// </summary>
            public OutputState(State s)
            {
                switch (s)
                {
                    case State.Disabled:
                        Name = Resources.Disabled;
                        PulseDurationEnabled = false;
                        DisableOutputByCallControlEnabled = false;
                        _setData = DisabledStateSetData;
                        break;
                    case State.Latching:
                        Name = Resources.Latching;
                        PulseDurationEnabled = false;
                        DisableOutputByCallControlEnabled = true;
                        _setData = LatchingStateSetData;
                        break;
                    case State.TimedPulse:
                        Name = Resources.TimedPulse;
                        PulseDurationEnabled = true;
                        DisableOutputByCallControlEnabled = true;
                        _setData = TimedPulseStateSetData;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("s");
                }
            }

            public String Name { get; private set; }
            public Boolean PulseDurationEnabled { get; private set; }
            public Boolean DisableOutputByCallControlEnabled { get; private set; }

            public void SetData(SingleOutputModelView mv)
            {
                _setData(mv);
            }

            /// <summary>
            /// Entering Disabled writes 0 to PulseDuration and drops the "R" suffix, so the stored
            /// data decodes back to Disabled.
            /// </summary>
            private void DisabledStateSetData(SingleOutputModelView mv)
            {
                NotifyChangedProperties(mv);
                mv.PulseDuration = 0;
                mv.DisableOutputByCall=false;
            }
            /// <summary>
            /// Writing 1 marks latching; the call-disable suffix is left as it was.
            /// </summary>
            private void LatchingStateSetData(SingleOutputModelView mv)
            {
                NotifyChangedProperties(mv);
                mv.PulseDuration = 1;
            }
            /// <summary>
            /// Leaves PulseDuration alone, so a loaded or entered duration of 2 or more stays in
            /// place.
            /// </summary>
            private void TimedPulseStateSetData(SingleOutputModelView mv)
            {
                NotifyChangedProperties(mv);
            }


            /// <summary>
            /// Raised on each state entry before any value is written; callers store the new state
            /// first, so listeners read the new state's flags.
            /// </summary>
            private void NotifyChangedProperties(SingleOutputModelView mv)
            {
                mv.OnPropertyChanged("PulseDurationEnabled");
                mv.OnPropertyChanged("DisableOutputByCallControlEnabled");
            }

            internal static OutputState FindStateByValue(SingleOutputModelView mv, List<OutputState> outputStates)
            {
                // Decodes the mode from PulseDuration: 0 gives index 0 (Disabled), 1 gives index 1
                // (Latching), and any value of 2 or more, say 500, maps to TimedPulse.
                if (mv.PulseDuration < (int)State.TimedPulse)
                {
                    return outputStates[mv.PulseDuration];
                }
                else
                    return outputStates[(int)State.TimedPulse];

            }
        }
        #endregion

        #region Static Members
        /// <summary>
        /// Built once in the same order as State, since states are looked up by casting a State to
        /// an index.
        /// </summary>
        private static List<OutputState> _outputStates;
        
        /// <summary>
        /// Set by CreateData, ResetToDefaultData, OutputMode and NotifyAfterConfigurationChange;
        /// the Name and flag getters read it.
        /// </summary>
        private OutputState _currentState;
        static SingleOutputModelView()
        {
            _outputStates = new List<OutputState>
            {
                new OutputState(State.Disabled),
                new OutputState(State.Latching),
                new OutputState(State.TimedPulse),

            };            
        }

        #endregion


        #region Data Accessors
		public static IEnumerable<String> OutputModes
		{
			get { return _outputStates.ConvertAll(m=>m.Name).AsReadOnly(); }
		}

		public String OutputMode
		{
			get { return _currentState.Name;}
			set {
				// The value must equal one of the OutputModes names; the state is stored before
				// SetData runs so its notifications report the new flags.
				_currentState = _outputStates.Find(st => String.Equals(st.Name, value));
                _currentState.SetData(this);
				OnPropertyChanged("OutputMode");
			}
		}


        private OutputModeConfigurationData _outputData;
        public Int32 PulseDuration
        {
            get
            {
                return GetIntProperty(_outputData, 0, 10000, 0);
            }
            set
            {
                SetIntProperty("PulseDuration", _outputData, value, 0, 10000);
            }
        }

        public Boolean PulseDurationEnabled
        {
            get { return _currentState.PulseDurationEnabled; }
        }

        public Boolean DisableOutputByCall
        {
            get
            {
                // The call-disable option is not a separate entry but the "R" suffix on the OS
                // entry.
                return String.Equals(_outputData.NameSuffix, "R");
            }
            set
            {
                _outputData.NameSuffix = value ? "R" : "";
                OnPropertyChanged("DisableOutputByCall");
            }
        }

        public Boolean DisableOutputByCallControlEnabled
        {
            get { return _currentState.DisableOutputByCallControlEnabled; }
        }

        private SimpleConfigurationData _outputNormallyClosed;
        public Boolean OutputNormallyClosed
        {
            get {
                return GetSimpleBoolProperty(_outputNormallyClosed, "1", "0", false);
            }
            set {
                SetSimpleBoolProperty("OutputNormallyClosed", _outputNormallyClosed, value, "1", "0");
            }
        }


        #endregion

		public SingleOutputModelView(IList<ConfigurationData> modelData, Int32 outputNumber)
			: base(modelData, outputNumber) { }

		public override void ResetToDefaultData()
		{
			// Returning to Disabled also writes 0 to PulseDuration and clears the "R" suffix
			// through SetData.
			_currentState = _outputStates[(int)State.Disabled];
			_currentState.SetData(this);
            OutputNormallyClosed = false;
		}

		protected override void CreateData(params object[] args)
		{
			Int32 outputNumber = (Int32) args[0];
            // Entry names carry the output number, so output 2 gives OS2 and OP2.
            CreateAndAddConfigurationEntry(out _outputData,String.Format("OS{0}",outputNumber), "0", "");
            CreateAndAddConfigurationEntry(out _outputNormallyClosed, String.Format("OP{0}", outputNumber), "0", "");
			// Starts in Disabled, which matches the "0" just stored and gives _currentState a
			// value once the entries exist.
			_currentState = _outputStates[(int)State.Disabled];
			_currentState.SetData(this);
		}

        internal void NotifyAfterConfigurationChange()
        {
            // Rebuilds the state from the stored PulseDuration after entry values change;
            // re-entering it rewrites only what that state fixes, which is 0 and no suffix for
            // Disabled and 1 for Latching.
            _currentState = OutputState.FindStateByValue(this, _outputStates);
            _currentState.SetData(this);
        }
    }
}
