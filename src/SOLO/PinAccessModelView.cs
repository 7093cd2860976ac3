/*
 * Keeps pin-access settings as configuration entries: twenty output pins in two lists of ten, a
 * trade button input mode, a clock number and a start and end hour. CreateData builds every entry
 * and fills the backing fields. The public properties read and write those fields through
 * base-class helpers and raise change notifications. ResetToDefaultData blanks the values again.
 */
using System;
using System.Collections.Generic;
using Obmelor.SYLATO;
using System.ComponentModel;
using System.Collections;
using Obmelor.Properties;


namespace Obmelor.SOLO
{
    public class PinAccessModelView : ConfigurationModelView
    {
        #region Static Properties
    
        /// <summary>
        /// All three modes share the name "TBE" and differ only in value; entry 0, with an empty
        /// value, is the disabled mode.
        /// </summary>
        private static List<SimpleConfigurationData> _tradeButtonInputModes;
        /// <summary>
        /// AsReadOnly wraps the list, so callers can read the modes but cannot add or remove any.
        /// </summary>
        public static IList<SimpleConfigurationData> TradeButtonInputModes { get { return _tradeButtonInputModes.AsReadOnly(); } }    

        #endregion
    
        #region Private Stored Properties
        
        /// <summary>
        /// Each constructor call overwrites this field, so Instance returns the most recently
        /// created object.
        /// </summary>
        private static PinAccessModelView _instance;
        private SimpleConfigurationData _selfUpdatingClockNumber; 
        private SimpleConfigurationData _tradeButtonInput;
        private SimpleConfigurationData _timeZoneStart;
        private SimpleConfigurationData _timeZoneEnd;
        #endregion

        #region Computed Properties

     
        public BindingList<ConfigurationData> Output1Pins { get; private set; }
        public BindingList<ConfigurationData> Output2Pins { get; private set; }    
        
        public static PinAccessModelView Instance { get { return _instance; } }

        /// <summary>
        /// Also notifies TimeZoneEnabled, because that value depends on this number.
        /// </summary>
        public string SelfUpdatingClockNumber { get { return _selfUpdatingClockNumber.Value; } set { SetPhoneNumberStringProperty("SelfUpdatingClockNumber",_selfUpdatingClockNumber, value); OnPropertyChanged("TimeZoneEnabled");} }

        /// <summary>
        /// True only when both the clock number and the trade button value are non-empty, so
        /// choosing the disabled mode, whose value is "", turns it off.
        /// </summary>
        public bool TimeZoneEnabled { get { return !string.IsNullOrEmpty(_selfUpdatingClockNumber.Value) && !string.IsNullOrEmpty(_tradeButtonInput.Value); } }

        /// <summary>
        /// The getter passes the mode list so the stored value is matched to one of the three
        /// modes; the setter also notifies TimeZoneEnabled.
        /// </summary>
        public ConfigurationData TradeButtonInput { get { return GetConfigurationDataPropertyFromList(_tradeButtonInput, _tradeButtonInputModes, 0); } set { SetConfigurationDataProperty("TradeButtonInput", _tradeButtonInput, value); OnPropertyChanged("TimeZoneEnabled"); } }

        /// <summary>
        /// Both the getter and the setter pass the helpers a range of 0 to 24.
        /// </summary>
        public int TimeZoneStart { get { return GetIntProperty(_timeZoneStart, 0, 24, 0); } set { SetIntProperty("TimeZoneStart", _timeZoneStart, value, 0, 24); } }
        
        public int TimeZoneEnd { get { return GetIntProperty(_timeZoneEnd, 0, 24, 0); } set { SetIntProperty("TimeZoneEnd", _timeZoneEnd, value, 0, 24);  } }


        #endregion

        static PinAccessModelView()
        {
            _tradeButtonInputModes = new List<SimpleConfigurationData>();
            _tradeButtonInputModes.Add(new SimpleConfigurationData("TBE", "", Resources.Disabled));
            _tradeButtonInputModes.Add(new SimpleConfigurationData("TBE", "1", Resources.Input1));
            _tradeButtonInputModes.Add(new SimpleConfigurationData("TBE", "2", Resources.Input2));
        }

        public PinAccessModelView(IList<ConfigurationData> modelData) : base(modelData, null)        
        {
            _instance = this;
        }

        public override void ResetToDefaultData()
        {
            foreach (ConfigurationData cfg in Output1Pins)
            {
                cfg.Value = "";
            }
            foreach (ConfigurationData cfg in Output2Pins)
            {
                cfg.Value = "";
            }
            _selfUpdatingClockNumber.Value = "";            
            _timeZoneEnd.Value = "";
            _timeZoneStart.Value = "";
            // Goes through the property rather than the field, so change notifications for
            // TradeButtonInput and TimeZoneEnabled are raised.
            TradeButtonInput = _tradeButtonInputModes[0];
        }
    

        protected override void CreateData(params object[] args)
        {
            Output1Pins = new BindingList<ConfigurationData>();
            Output2Pins = new BindingList<ConfigurationData>();
            // i runs from 1 to 10, creating PIN1 to PIN10 with empty values and the number as the
            // description; the next loop does the same for PIN11 to PIN20.
            for (int i = 1; i < 11; i++)
            {
                SimpleConfigurationData cfg;
                CreateAndAddConfigurationEntry<SimpleConfigurationData>(out cfg, String.Format("PIN{0}",i), "", i.ToString());
                Output1Pins.Add(cfg);
            }
            for (int i = 11; i < 21; i++)
            {
                SimpleConfigurationData cfg;
                CreateAndAddConfigurationEntry<SimpleConfigurationData>(out cfg, String.Format("PIN{0}", i), "", i.ToString());
                Output2Pins.Add(cfg);
            }

            // The trade button entry starts as a copy of the disabled mode.
            CreateAndAddConfigurationEntry<SimpleConfigurationData>(out _tradeButtonInput, _tradeButtonInputModes[0].Name, _tradeButtonInputModes[0].Value, _tradeButtonInputModes[0].Description);
            CreateAndAddConfigurationEntry<SimpleConfigurationData>(out _selfUpdatingClockNumber, "UDC", "", "");
            // Both hour entries start at "0", while a reset sets them to "".
            CreateAndAddConfigurationEntry<SimpleConfigurationData>(out _timeZoneStart, "TBZS", "0", "");
            CreateAndAddConfigurationEntry<SimpleConfigurationData>(out _timeZoneEnd, "TBZE", "0", "");


        }
        


    }
}
