/*
 * Maps three device log settings onto string-valued configuration entries created in CreateData
 * under the keys "ALC", "LOGN" and "LOGI", and exposes them as typed properties whose getters and
 * setters go through base-class helpers. AutoLogClear stores "1" or "0", LastEvents is passed the
 * bounds 1 and 10000, and LogMode is resolved against the shared LogModes list.
 */
using System.Collections.Generic;

namespace Obmelor.SYLATO
{
	public class LogModelView : ConfigurationModelView
	{
		#region private fields
		/// <summary>
		/// Built once in the static constructor and shared by all instances; its Value strings "0",
		/// "1" and "2" are the values that the LOGI entry is compared against.
		/// </summary>
		private static List<SimpleConfigurationData> _logModes;

		private SimpleConfigurationData _autoLogClear;
		private SimpleConfigurationData _lastEvents;
		private SimpleConfigurationData _logMode;
		#endregion

		#region public properties
		public IEnumerable<ConfigurationData> LogModes
		{
			get
			{
				return _logModes;
			}
		}

		public bool AutoLogClear
		{
		    get { return GetSimpleBoolProperty(_autoLogClear, "1", "0", true); }
		    set { SetSimpleBoolProperty("AutoLogClear", _autoLogClear, value, "1", "0"); }
		}

	    public SimpleConfigurationData LastEventsCfg
	    {
	        get { return _lastEvents; }
	    }

	    public ConfigurationData LogMode
	    {
	        get { return GetConfigurationDataPropertyFromList(_logMode, _logModes, 0); }
	        set { SetConfigurationDataProperty("LogMode", _logMode, value); }
	    }

	    public int LastEvents
	    {
            // The getter and setter are given the same bounds of 1 and 10000, so reading and
            // writing use one range.
            get { return GetIntProperty(_lastEvents, 1, 10000, 1); }
            set { SetIntProperty("LastEvents", _lastEvents, value, 1, 10000); }
	    }
		#endregion

		#region constructor
		public LogModelView( IList<ConfigurationData> modelData ) :
			base( modelData, null )
		{
		}

		static LogModelView()
		{
			_logModes = new List<SimpleConfigurationData>();
			_logModes.Add( new SimpleConfigurationData
				{
					Name = "",
					Value = "0",
					Description = Properties.Resources.EventLogOff
				} );
			_logModes.Add( new SimpleConfigurationData
				{
					Name = "",
					Value = "1",
					Description = Properties.Resources.EventLogOnFlash
				} );
			_logModes.Add( new SimpleConfigurationData
				{
					Name = "",
					Value = "2",
					Description = Properties.Resources.EventLogOnUsb
				} );
		}
		#endregion

		#region public methods
		/// <summary>
		/// reset to default data values
		/// </summary>
		public override void ResetToDefaultData()
		{
			// Restores ALC and LOGN to the "1" they get in CreateData; the LOGI entry is not
			// changed here.
			_autoLogClear.Value = "1";
			_lastEvents.Value = "1";
		}
		#endregion

		#region protected methods
		/// <summary>
		/// create all data
		/// </summary>
		/// <param name="args"></param>
		protected override void CreateData( params object[] args )
		{
			// The out arguments assign the backing fields, which every property and
			// ResetToDefaultData dereference, so this must have run before they are used.
			CreateAndAddConfigurationEntry( out _autoLogClear, "ALC", "1", "" );
			CreateAndAddConfigurationEntry( out _lastEvents, "LOGN", "1", "" );
			CreateAndAddConfigurationEntry( out _logMode, "LOGI", "0", "" );
		}
		#endregion
	}
}
