/*
 * Stores the program's options through the .NET settings store. User-scoped properties have
 * setters and are saved per user, while application-scoped ones only have getters and cannot be
 * changed through this class. Every caller reaches the values through the one shared instance
 * returned by Default. Save first reassigns each user-scoped value to itself, then lets the base
 * class write the file.
 */
namespace Obmelor.Properties
{
    using System;
    using System.Configuration;

    /// <summary>
    /// The program's settings: user-scoped ones are saved per user, application-scoped ones are
    /// fixed defaults. The update addresses point at the update-server stand-in on this machine.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Built once when the class is initialised; Synchronized wraps it so that access from
        /// several threads is serialised, and every caller shares this single wrapper.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono writes a user setting that was not set since loading as empty, so each one is set
        /// to its own value before saving.
        /// </summary>
        public override void Save()
        {
            // Only properties that carry UserScopedSettingAttribute are reassigned;
            // application-scoped ones are skipped, because this class gives them no setter.
            foreach (SettingsProperty property in Properties)
                if (property.Attributes[typeof(UserScopedSettingAttribute)] != null)
                    this[property.Name] = this[property.Name];
            // This runs after the loop so that the reassigned user values are part of what gets
            // written.
            base.Save();
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("Obmelor")]
        public string ApplicationName
        {
            get { return (string)this["ApplicationName"]; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Language
        {
            get { return (string)this["Language"]; }
            set { this["Language"] = value; }
        }

        /// <summary>
        /// The default is given as a string and is converted to a DateTime when the setting is
        /// first read.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("2000-01-01T00:00:00")]
        public DateTime LastUpdateSearch
        {
            get { return (DateTime)this["LastUpdateSearch"]; }
            set { this["LastUpdateSearch"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool SoftwareUpdateEnabled
        {
            get { return (bool)this["SoftwareUpdateEnabled"]; }
            set { this["SoftwareUpdateEnabled"] = value; }
        }

        /// <summary>
        /// Holds the same default as UrlUpdateAddressPrimary but has no setter, so it keeps that
        /// value when the user's copy changes.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:8765/obmelor/")]
        public string UrlAddressPrimaryDefault
        {
            get { return (string)this["UrlAddressPrimaryDefault"]; }
        }

        /// <summary>
        /// Unlike the primary address, the secondary one is a bare host; its port and folder path
        /// sit in the separate UrlPort and UrlSecondaryFolderPath settings.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string UrlAddressSecondary
        {
            get { return (string)this["UrlAddressSecondary"]; }
            set { this["UrlAddressSecondary"] = value; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string UrlAddressSecondaryDefault
        {
            get { return (string)this["UrlAddressSecondaryDefault"]; }
        }

        /// <summary>
        /// The port is kept as text, so no number parsing or range check happens in this class.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("8765")]
        public string UrlPort
        {
            get { return (string)this["UrlPort"]; }
            set { this["UrlPort"] = value; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("8765")]
        public string UrlPortDefault
        {
            get { return (string)this["UrlPortDefault"]; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UrlSecondaryDisabled
        {
            get { return (bool)this["UrlSecondaryDisabled"]; }
            set { this["UrlSecondaryDisabled"] = value; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("/obmelor/")]
        public string UrlSecondaryFolderPath
        {
            get { return (string)this["UrlSecondaryFolderPath"]; }
        }

        /// <summary>
        /// This is a full address, with scheme, port and folder path in one string.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:8765/obmelor/")]
        public string UrlUpdateAddressPrimary
        {
            get { return (string)this["UrlUpdateAddressPrimary"]; }
            set { this["UrlUpdateAddressPrimary"] = value; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("version.txt")]
        public string UrlVersionFile
        {
            get { return (string)this["UrlVersionFile"]; }
        }
    }
}
