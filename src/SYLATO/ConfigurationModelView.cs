using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// Base of every page's model view. Each model view appends its entries to the configuration's
    /// shared list and exposes them as bindable properties.
    /// </summary>
    public abstract class ConfigurationModelView : INotifyPropertyChanged
    {
        protected IList<ConfigurationData> _modelData;

        private readonly List<BindingSource> _bindings = new List<BindingSource>();

        /// <summary>
        /// Stores the list, then lets the derived class create its entries from args. Derived
        /// fields set in the derived constructor are not set yet while CreateData runs.
        /// </summary>
        protected ConfigurationModelView(IList<ConfigurationData> modelData, params object[] args)
        {
            _modelData = modelData;
            CreateData(args);
        }

        public IList<BindingSource> Bindings
        {
            get { return _bindings; }
        }

        public abstract void ResetToDefaultData();

        protected abstract void CreateData(params object[] args);

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void CreateAndAddConfigurationEntry<T>(out T entry, string name, string value, string description)
            where T : ConfigurationData, new()
        {
            entry = new T() { Name = name, Value = value, Description = description };
            _modelData.Add(entry);
        }

        /// <summary>
        /// The list item whose value equals the entry's; the default item when none does or the
        /// entry was never created.
        /// </summary>
        protected T GetConfigurationDataPropertyFromList<T>(T data, IList<T> list, int defaultIndex)
            where T : ConfigurationData
        {
            T item = data == null ? null : list.FirstOrDefault(x => x.Value == data.Value);
            return item ?? list[defaultIndex];
        }

        protected void SetConfigurationDataProperty(string propertyName, ConfigurationData target, ConfigurationData value)
        {
            if (target == null || value == null)
                return;
            target.Value = value.Value;
            target.Description = value.Description;
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// The stored number, or the default when it is empty, not a number or outside min..max.
        /// </summary>
        protected int GetIntProperty(ConfigurationData data, int min, int max, int defaultValue)
        {
            int value;
            if (data == null || !int.TryParse(data.Value, out value) || value < min || value > max)
                return defaultValue;
            return value;
        }

        protected void SetIntProperty(string propertyName, ConfigurationData data, int value, int min, int max)
        {
            if (data == null)
                return;
            data.Value = System.Math.Min(max, System.Math.Max(min, value)).ToString();
            OnPropertyChanged(propertyName);
        }

        protected bool GetSimpleBoolProperty(ConfigurationData data, string trueValue, string falseValue, bool defaultValue)
        {
            if (data != null && data.Value == trueValue)
                return true;
            if (data != null && data.Value == falseValue)
                return false;
            return defaultValue;
        }

        protected void SetSimpleBoolProperty(string propertyName, ConfigurationData data, bool value, string trueValue, string falseValue)
        {
            if (data == null)
                return;
            data.Value = value ? trueValue : falseValue;
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// One entry holds the flags of several indexes as their digits in ascending order, e.g.
        /// "135" for indexes 1, 3 and 5.
        /// </summary>
        protected bool GetSharedBoolProperty(ConfigurationData data, int index)
        {
            return data != null && data.Value != null && data.Value.Contains(index.ToString());
        }

        protected void SetSharedBoolProperty(string propertyName, ConfigurationData data, int index, bool value)
        {
            if (data == null)
                return;
            var digits = new SortedSet<char>((data.Value ?? "").Where(char.IsDigit));
            if (value)
                digits.Add(index.ToString()[0]);
            else
                digits.Remove(index.ToString()[0]);
            data.Value = new string(digits.ToArray());
            OnPropertyChanged(propertyName);
        }

        protected void SetStringProperty(string propertyName, ConfigurationData data, string value)
        {
            if (data == null)
                return;
            data.Value = value ?? "";
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Digits with an optional leading "+"; empty clears. Anything else keeps the old value.
        /// </summary>
        protected void SetPhoneNumberStringProperty(string propertyName, ConfigurationData data, string value)
        {
            if (data == null)
                return;
            if (string.IsNullOrEmpty(value))
                data.Value = "";
            else if (Regex.IsMatch(value, @"^\+?\d+$"))
                data.Value = value;
            OnPropertyChanged(propertyName);
        }
    }
}
