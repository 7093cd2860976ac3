/*
 * Presents a device's output-assignment settings as bindable properties over a list of
 * configuration entries, with each trigger choosing from one shared list of modes. CreateData
 * reads the output-2 flag as args[0], the same value the constructor hands to the base
 * constructor, and creates the entries OD1, OD3, OD4 and WOM, plus OD2 only when output 2 is
 * shown, each with the value "0". The mode properties read and write their entries through base
 * helpers together with the shared mode list, while WiegandAccessControl stores a bool as "1" or
 * "0". ResetToDefaultData puts each created entry back to the not-used mode or false.
 */
using System;
using System.Collections.Generic;
using Obmelor.Properties;
using System.ComponentModel;
using System.Linq;

namespace Obmelor.SYLATO
{
    public class OutputsModelView:ConfigurationModelView
    {
        /// <summary>
        /// Copied from the constructor argument; CommonOutputModes and ResetToDefaultData use it to
        /// leave output 2 out.
        /// </summary>
        private bool _showOutput2;

		/// <summary>
		/// Shared by every instance and filled once by the static constructor: index 0 is the
		/// not-used mode with value "0", then output 1 with "1" and output 2 with "2".
		/// </summary>
		private static List<SimpleConfigurationData> _commonOutputModes=new List<SimpleConfigurationData>();


        #region Data Accessor

		public IEnumerable<ConfigurationData> CommonOutputModes
		{
			get { 
				// Without output 2 only the first two modes (not used, output 1) are offered, as a
				// new read-only copy; otherwise the whole shared list is wrapped read-only.
				if(!_showOutput2)
					return _commonOutputModes.Take(2).ToList().AsReadOnly();
				return _commonOutputModes.AsReadOnly(); 
			}
		}

		private SimpleConfigurationData _gsmNetworkError;
		public ConfigurationData GsmNetworkError
		{
			get {
				// Each mode property passes its own entry, the shared mode list and index 0 to the
				// base helper, and each setter names itself by string.
				return GetConfigurationDataPropertyFromList<SimpleConfigurationData>(_gsmNetworkError,
                    _commonOutputModes, 0);
			}
			set {
				SetConfigurationDataProperty("GsmNetworkError", _gsmNetworkError, value);
			}
		}

		private SimpleConfigurationData _unauthorisedCall;
		public ConfigurationData UnauthorisedCall
		{
			get {
				return GetConfigurationDataPropertyFromList<SimpleConfigurationData>(_unauthorisedCall,
                    _commonOutputModes, 0);
			}
			set {
				SetConfigurationDataProperty("UnauthorisedCall", _unauthorisedCall, value);
			}
		}

        private SimpleConfigurationData _input1Activate;
        public ConfigurationData Input1Activate
        {
            get
            {
                return GetConfigurationDataPropertyFromList<SimpleConfigurationData>(_input1Activate,
                    _commonOutputModes, 0);
            }
            set
            {
                SetConfigurationDataProperty("Input1Activate", _input1Activate, value);
            }
        }

        private SimpleConfigurationData _input2Activate;
        public ConfigurationData Input2Activate
        {
            get
            {
                return GetConfigurationDataPropertyFromList<SimpleConfigurationData>(_input2Activate,
                    _commonOutputModes, 0);
            }
            set
            {
                SetConfigurationDataProperty("Input2Activate", _input2Activate, value);
            }
        }

        private SimpleConfigurationData _callerIDActivates;
        public ConfigurationData CallerIDActivates
        {
            get { return GetConfigurationDataPropertyFromList<SimpleConfigurationData>(_callerIDActivates, _commonOutputModes, 0); }
            set { SetConfigurationDataProperty("CallerIDActivates", _callerIDActivates, value); }
        }

        private SimpleConfigurationData _wiegandAccessControl;

        public Boolean WiegandAccessControl
        {
            get
            {
                // Stored as the text "1" or "0" on the WOM entry.
                return GetSimpleBoolProperty(_wiegandAccessControl, "1", "0", false);
            }
            set
            {
                SetSimpleBoolProperty("WiegandAccessControl", _wiegandAccessControl, value, "1", "0");
            }
        }
        #endregion

        static OutputsModelView()
        {
            _commonOutputModes.Add(new SimpleConfigurationData() { Name = "", Value = "0", Description = Resources.NotUsed });
            _commonOutputModes.Add(new SimpleConfigurationData() { Name = "", Value = "1", Description = Resources.Output1 });
            _commonOutputModes.Add(new SimpleConfigurationData() { Name = "", Value = "2", Description = Resources.Output2 });
        }

        /// <summary>
        /// _showOutput2 is assigned only after base(...) has finished, so anything the base
        /// constructor runs still sees it as false; CreateData takes the flag from args[0] instead.
        /// </summary>
        public OutputsModelView(IList<ConfigurationData> modelData, Boolean showOutput2): 
            base(modelData, showOutput2) { _showOutput2 = showOutput2;}



        public override void ResetToDefaultData()
        {
            // Index 0 is the not-used mode with value "0", so these assignments mark each output
            // trigger as unused.
            GsmNetworkError=_commonOutputModes[0];
            UnauthorisedCall=_commonOutputModes[0];
            Input1Activate = _commonOutputModes[0];
            // Writes the raw entry value directly instead of going through the
            // WiegandAccessControl setter; "0" reads back as false.
            _wiegandAccessControl.Value = "0";
            
            // The OD2 entry and _input2Activate exist only when output 2 was shown at creation, so
            // the reset skips Input2Activate otherwise.
            if (_showOutput2)
            {
                Input2Activate = _commonOutputModes[0];
            }

        }

        protected override void CreateData(params object[] args)
        {
            // A first argument that is not a Boolean makes this cast throw.
            Boolean showOutput2 = (Boolean)args[0];
            CreateAndAddConfigurationEntry(out _gsmNetworkError, "OD3", "0", "");
            CreateAndAddConfigurationEntry(out _unauthorisedCall, "OD4", "0", "");
            CreateAndAddConfigurationEntry(out _input1Activate, "OD1", "0", "");
            CreateAndAddConfigurationEntry(out _wiegandAccessControl, "WOM", "0", "");
             
            // Without output 2 no OD2 entry is added and _input2Activate stays null.
            if (showOutput2)
            {
                   CreateAndAddConfigurationEntry(out _input2Activate, "OD2", "0", "");
            }
           
        }
    }
}
