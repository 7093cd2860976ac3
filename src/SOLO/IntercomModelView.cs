/*
 * Exposes the intercom's shared audio and timing settings as typed properties over string entries
 * keyed MIC, SPK, LOT, MUT, BUZ and UDC. Levels and line-open time go through the base int helpers
 * with fixed ranges and defaults. The mute flags are stored as "1" and "0". The clock number
 * drives a derived SelfUpdatingClockEnabled flag, whose change is raised both by the number's
 * setter and after outside data changes.
 */
using System.Collections.Generic;
using Obmelor.SYLATO;

namespace Obmelor.SOLO {
	public class IntercomModelView : ConfigurationModelView {

		private SimpleConfigurationData _microphoneLevel;
		public int MicrophoneLevel {
			get { return GetIntProperty( _microphoneLevel, 0, 40, 15 ); }
			set { SetIntProperty( "MicrophoneLevel", _microphoneLevel, value, 0, 40 ); }
		}
		
		private SimpleConfigurationData _speakerLevel;
		public int SpeakerLevel {
			get { return GetIntProperty( _speakerLevel, 0, 20, 10 ); }
			set { SetIntProperty( "SpeakerLevel", _speakerLevel, value, 0, 20 ); }
		}

		private SimpleConfigurationData _lineOpenTime;
		public int LineOpenTime {
			get { return GetIntProperty( _lineOpenTime, 0, 10000, 60 ); }
			set { SetIntProperty( "LineOpenTime", _lineOpenTime, value, 0, 10000 ); }
		}

		private SimpleConfigurationData _muteRinging;
		public bool MuteRinging {
			get { return GetSimpleBoolProperty( _muteRinging, "1", "0", false ); }
			set { SetSimpleBoolProperty( "MuteRinging", _muteRinging, value, "1", "0" ); }
		}

		private SimpleConfigurationData _muteBeepSound;
		public bool MuteBeepSound {
			get { return GetSimpleBoolProperty( _muteBeepSound, "1", "0", false ); }
			set { SetSimpleBoolProperty( "MuteBeepSound", _muteBeepSound, value, "1", "0" ); }
		}

		private SimpleConfigurationData _selfUpdatingClockNumber;
		public string SelfUpdatingClockNumber {
			get { return _selfUpdatingClockNumber.Value; }
			set {
				SetPhoneNumberStringProperty( "SelfUpdatingClockNumber", _selfUpdatingClockNumber, value );
				// SelfUpdatingClockEnabled has no setter of its own, so its change is raised here
				// as well.
				OnPropertyChanged( "SelfUpdatingClockEnabled" );
			}
		}

		public bool SelfUpdatingClockEnabled {
			// True for any non-empty stored number, false for null or empty.
			get { return !string.IsNullOrEmpty( _selfUpdatingClockNumber.Value ); }
		}

		public IntercomModelView( IList<ConfigurationData> modelData )
			: base( modelData, null ) {
		}

		/// <summary>
		/// Leaves the self-updating clock number as it is.
		/// </summary>
		public override void ResetToDefaultData() {
			_microphoneLevel.Value = "15";
			_speakerLevel.Value = "10";
			_lineOpenTime.Value = "60";
			_muteRinging.Value = "0";
			_muteBeepSound.Value = "0";
		}

		protected override void CreateData( params object[] args ) {
			CreateAndAddConfigurationEntry( out _microphoneLevel, "MIC", "15", "" );
			CreateAndAddConfigurationEntry( out _speakerLevel, "SPK", "10", "" );
			CreateAndAddConfigurationEntry( out _lineOpenTime, "LOT", "60", "" );
			CreateAndAddConfigurationEntry( out _muteRinging, "MUT", "0", "" );
			CreateAndAddConfigurationEntry( out _muteBeepSound, "BUZ", "0", "" );
			CreateAndAddConfigurationEntry( out _selfUpdatingClockNumber, "UDC", "", "" );
		}


		/// <summary>
		/// The presenter calls this after the model data changes, because the number can change
		/// without going through its setter.
		/// </summary>
		internal void NotifyAfterConfigurationChange() {
			OnPropertyChanged( "SelfUpdatingClockEnabled" );
		}
	}
}
