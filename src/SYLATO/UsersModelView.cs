/*
 * Builds the configuration entries for the caller-ID (clip) page. These are a list of per-user
 * number slots, a security mode chosen from a fixed set shared by all instances, and an output
 * mode chosen from a per-instance set whose size depends on the slot count. The constructor wraps
 * the slot count in the argument array that CreateData reads as args[0]. ResetToDefaultData later
 * restores the same defaults that CreateData writes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Obmelor.Properties;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// View Model for the Users configuration page
    /// </summary>
    public class UsersModelView : ConfigurationModelView
    {
        /// <summary>
        /// Built per instance in CreateData because its length depends on the slot count;
        /// ClipOutputModes and ClipOutputMode both read it.
        /// </summary>
        private List<SimpleConfigurationData> _clipOutputModes;
        private SimpleConfigurationData _clipSecurityMode;
        private SimpleConfigurationData _clipOutputMode;

        /// <summary>
        /// Shared by every instance and filled once in the static constructor with three CLPEN
        /// choices, values 0, 1 and 2.
        /// </summary>
        private static List<SimpleConfigurationData> _clipSecurityModes;

        /// <summary>
        /// Available Clip Security modes
        /// </summary>
        public static IEnumerable<ConfigurationData> ClipSecurityModes
        {
            get { return _clipSecurityModes.AsReadOnly(); }
        }

        /// <summary>
        /// Available Clip Outputs
        /// </summary>
        public IEnumerable<ConfigurationData> ClipOutputModes
        {
            get { return _clipOutputModes.AsReadOnly(); }
        }

        /// <summary>
        /// List of Caller IDs
        /// </summary>
        public BindingList<SimpleConfigurationData> ClipList
        {
            get;
            set;
        }

        /// <summary>
        /// Clip Security mode value
        /// </summary>
        public ConfigurationData ClipSecurityMode
        {
            get { return GetConfigurationDataPropertyFromList(_clipSecurityMode, _clipSecurityModes, 0); }
            set { SetConfigurationDataProperty("ClipSecurityMode", _clipSecurityMode, value); }
        }

        /// <summary>
        /// Clip Ouput mode
        /// </summary>
        public ConfigurationData ClipOutputMode
        {
            get { return GetConfigurationDataPropertyFromList(_clipOutputMode, _clipOutputModes, 0); }
            set { SetConfigurationDataProperty("ClipOutputMode", _clipOutputMode, value); }
        }

        static UsersModelView()
        {
            _clipSecurityModes = new List<SimpleConfigurationData>();
            _clipSecurityModes.Add(new SimpleConfigurationData() { Name = "CLPEN", Value = "0", Description = Resources.CallerIDDisabled });
            _clipSecurityModes.Add(new SimpleConfigurationData() { Name = "CLPEN", Value = "1", Description = Resources.CallerIDONForSpecificUsers });
            _clipSecurityModes.Add(new SimpleConfigurationData() { Name = "CLPEN", Value = "2", Description = Resources.CallerIDAllwaysON });
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="modelData">Model data list</param>
        /// <param name="userSlots">Number of Users Slots</param>
        public UsersModelView(IList<ConfigurationData> modelData, int userSlots) : base(modelData, new object[] { userSlots }) { }

        /// <summary>
        /// Resets the default data for the model.
        /// </summary>
        public override void ResetToDefaultData()
        {
            // Clears the value and description of every user slot; the CLPn names stay.
            foreach(SimpleConfigurationData data in this.ClipList)
            {
                data.Value = "";
                data.Description = "";
            }
            // Index 1 (CLPEN value 1) and index 0 (CLPOU value 1) are the defaults CreateData
            // writes. Unlike the clip slots above, which are changed directly, these go through
            // the property setters.
            this.ClipSecurityMode = _clipSecurityModes[1];
            this.ClipOutputMode = _clipOutputModes[0];
        }

        /// <summary>
        /// Creates the data used in model view
        /// </summary>
        /// <param name="args">Additional parameters</param>
        protected override void CreateData(params object[] args)
        {
            // The cast throws if args is empty or its first item is not a boxed int.
            var userSlots = (int)args[0];
            string fieldName = "CLP{0}";

            _clipOutputModes = new List<SimpleConfigurationData>();
            _clipOutputModes.Add(new SimpleConfigurationData() { Name = "CLPOU", Value = "1", Description = Resources.Output1 });
            // A second output is offered only above 50 slots: 50 slots yield one CLPOU choice, 51
            // yield two.
            if(userSlots > 50)
            {
                _clipOutputModes.Add(new SimpleConfigurationData() { Name = "CLPOU", Value = "2", Description = Resources.Output2 });
            }

            ClipList = new BindingList<SimpleConfigurationData>();

            // Slots are numbered from 1, so 3 slots create CLP1, CLP2 and CLP3, while 0 or fewer
            // create none. Each entry is registered with the model and also kept in ClipList.
            for(int i = 1; i < userSlots + 1; i++)
            {
                string name = string.Format(fieldName, i);
                SimpleConfigurationData e;
                CreateAndAddConfigurationEntry(out e, name, "", "");
                ClipList.Add(e);
            }

            // Both entries start from the default choices; the output list must already be built
            // here because its first item is read.
            CreateAndAddConfigurationEntry(out _clipSecurityMode, _clipSecurityModes[1].Name, _clipSecurityModes[1].Value, _clipSecurityModes[1].Description);
            CreateAndAddConfigurationEntry(out _clipOutputMode, _clipOutputModes[0].Name, _clipOutputModes[0].Value, _clipOutputModes[0].Description);
        }
    }
}
