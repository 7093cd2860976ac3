using System.Linq;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// One device setting of a configuration: its name, value and the text shown for it.
    /// </summary>
    public abstract class ConfigurationData
    {
        public string Name { get; set; }

        public virtual string Value { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// The name as the device writes and reads it.
        /// </summary>
        protected virtual string CommandName
        {
            get { return Name; }
        }

        /// <summary>
        /// Whether the setting is ever sent to the device.
        /// </summary>
        internal virtual bool Sendable
        {
            get { return true; }
        }

        public ConfigurationCommand GetCommand()
        {
            return new ConfigurationCommand(CommandName + "=" + Value + ";");
        }

        /// <summary>
        /// Takes the value of a NAME=VALUE pair that names this setting; false for other names.
        /// </summary>
        internal virtual bool TakeValue(string name, string value)
        {
            if (name != Name)
                return false;
            Value = value;
            return true;
        }
    }

    public class SimpleConfigurationData : ConfigurationData
    {
        public SimpleConfigurationData()
        {
        }

        public SimpleConfigurationData(string name, string value, string description)
        {
            Name = name;
            Value = value;
            Description = description;
        }
    }

    /// <summary>
    /// The free-text ID entries (#0 to #4).
    /// </summary>
    public class InputsConfigurationData : ConfigurationData
    {
    }

    /// <summary>
    /// A reserved entry is shown but never sent, and keeps its value whatever is set.
    /// </summary>
    public class ReadOnlyFieldsConfigurationData : ConfigurationData
    {
        public bool Reserved { get; set; }

        public override string Value
        {
            get { return base.Value; }
            set
            {
                if (!Reserved)
                    base.Value = value;
            }
        }

        internal override bool Sendable
        {
            get { return !Reserved; }
        }
    }

    /// <summary>
    /// An output entry whose suffix is part of the name: "OS1R=500;" is output 1, pulse 500 ms,
    /// switched off by a call.
    /// </summary>
    public class OutputModeConfigurationData : ConfigurationData
    {
        public OutputModeConfigurationData()
        {
            NameSuffix = "";
        }

        public string NameSuffix { get; set; }

        protected override string CommandName
        {
            get { return Name + NameSuffix; }
        }

        internal override bool TakeValue(string name, string value)
        {
            if (!name.StartsWith(Name) || name.Substring(Name.Length).Any(char.IsDigit))
                return false;
            NameSuffix = name.Substring(Name.Length);
            Value = value;
            return true;
        }
    }
}
