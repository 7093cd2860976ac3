/*
 * Holds the intercom settings as typed properties, each backed by a SimpleConfigurationData entry
 * that CreateData creates from its args. Getters read values through base helpers with a range and
 * a fallback, and setters write them back as strings. IntercomModelViewFarfisa keeps the audio,
 * timing and mute settings, an Alba-only button mode, and a list of numbered keypad groups.
 * IntercomKeypadGroup holds one group's output choice, redirect delay and two call numbers, with
 * keys built from the group number.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Obmelor.SYLATO;

namespace Obmelor.SOLO
{
  public class   IntercomModelViewFarfisa : ConfigurationModelView
  {
    /// <summary>
    /// Only created in the Alba branch of CreateData, and holds the two selectable button modes.
    /// </summary>
    private List<SimpleConfigurationData> _buttonModes;


    public IEnumerable<ConfigurationData> ButtonModes
    {
      get { return _buttonModes.AsReadOnly(); }
    }

    private SimpleConfigurationData _buttonMode;

    public ConfigurationData ButtonMode
    {
        // The list and index 0 are passed so the first mode, single row, serves as the fallback.
        get { return GetConfigurationDataPropertyFromList(_buttonMode, _buttonModes, 0); }
      set { SetConfigurationDataProperty("ButtonMode", _buttonMode, value); }
    }




    private SimpleConfigurationData _microphoneLevel;

    public int MicrophoneLevel
    {
      // 0 to 40 is the allowed range, and 15 is the fallback, the same default that CreateData and
      // ResetToDefaultData write.
      get { return GetIntProperty(_microphoneLevel, 0, 40, 15); }
        set { SetIntProperty("MicrophoneLevel", _microphoneLevel, value, 0, 40); }
    }

    private SimpleConfigurationData _speakerLevel;

    public int SpeakerLevel
    {
      get { return GetIntProperty(_speakerLevel, 0, 20, 10); }
      set { SetIntProperty("SpeakerLevel", _speakerLevel, value, 0, 20); }
    }

    private SimpleConfigurationData _lineOpenTime;

    public int LineOpenTime
    {
      // The range goes up to 10000, and the fallback of 60 matches the "LOT" default.
      get { return GetIntProperty(_lineOpenTime, 0, 10000, 60); }
      set { SetIntProperty("LineOpenTime", _lineOpenTime, value, 0, 10000); }
    }

    private SimpleConfigurationData _muteRinging;

    public bool MuteRinging
    {
      // Stored as the string "1" for true and "0" for false, so a stored "1" reads back as true.
      get { return GetSimpleBoolProperty(_muteRinging, "1", "0", false); }
        set { SetSimpleBoolProperty("MuteRinging", _muteRinging, value, "1", "0"); }
    }

    private SimpleConfigurationData _muteBeepSound;

    public bool MuteBeepSound
    {
      get { return GetSimpleBoolProperty(_muteBeepSound, "1", "0", false); }
      set { SetSimpleBoolProperty("MuteBeepSound", _muteBeepSound, value, "1", "0"); }
    }

    /// <summary>
    /// The field initializer runs before the base constructor, so the list already exists when
    /// groups are added.
    /// </summary>
    private BindingList<IntercomKeypadGroupFarfisa> _groups = new BindingList<IntercomKeypadGroupFarfisa>();

    public IBindingList Groups
    {
      get { return _groups; }
    }

    public IntercomModelViewFarfisa(IList<ConfigurationData> modelData, bool standardModel, bool isAlba)
      : base(modelData, standardModel, isAlba)
    {           
    }

    public override void ResetToDefaultData()
    {
      // standard intercom settings
      _microphoneLevel.Value = "15";
      _speakerLevel.Value = "10";
      _lineOpenTime.Value = "60";
      _muteRinging.Value = "0";
      _muteBeepSound.Value = "0";
      // _buttonMode stays null unless the model is Alba, so this check skips the button mode for
      // other models.
      if (_buttonMode != null)
          _buttonMode.Value = _buttonModes[0].Value;

      // Keypad groups
      foreach (var group in _groups)
      {
          group.ResetToDefaultData();
      }
    }

    protected override void CreateData(params object[] args)
    {

      // The args order is standardModel, then isAlba.
      bool standardModel = (bool)args[0];
      bool isAlba = (bool)args[1];
      // standard intercom settings
      CreateAndAddConfigurationEntry(out _microphoneLevel, "MIC", "15",
        Properties.Resources.Description_MIC);
      CreateAndAddConfigurationEntry(out _speakerLevel, "SPK", "10",
        Properties.Resources.Description_SPK);
      CreateAndAddConfigurationEntry(out _lineOpenTime, "LOT", "60",
        Properties.Resources.Description_LOT);
      CreateAndAddConfigurationEntry(out _muteRinging, "MUT", "0",
        Properties.Resources.Description_MUT);
      CreateAndAddConfigurationEntry(out _muteBeepSound, "BUZ", "0",
        Properties.Resources.Description_BUZ);


        // The loop below starts at 1 and stops before this count, so this gives 53 groups for a
        // standard model, 103 for others and 200 for Alba.
        int numberOfGroups = standardModel ? 54 : 104;

        if (isAlba)
        { 
            numberOfGroups = 201 ;
            _buttonModes = new List<SimpleConfigurationData>();
            // Both options share the key "BMOD" and differ only in their value.
            _buttonModes.Add(new SimpleConfigurationData() { Name="BMOD", Value="0" , Description = Properties.Resources.SingleRow});
            _buttonModes.Add(new SimpleConfigurationData() { Name = "BMOD", Value = "1", Description = Properties.Resources.DoubleRow  });
            // The stored entry starts as a copy of the single-row option.
            CreateAndAddConfigurationEntry(out _buttonMode, _buttonModes[0].Name, _buttonModes[0].Value, _buttonModes[0].Description);
        }

      // created keypad call buttons
      for (int groupNumber = 1; groupNumber < numberOfGroups; groupNumber++)
      {
          _groups.Add(new IntercomKeypadGroupFarfisa(_modelData, groupNumber, standardModel, isAlba));
      }

    }
  }


  class IntercomKeypadGroup: ConfigurationModelView
  {

    /// <summary>
    /// Static, so every group shares the same two output options.
    /// </summary>
    static List<SimpleConfigurationData> _outputsSelect;

    static  IntercomKeypadGroup()
    {
        _outputsSelect = new List<SimpleConfigurationData>();
        // "{0}" is filled with the group number in CreateData, so group 7 gets the key "KPO7".
        _outputsSelect.Add(new SimpleConfigurationData("KPO{0}", "1", "Output 1"));
        _outputsSelect.Add(new SimpleConfigurationData("KPO{0}", "2", "Output 2"));
    }

    public static IList<SimpleConfigurationData> OutputsSelect
    {
      get { return _outputsSelect; }
    }

    public int GroupNumber { get; private set; }

    // data of keypad group

    private SimpleConfigurationData _callNumber1;

    public string CallNumber1
    {
      get { return _callNumber1.Value; }
      set { SetPhoneNumberStringProperty("CallNumber1", _callNumber1, value); }
    }

    private SimpleConfigurationData _callNumber2;

    public string CallNumber2
    {
      get { return _callNumber2.Value; }
      set { SetPhoneNumberStringProperty("CallNumber2", _callNumber2, value); }
    }

    private SimpleConfigurationData _driveOutput;

    public string DriveOutput
    {
      get
      {
        return GetConfigurationDataPropertyFromList(_driveOutput, _outputsSelect, 0).Value;
      }
      set { SetStringProperty("DriveOutput", _driveOutput, value); }
    }

    private SimpleConfigurationData _redirectDelay;

    public string RedirectDelay
    {
      get { 
            // The delay is shown as text, clamped to 0 to 10000 with 60 as the fallback.
            return GetIntProperty(_redirectDelay, 0, 10000,60).ToString() ; 
          }
        set
            {
                int val;
                // Text that does not parse, such as "abc", keeps the current value instead of
                // failing.
                if(!int.TryParse(value,out val))
                    val = GetIntProperty(_redirectDelay, 0, 10000, 60);
                SetIntProperty("RedirectDelay", _redirectDelay, val, 0,10000);
                
            }
    }


    public IntercomKeypadGroup(IList<ConfigurationData> modelData, int groupNumber)
      : base(modelData, groupNumber)
    {
      GroupNumber = groupNumber;
    }

    public override void ResetToDefaultData()
    {
      // Sets the output through the property setter, while the other fields are written directly.
      DriveOutput = _outputsSelect[0].Value;
      _redirectDelay.Value = "15";
      _callNumber1.Value = "";
      _callNumber2.Value = "";
    }

    protected override void CreateData(params object[] args)
    {

      // args[0] is the group number, which becomes the suffix of each key, such as "KPT7", "KPA7"
      // and "KPB7" for group 7.
      int groupNumber = (int)args[0];

      CreateAndAddConfigurationEntry(
        out _driveOutput, string.Format(_outputsSelect[0].Name, groupNumber), _outputsSelect[0].Value,
         _outputsSelect[0].Description);
      CreateAndAddConfigurationEntry(out _redirectDelay, string.Format("KPT{0}", groupNumber), "15",
        Properties.Resources.Description_KPT);   
      // The call numbers start empty.
      CreateAndAddConfigurationEntry(out _callNumber1, string.Format("KPA{0}", groupNumber), "",
        Properties.Resources.Description_KPA);
      CreateAndAddConfigurationEntry(out _callNumber2, string.Format("KPB{0}", groupNumber), "",
        Properties.Resources.Description_KPB);
    }
  }
}
