/*
 * Two view models edit one shared list of configuration entries. AdministrationModelView creates
 * eight entries LN1 to LN8 and builds five AdministratorData objects, each with its own TN entry.
 * It then adds the ADF, TST and SL entries. Every AdministratorData receives the same LN list and
 * maps its eight bool properties onto those entries, passing its Number to the shared-bool
 * helpers. The LN list must be filled before the administrators are constructed, because each one
 * reads indexes 0 to 7 from it.
 */
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;

using Obmelor.SYLATO;

namespace Obmelor.SOLO
{
public class AdministrationModelView : ConfigurationModelView 
{
	/// <summary>
	/// Filled in CreateData and handed to every administrator, so each LN entry carries the flags
	/// of all five administrators together.
	/// </summary>
	private List<SimpleConfigurationData> _lnParameters = new List<SimpleConfigurationData>();

	private SimpleConfigurationData _autoCall;
    
	public int AutoCall
	{
		// Bounds 0 and 1000 with fallback 0 are passed to the getter, and the setter uses the same
		// bounds.
		get { return GetIntProperty(_autoCall, 0, 1000, 0); }
		set { SetIntProperty("AutoCall", _autoCall, value, 0, 1000); }
	}
	private SimpleConfigurationData _autoTest;
    
	public int AutoTest
	{
		get { return GetIntProperty(_autoTest, 0, 1000, 0); }
		set { SetIntProperty("AutoTest", _autoTest, value, 0, 1000); }
	}
	/// <summary>
	/// Static, so all instances share the six fixed SL choices, with values "0" to "5", built once
	/// by the static constructor.
	/// </summary>
	private static List<SimpleConfigurationData> _remoteProgramOptions;
	
	static AdministrationModelView()
	{
		_remoteProgramOptions = new List<SimpleConfigurationData>();
		_remoteProgramOptions.Add(new SimpleConfigurationData {
        		Name = "SL",
        		Value = "0",
	   		Description = Properties.Resources.Anyone
		});
		_remoteProgramOptions.Add(new SimpleConfigurationData {
        		Name = "SL",
        		Value = "1",
	   		Description = Properties.Resources.Administrator1
		});
		_remoteProgramOptions.Add(new SimpleConfigurationData {
        		Name = "SL",
        		Value = "2",
	   		Description = Properties.Resources.Administrator1And2
		});
		_remoteProgramOptions.Add(new SimpleConfigurationData {
        		Name = "SL",
        		Value = "3",
	   		Description = Properties.Resources.Administrator12And3
		});
		_remoteProgramOptions.Add(new SimpleConfigurationData {
        		Name = "SL",
        		Value = "4",
	   		Description = Properties.Resources.Administrator123And4
		});
		_remoteProgramOptions.Add(new SimpleConfigurationData {
        		Name = "SL",
        		Value = "5",
	   		Description = Properties.Resources.AllAdministrators
		});
	}
	public static IEnumerable<ConfigurationData> RemoteProgramOptions
	{
		// AsReadOnly stops callers from adding or removing options through this property.
		get { return _remoteProgramOptions.AsReadOnly(); }
	}
	
	private SimpleConfigurationData _securityLevel;
	
	public ConfigurationData RemoteProgramOption
	{
		get 
		{ 
			// Resolves the SL entry against the six static options, passing 0 as the last
			// argument.
			return GetConfigurationDataPropertyFromList(_securityLevel, _remoteProgramOptions, 0);
		}
		set 
		{ 
			SetConfigurationDataProperty("RemoteProgramOption", _securityLevel, value);
		}
	}

	public BindingList<AdministratorData> Administrators { get; set; }

	public AdministrationModelView(IList<ConfigurationData> modelData)
            : base(modelData)
        {
        }

        /// <summary>
        /// LN entries are cleared here because AdministratorData.ResetToDefaultData only clears its
        /// TN entry. ADF, TST and SL go back to "0", the same values they were created with.
        /// </summary>
        public override void ResetToDefaultData()
        {
		foreach(var ln in _lnParameters)
		{
			ln.Value = "";
		}
		foreach(var admin in Administrators)
		{
			admin.ResetToDefaultData();
		}

		_autoCall.Value = "0";
		_autoTest.Value = "0";
		_securityLevel.Value = "0";
        }

        protected override void CreateData(params object[] args)
        {
		var lnNameFormat = "LN{0}";
		Administrators = new BindingList<AdministratorData>();
		// i runs from 1 to 8, giving LN1 to LN8. AdministratorData indexes lnParameters[0] to [7],
		// so exactly eight entries are required.
		for(var i=1; i<9; ++i)
		{
			var lnParameterName = string.Format(lnNameFormat, i);

			SimpleConfigurationData lnParameter;
                 	CreateAndAddConfigurationEntry(out lnParameter, lnParameterName, "", "");
			_lnParameters.Add(lnParameter);
		}
		// j runs from 1 to 5, so administrators are numbered 1 to 5 and own TN1 to TN5.
		for(var j=1; j<6; ++j)
		{
			// Passing the same _lnParameters list to every administrator is what makes the LN
			// flags shared rather than copied per administrator.
			Administrators.Add(new AdministratorData(j, _lnParameters, _modelData));
		}
		// These three are created after the LN and TN entries, so ResetToDefaultData depends on
		// CreateData having run first.
		CreateAndAddConfigurationEntry(out _autoCall, "ADF", "0", "");
		CreateAndAddConfigurationEntry(out _autoTest, "TST", "0", "");
		CreateAndAddConfigurationEntry(out _securityLevel, "SL", "0", "");
        }
}

public class AdministratorData : ConfigurationModelView
{
	private SimpleConfigurationData _adminNumber;
	public int Number { get; private set;}
	public string AdministratorNumber
	{
		get { return _adminNumber.Value; }
		set { SetPhoneNumberStringProperty("AdministratorNumber", _adminNumber, value); }
	}
	
	private ConfigurationData _activityInput1;
	
	public bool ActivityInput1
	{
		get { return GetSharedBoolProperty(_activityInput1, Number); }
		set { SetSharedBoolProperty("ActivityInput1", _activityInput1, Number, value); }
	}
	
	private ConfigurationData _activityInput2;
	
	public bool ActivityInput2
	{
		get { return GetSharedBoolProperty(_activityInput2, Number); }
		set { SetSharedBoolProperty("ActivityInput2", _activityInput2, Number, value); }
	}
	
	private ConfigurationData _activityInput3;
	
	public bool ActivityInput3
	{
		get { return GetSharedBoolProperty(_activityInput3, Number); }
		set { SetSharedBoolProperty("ActivityInput3", _activityInput3, Number, value); }
	}
	
	private ConfigurationData _activityInput4;
	
	public bool ActivityInput4
	{
		get { return GetSharedBoolProperty(_activityInput4, Number); }
		set { SetSharedBoolProperty("ActivityInput4", _activityInput4, Number, value); }
	}
	
	private ConfigurationData _periodicTest;
	
	public bool PeriodicTest
	{
		get { return GetSharedBoolProperty(_periodicTest, Number); }
		set { SetSharedBoolProperty("PeriodicTest", _periodicTest, Number, value); }
	}
	
	private ConfigurationData _lowCreditAlert;
	
	public bool LowCreditAlert
	{
		get { return GetSharedBoolProperty(_lowCreditAlert, Number); }
		set { SetSharedBoolProperty("LowCreditAlert", _lowCreditAlert, Number, value); }
	}
	
	private ConfigurationData _notAuthorisedCall;
	
	public bool NotAuthorisedCall
	{
		get { return GetSharedBoolProperty(_notAuthorisedCall, Number); }
		set { SetSharedBoolProperty("NotAuthorisedCall", _notAuthorisedCall, Number, value); }
	}
	
	private ConfigurationData _fullLog;
	
	public bool FullLog
	{
		get { return GetSharedBoolProperty(_fullLog, Number); }
		set { SetSharedBoolProperty("FullLog", _fullLog, Number, value); }
	}

	public AdministratorData(int number, List<SimpleConfigurationData> lnParameters,
		IList<ConfigurationData> modelData) : base(modelData, number, lnParameters)
        {
        }

        /// <summary>
        /// Clears both the value and the description of the TN entry. The shared LN flags are left
        /// to the parent view's reset.
        /// </summary>
        public override void ResetToDefaultData()
        {
		_adminNumber.Value = "";
		_adminNumber.Description = "";
        }

        protected override void CreateData(params object[] args)
        {
		 // create numbers list data
		var number = (int)args[0];
		// args[0] and args[1] follow the order number, lnParameters given to the base constructor.
		// A list with fewer than eight entries makes the indexing below throw.
		var lnParameters = args[1] as List<SimpleConfigurationData>;
		// For example, number 3 gives the entry name "TN3".
		var tnParameterName = string.Format("TN{0}", number);

		CreateAndAddConfigurationEntry(out _adminNumber, tnParameterName, "", "");
		// Number is set here, and every bool getter and setter passes it to the shared-bool
		// helpers.
		Number = number;
		// The mapping is fixed by position: LN1 is activity input 1, and so on up to LN8, which is
		// the full log.
		_activityInput1 = lnParameters[0];
		_activityInput2 = lnParameters[1];
		_activityInput3 = lnParameters[2];
		_activityInput4 = lnParameters[3];
		_periodicTest = lnParameters[4];
		_lowCreditAlert = lnParameters[5];
		_notAuthorisedCall = lnParameters[6];
		_fullLog = lnParameters[7];
        }
}
}
