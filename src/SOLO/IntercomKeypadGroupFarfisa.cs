/*
 * Holds one intercom keypad group's settings as configuration entries: a redirect delay, two call
 * numbers (three on the standard model) and a drive output. The constructor passes the group
 * number, standard-model flag and Alba flag to the base as an object array, and CreateData unpacks
 * them in that same order. CreateData creates each entry and fills the private fields, and the
 * public string properties read and write those fields. Groups 1 to 3 on non-Alba units start with
 * reserved call numbers and a delay of 0.
 */
using System.Collections.Generic;
using Obmelor.SYLATO;
using Obmelor.Properties;

namespace Obmelor.SOLO
{
    class IntercomKeypadGroupFarfisa : ConfigurationModelView
    {
        /// <summary>
        /// Shared by every group and filled once by the static constructor. Each entry's Name is a
        /// key template that CreateData fills with the group number, and entry 0 gives the default
        /// drive output.
        /// </summary>
        private static List<SimpleConfigurationData> _outputsSelect = new List<SimpleConfigurationData>();
        public int GroupNumber { get; private set; }

        private ReadOnlyFieldsConfigurationData _callNumber1;
        private ReadOnlyFieldsConfigurationData _callNumber2;
        /// <summary>
        /// Remains null unless CreateData ran with standardModel true, which is why
        /// ResetToDefaultData checks it for null.
        /// </summary>
        private ReadOnlyFieldsConfigurationData _callNumber3;
        private SimpleConfigurationData _redirectDelay;
        private SimpleConfigurationData _driveOutput;

        public static IList<SimpleConfigurationData> OutputsSelect
        {
            get { return (_outputsSelect); }
        }

        public string CallNumber1
        {
            get
            {
                // Returns the stored text as is, so for reserved groups this is the reserved
                // resource text rather than a number.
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

        public string RedirectDelay
        {
            get
            {
                return GetIntProperty(_redirectDelay, 0, 10000, 60).ToString();
            }
            set
            {
                int tmp;
                // Text that does not parse keeps the current delay: for example, "abc" makes tmp
                // the present value, which is then written back unchanged.
                if (!int.TryParse(value, out tmp))
                {
                    tmp = GetIntProperty(_redirectDelay, 0, 10000, 60);
                }
                SetIntProperty("RedirectDelay", _redirectDelay, tmp, 0, 10000);
            }
        }

        public string DriveOutput
        {
            get
            {
                // The grid's combo column uses "Value" as its value member, so this returns the
                // Value string of a list entry, such as "1" or "2".
                return GetConfigurationDataPropertyFromList(_driveOutput, _outputsSelect, 0).Value;
            }
            set
            {
                SetStringProperty("DriveOutput", _driveOutput, value);
            }
        }

        /// <summary>
        /// Create a new IntercomKeypadGroup
        /// </summary>
        /// <param name="modelData">ALl model data</param>
        /// <param name="groupNumber">The keypad group number (1-100)</param>
        /// <param name="standardModel">Indicates if this is the standard model, which also has a third call destination.</param>
        /// <param name="isAlba">Indicate wheter unit is an Alba or not.</param>
        public IntercomKeypadGroupFarfisa(IList<ConfigurationData> modelData, int groupNumber, bool standardModel, bool isAlba)
            : base(modelData, new object[] { groupNumber, standardModel, isAlba })
        {
            // CreateData takes the group number from args, not from this property.
            GroupNumber = groupNumber;
        }

        static IntercomKeypadGroupFarfisa()
        {
            _outputsSelect.Add(new SimpleConfigurationData("KPO{0}", "1", "Output 1"));
            _outputsSelect.Add(new SimpleConfigurationData("KPO{0}", "2", "Output 2"));
        }

        /// <summary>
        /// The defaults CreateData gives: reserved groups keep delay 0 and their reserved numbers.
        /// </summary>
        public override void ResetToDefaultData()
        {
            // Reserved groups get delay "0" and the others "15", matching the values CreateData
            // starts with.
            _redirectDelay.Value = _callNumber1.Reserved ? "0" : "15";
            _callNumber1.Value = "";
            _callNumber2.Value = "";
            if (_callNumber3 != null)
                _callNumber3.Value = "";
        }

        protected override void CreateData(params object[] args)
        {
            // The order of args must match the array built in the constructor; a mismatch makes
            // these casts throw InvalidCastException.
            int groupNumber = (int)args[0];
            bool standardModel = (bool)args[1];
            bool isAlba = (bool)args[2];

            // ! The order in the protocol is important, do not change !

            // Alba unit is not able to ask for a destination
            if (groupNumber <= 3 && !isAlba)
            {
                // This branch covers groups 1 to 3 on non-Alba units; group 2, for example, gets
                // keys KPT2, KPA2 and KPB2, plus KPC2 on the standard model.
                CreateAndAddConfigurationEntry(out _redirectDelay, string.Format(@"KPT{0}", groupNumber), "0", "");
                CreateAndAddConfigurationEntry(out _callNumber1, string.Format(@"KPA{0}", groupNumber), Resources.Reserved, "");
                CreateAndAddConfigurationEntry(out _callNumber2, string.Format(@"KPB{0}", groupNumber), Resources.Reserved, "");
                _callNumber1.Reserved = true;
                _callNumber2.Reserved = true;
                if (standardModel)
                {
                    CreateAndAddConfigurationEntry(out _callNumber3, string.Format(@"KPC{0}", groupNumber), Resources.Reserved, "");
                    _callNumber3.Reserved = true;
                }
            }
            else
            {

                // All other groups, and every Alba group, start with a 15 delay and empty call
                // numbers.
                CreateAndAddConfigurationEntry(out _redirectDelay, string.Format(@"KPT{0}", groupNumber), "15", "");
                CreateAndAddConfigurationEntry(out _callNumber1, string.Format(@"KPA{0}", groupNumber), "", "");
                CreateAndAddConfigurationEntry(out _callNumber2, string.Format(@"KPB{0}", groupNumber), "", "");
                if (standardModel)
                {
                    CreateAndAddConfigurationEntry(out _callNumber3, string.Format(@"KPC{0}", groupNumber), "", "");
                }
            }
            // Created last for every group; for group 7 the template gives key "KPO7" with value
            // "1" and description "Output 1".
            CreateAndAddConfigurationEntry(out _driveOutput, string.Format(_outputsSelect[0].Name, groupNumber), _outputsSelect[0].Value, _outputsSelect[0].Description);
        }
    }
}
