/*
 * Exposes one intercom button's settings as typed properties over string configuration entries:
 * five call numbers, a next-call delay, self-dial values and a time-zone window. CreateData builds
 * each entry with a key made from the appendix, and ResetToDefaultData writes back the same
 * defaults it uses. Getters and setters go through base helpers that receive a fixed range and
 * default. SelfClockChanged uses a flag so the time-zone window is blanked only once each time the
 * self clock is turned off.
 */
using System.Collections.Generic;
using Obmelor.SYLATO;

namespace Obmelor.SOLO {
	public class IntercomButtonModelView : ConfigurationModelView {
		/// <summary>
		/// Backing entry for a call number; the getter returns its raw string and the setter passes
		/// through the base phone-number helper with the property name.
		/// </summary>
		private SimpleConfigurationData _callNumber1;
		public string CallNumber1 {
			get { return _callNumber1.Value; }
			set { SetPhoneNumberStringProperty( "CallNumber1", _callNumber1, value ); }
		}

		private SimpleConfigurationData _callNumber2;
		public string CallNumber2 {
			get { return _callNumber2.Value; }
			set { SetPhoneNumberStringProperty( "CallNumber2", _callNumber2, value ); }

		}

		private SimpleConfigurationData _callNumber3;
		public string CallNumber3 {
			get { return _callNumber3.Value; }
			set { SetPhoneNumberStringProperty( "CallNumber3", _callNumber3, value ); }
		}

		private SimpleConfigurationData _callNumber4;
		public string CallNumber4 {
			get { return _callNumber4.Value; }
			set { SetPhoneNumberStringProperty( "CallNumber4", _callNumber4, value ); }
		}

		private SimpleConfigurationData _callNumber5;
		public string CallNumber5 {
			get { return _callNumber5.Value; }
			set { SetPhoneNumberStringProperty( "CallNumber5", _callNumber5, value ); }
		}

		private SimpleConfigurationData _delayNextCall;

		public int DelayNextCall {
			// Passes the range 0 to 10000 and the fallback 15, the same 15 that CreateData and
			// ResetToDefaultData store.
			get { return GetIntProperty( _delayNextCall, 0, 10000, 15 ); }
			set { SetIntProperty( "DelayNextCall", _delayNextCall, value, 0, 10000 ); }
		}


		private SimpleConfigurationData _selfDialNumDelay;
		public int SelfDialNumDelay {
			get { return GetIntProperty( _selfDialNumDelay, 0, 10000, 10 ); }
			set { SetIntProperty( "SelfDialNumDelay", _selfDialNumDelay, value, 0, 10000 ); }
		}

		private SimpleConfigurationData _selfDialNum;
		public int SelfDialNum {
			get { return GetIntProperty( _selfDialNum, 0, 10000, 0 ); }
			set { SetIntProperty( "SelfDialNum", _selfDialNum, value, 0, 10000 ); }
		}


		/// <summary>
		/// Start and end share the range 0 to 24 and the default 0.
		/// </summary>
		private SimpleConfigurationData _timeZoneStart;
		public int TimeZoneStart {
			get { return GetIntProperty( _timeZoneStart, 0, 24, 0 ); }
			set { SetIntProperty( "TimeZoneStart", _timeZoneStart, value, 0, 24 ); }
		}

		private SimpleConfigurationData _timeZoneEnd;
		public int TimeZoneEnd {
			get { return GetIntProperty( _timeZoneEnd, 0, 24, 0 ); }
			set { SetIntProperty( "TimeZoneEnd", _timeZoneEnd, value, 0, 24 ); }
		}

		/// <summary>
		/// Starts true, so a disable call before any enable leaves the time-zone entries untouched.
		/// </summary>
		private bool _timeZonesResetToEmpty = true;


		public IntercomButtonModelView( string appendix, IList<ConfigurationData> modelData )
			: base( modelData, appendix ) {	}

		/// <summary>
		/// Restores the same values CreateData gives; the time zones go back to "0", not the empty
		/// string that SelfClockChanged writes.
		/// </summary>
		public override void ResetToDefaultData() {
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

		protected override void CreateData( params object[] args ) {

			// With appendix "A" the keys become ATN1 to ATN5, RTNA, SDDA, SDNA, TZSA and TZEA; a
			// non-string argument yields null, which string.Format writes as empty.
			string appendix = args[0] as string;

			CreateAndAddConfigurationEntry( out _callNumber1, string.Format( "{0}TN1", appendix ), "", "" );
			CreateAndAddConfigurationEntry( out _callNumber2, string.Format( "{0}TN2", appendix ), "", "" );
			CreateAndAddConfigurationEntry( out _callNumber3, string.Format( "{0}TN3", appendix ), "", "" );
			CreateAndAddConfigurationEntry( out _callNumber4, string.Format( "{0}TN4", appendix ), "", "" );
			CreateAndAddConfigurationEntry( out _callNumber5, string.Format( "{0}TN5", appendix ), "", "" );
			CreateAndAddConfigurationEntry( out _delayNextCall, string.Format( "RTN{0}", appendix ), "15", "" );
			CreateAndAddConfigurationEntry( out _selfDialNumDelay, string.Format( "SDD{0}", appendix ), "10", "" );
			CreateAndAddConfigurationEntry( out _selfDialNum, string.Format( "SDN{0}", appendix ), "0", "" );
			CreateAndAddConfigurationEntry( out _timeZoneStart, string.Format( "TZS{0}", appendix ), "0", "" );
			CreateAndAddConfigurationEntry( out _timeZoneEnd, string.Format( "TZE{0}", appendix ), "0", "" );
		}


		/// <summary>
		/// Trace from construction: false does nothing, true clears the flag, the next false blanks
		/// both time-zone values and sets the flag, and a repeated false does nothing until true
		/// comes again.
		/// </summary>
		internal void SelfClockChanged( bool enabled ) {
			if( enabled && _timeZonesResetToEmpty ) {
				_timeZonesResetToEmpty = false;
			} else if( !enabled && !_timeZonesResetToEmpty ) {
				_timeZoneStart.Value = "";
				_timeZoneEnd.Value = "";
				_timeZonesResetToEmpty = true;
			}
		}
	}
}
