/*
 * Exposes one intercom button's settings (five call numbers, three integer dial and delay values,
 * a start and end hour) as bindable properties over SimpleConfigurationData entries. CreateData
 * makes each entry under a key built from the appendix, and the properties read and write those
 * entries through base-class helpers with fixed bounds. ResetToDefaultData rewrites the same
 * default strings CreateData supplies. SelfClockChanged, called by the presenter, blanks both hour
 * entries when the self-updating clock goes from enabled to disabled.
 */
using System;
using System.Collections.Generic;

namespace Obmelor.SYLATO
{
    public class IntercomButtonModelView : ConfigurationModelView
    {
        /// <summary>
        /// Assigned by CreateData through out parameters; every property dereferences its entry, so
        /// the entries must exist before any property is read or written.
        /// </summary>
        private SimpleConfigurationData _callNumber1;
        private SimpleConfigurationData _callNumber2;
        private SimpleConfigurationData _callNumber3;
        private SimpleConfigurationData _callNumber4;
        private SimpleConfigurationData _callNumber5;
        private SimpleConfigurationData _delayNextCall;
        private SimpleConfigurationData _selfDialNumDelay;
        private SimpleConfigurationData _selfDialNum;
        private SimpleConfigurationData _timeZoneStart;
        private SimpleConfigurationData _timeZoneEnd;

        #region Properties

        /// <summary>
        /// Call numbers are returned as the stored string with no conversion; their default is the
        /// empty string.
        /// </summary>
        public string CallNumber1
        {
            get
            {
                return _callNumber1.Value;
            }
            set
            {
                SetPhoneNumberStringProperty("CallNumber1", _callNumber1, value);
            }
        }

        public string CallNumber2
        {
            get
            {
                return _callNumber2.Value;
            }
            set
            {
                SetPhoneNumberStringProperty("CallNumber2", _callNumber2, value);
            }
        }

        public string CallNumber3
        {
            get
            {
                return _callNumber3.Value;
            }
            set
            {
                SetPhoneNumberStringProperty("CallNumber3", _callNumber3, value);
            }
        }

        public string CallNumber4
        {
            get
            {
                return _callNumber4.Value;
            }
            set
            {
                SetPhoneNumberStringProperty("CallNumber4", _callNumber4, value);
            }
        }

        public string CallNumber5
        {
            get
            {
                return _callNumber5.Value;
            }
            set
            {
                SetPhoneNumberStringProperty("CallNumber5", _callNumber5, value);
            }
        }

        /// <summary>
        /// Getter and setter pass the same 0..10000 range, equal to the Maximum of the bound
        /// NumericUpDown in the view; the getter's last argument, 15, is the default CreateData and
        /// ResetToDefaultData store.
        /// </summary>
        public int DelayNextCall
        {
            get
            {
                return GetIntProperty(_delayNextCall, 0, 10000, 15);
            }
            set
            {
                SetIntProperty("DelayNextCall", _delayNextCall, value, 0, 10000);
            }
        }

        public int SelfDialNumDelay
        {
            get
            {
                return GetIntProperty(_selfDialNumDelay, 0, 10000, 10);
            }
            set
            {
                SetIntProperty("SelfDialNumDelay", _selfDialNumDelay, value, 0, 10000);
            }
        }

        public int SelfDialNum
        {
            get
            {
                return GetIntProperty(_selfDialNum, 0, 10000, 0);
            }
            set
            {
                SetIntProperty("SelfDialNum", _selfDialNum, value, 0, 10000);
            }
        }

        /// <summary>
        /// The 0..24 range matches the Maximum of the bound track bars; start and end are each
        /// checked only against that range.
        /// </summary>
        public int TimeZoneStart
        {
            get
            {
                return GetIntProperty(_timeZoneStart, 0, 24, 0);
            }
            set
            {
                SetIntProperty("TimeZoneStart", _timeZoneStart, value, 0, 24);
            }
        }

        public int TimeZoneEnd
        {
            get
            {
                return GetIntProperty(_timeZoneEnd, 0, 24, 0);
            }
            set
            {
                SetIntProperty("TimeZoneEnd", _timeZoneEnd, value, 0, 24);
            }
        }

        #endregion

        public IntercomButtonModelView(
            string appendix, IList<ConfigurationData> modelData)
            : base(modelData, appendix)
        {
        }

        /// <summary>
        /// Writes the defaults straight to the entries and leaves the SelfClockChanged flag
        /// untouched, so after a reset both hours read "0", not empty.
        /// </summary>
        public override void ResetToDefaultData()
        {
            _callNumber1.Value = "";
            _callNumber2.Value = "";
            _callNumber3.Value = "";
            _callNumber4.Value = "";
            _callNumber5.Value = "";
            _delayNextCall.Value = "15";
            _selfDialNumDelay.Value = "10";
            _selfDialNum.Value = "0";
            _timeZoneStart.Value = "0";
            _timeZoneEnd.Value = "0";
        }

        /// <summary>
        /// Call-number keys put the appendix first and the others put it last: appendix "2" gives
        /// "2TN1".."2TN5", then "RTN2", "SDD2", "SDN2", "TZS2", "TZE2". If args[0] is not a string,
        /// as yields null and String.Format writes it as empty, giving "TN1" and "RTN".
        /// </summary>
        protected override void CreateData(params object[] args)
        {
            string appendixMV = args[0] as string;

            CreateAndAddConfigurationEntry(
              out this._callNumber1, String.Format("{0}TN1", appendixMV), "", "");
            CreateAndAddConfigurationEntry(
              out this._callNumber2, String.Format("{0}TN2", appendixMV), "", "");
            CreateAndAddConfigurationEntry(
              out this._callNumber3, String.Format("{0}TN3", appendixMV), "", "");
            CreateAndAddConfigurationEntry(
              out this._callNumber4, String.Format("{0}TN4", appendixMV), "", "");
            CreateAndAddConfigurationEntry(
              out this._callNumber5, String.Format("{0}TN5", appendixMV), "", "");
            CreateAndAddConfigurationEntry(
              out this._delayNextCall, String.Format("RTN{0}", appendixMV), "15", "");
            CreateAndAddConfigurationEntry(
              out this._selfDialNumDelay, String.Format("SDD{0}", appendixMV), "10", "");
            CreateAndAddConfigurationEntry(
              out this._selfDialNum, String.Format("SDN{0}", appendixMV), "0", "");
            CreateAndAddConfigurationEntry(
              out this._timeZoneStart, String.Format("TZS{0}", appendixMV), "0", "");
            CreateAndAddConfigurationEntry(
              out this._timeZoneEnd, String.Format("TZE{0}", appendixMV), "0", "");
        }

        /// <summary>
        /// Starts true, so a disable that arrives before any enable changes nothing.
        /// </summary>
        private bool _timeZonesResetToEmpty = true;
        /// <summary>
        /// Acts only on transitions, and repeated calls with the same value do nothing. An enable
        /// clears the flag; the next disable blanks both hours and sets it again. The empty strings
        /// go to the entries directly, not through the TimeZoneStart/TimeZoneEnd setters and their
        /// 0..24 check.
        /// </summary>
        internal void SelfClockChanged(bool enabled)
        {
            if (enabled && _timeZonesResetToEmpty)
            {
                _timeZonesResetToEmpty = false;
            }
            else if(!enabled && !_timeZonesResetToEmpty)
            {
                _timeZoneStart.Value = "";
                _timeZoneEnd.Value = "";
                _timeZonesResetToEmpty = true;
            }
        }
    }
}
