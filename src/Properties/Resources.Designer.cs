namespace Obmelor.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to the program's strings and images (Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Obmelor.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string AddNewTimer { get { return ResourceManager.GetString("AddNewTimer", Culture); } }
        internal static string Administration { get { return ResourceManager.GetString("Administration", Culture); } }
        internal static string Administrator1 { get { return ResourceManager.GetString("Administrator1", Culture); } }
        internal static string Administrator123And4 { get { return ResourceManager.GetString("Administrator123And4", Culture); } }
        internal static string Administrator12And3 { get { return ResourceManager.GetString("Administrator12And3", Culture); } }
        internal static string Administrator1And2 { get { return ResourceManager.GetString("Administrator1And2", Culture); } }
        internal static string AllAdministrators { get { return ResourceManager.GetString("AllAdministrators", Culture); } }
        internal static string Anyone { get { return ResourceManager.GetString("Anyone", Culture); } }
        internal static string ApplicationAnotherInstance { get { return ResourceManager.GetString("ApplicationAnotherInstance", Culture); } }
        internal static string AutoCallPeriod { get { return ResourceManager.GetString("AutoCallPeriod", Culture); } }
        internal static string AutoTestPeriod { get { return ResourceManager.GetString("AutoTestPeriod", Culture); } }
        internal static string AutomaticCallAndTest { get { return ResourceManager.GetString("AutomaticCallAndTest", Culture); } }
        internal static string ButtonNumber { get { return ResourceManager.GetString("ButtonNumber", Culture); } }
        internal static string CallerID { get { return ResourceManager.GetString("CallerID", Culture); } }
        internal static string CallerIDAllwaysON { get { return ResourceManager.GetString("CallerIDAllwaysON", Culture); } }
        internal static string CallerIDDisabled { get { return ResourceManager.GetString("CallerIDDisabled", Culture); } }
        internal static string CallerIDDrives { get { return ResourceManager.GetString("CallerIDDrives", Culture); } }
        internal static string CallerIDONForSpecificUsers { get { return ResourceManager.GetString("CallerIDONForSpecificUsers", Culture); } }
        internal static string CallerIDSecurity { get { return ResourceManager.GetString("CallerIDSecurity", Culture); } }
        internal static string Cancel { get { return ResourceManager.GetString("Cancel", Culture); } }
        internal static string CantLoadConfigurationForWrongDeviceType { get { return ResourceManager.GetString("CantLoadConfigurationForWrongDeviceType", Culture); } }
        internal static string ClearLogAutomatically { get { return ResourceManager.GetString("ClearLogAutomatically", Culture); } }
        internal static string ConfigurationFileFilter { get { return ResourceManager.GetString("ConfigurationFileFilter", Culture); } }
        internal static string ConfigurationLabel { get { return ResourceManager.GetString("ConfigurationLabel", Culture); } }
        internal static string ConfigurationNotSaved { get { return ResourceManager.GetString("ConfigurationNotSaved", Culture); } }
        internal static string ConnectButton { get { return ResourceManager.GetString("ConnectButton", Culture); } }
        internal static string Connecting { get { return ResourceManager.GetString("Connecting", Culture); } }
        internal static string ConnectingToDeviceFailed { get { return ResourceManager.GetString("ConnectingToDeviceFailed", Culture); } }
        internal static string CurrentConfigurationIsNotSaved { get { return ResourceManager.GetString("CurrentConfigurationIsNotSaved", Culture); } }
        internal static string Daily { get { return ResourceManager.GetString("Daily", Culture); } }
        internal static string DefaultConfiguration { get { return ResourceManager.GetString("DefaultConfiguration", Culture); } }
        internal static string Description_BUZ { get { return ResourceManager.GetString("Description_BUZ", Culture); } }
        internal static string Description_KPA { get { return ResourceManager.GetString("Description_KPA", Culture); } }
        internal static string Description_KPB { get { return ResourceManager.GetString("Description_KPB", Culture); } }
        internal static string Description_KPT { get { return ResourceManager.GetString("Description_KPT", Culture); } }
        internal static string Description_LOT { get { return ResourceManager.GetString("Description_LOT", Culture); } }
        internal static string Description_MIC { get { return ResourceManager.GetString("Description_MIC", Culture); } }
        internal static string Description_MUT { get { return ResourceManager.GetString("Description_MUT", Culture); } }
        internal static string Description_SPK { get { return ResourceManager.GetString("Description_SPK", Culture); } }
        internal static string DeviceNotCompatible { get { return ResourceManager.GetString("DeviceNotCompatible", Culture); } }
        internal static string DeviceNotConnected { get { return ResourceManager.GetString("DeviceNotConnected", Culture); } }
        internal static string Disabled { get { return ResourceManager.GetString("Disabled", Culture); } }
        internal static string DisconnectButton { get { return ResourceManager.GetString("DisconnectButton", Culture); } }
        internal static string DoubleRow { get { return ResourceManager.GetString("DoubleRow", Culture); } }
        internal static string DownloadingUpdatesFailed { get { return ResourceManager.GetString("DownloadingUpdatesFailed", Culture); } }
        internal static string EditTimer { get { return ResourceManager.GetString("EditTimer", Culture); } }
        internal static string Error { get { return ResourceManager.GetString("Error", Culture); } }
        internal static string EventLog { get { return ResourceManager.GetString("EventLog", Culture); } }
        internal static string EventLogOff { get { return ResourceManager.GetString("EventLogOff", Culture); } }
        internal static string EventLogOnFlash { get { return ResourceManager.GetString("EventLogOnFlash", Culture); } }
        internal static string EventLogOnUsb { get { return ResourceManager.GetString("EventLogOnUsb", Culture); } }
        internal static string EventsFrom { get { return ResourceManager.GetString("EventsFrom", Culture); } }
        internal static string EventsTo { get { return ResourceManager.GetString("EventsTo", Culture); } }
        internal static string FailedToCloseCOMPort { get { return ResourceManager.GetString("FailedToCloseCOMPort", Culture); } }
        internal static string FailedToLoadConfigurationFile { get { return ResourceManager.GetString("FailedToLoadConfigurationFile", Culture); } }
        internal static string FailedToOpenPort { get { return ResourceManager.GetString("FailedToOpenPort", Culture); } }
        internal static string FailedToSaveConfigurationFile { get { return ResourceManager.GetString("FailedToSaveConfigurationFile", Culture); } }
        internal static string FailedToWriteToCOMPort { get { return ResourceManager.GetString("FailedToWriteToCOMPort", Culture); } }
        internal static string FeatureNotUsed { get { return ResourceManager.GetString("FeatureNotUsed", Culture); } }
        internal static string FileNotValidMsi { get { return ResourceManager.GetString("FileNotValidMsi", Culture); } }
        internal static string FirmwareLabel { get { return ResourceManager.GetString("FirmwareLabel", Culture); } }
        internal static string Friday { get { return ResourceManager.GetString("Friday", Culture); } }
        internal static string From { get { return ResourceManager.GetString("From", Culture); } }
        internal static string FromDevice { get { return ResourceManager.GetString("FromDevice", Culture); } }
        internal static string FullLog { get { return ResourceManager.GetString("FullLog", Culture); } }
        internal static string Holidays { get { return ResourceManager.GetString("Holidays", Culture); } }
        internal static string Input1 { get { return ResourceManager.GetString("Input1", Culture); } }
        internal static string Input1EnablesCallerID { get { return ResourceManager.GetString("Input1EnablesCallerID", Culture); } }
        internal static string Input1SafetySensorInput2ClosedSensor { get { return ResourceManager.GetString("Input1SafetySensorInput2ClosedSensor", Culture); } }
        internal static string Input2 { get { return ResourceManager.GetString("Input2", Culture); } }
        internal static string Input2EnablesCallerID { get { return ResourceManager.GetString("Input2EnablesCallerID", Culture); } }
        internal static string Input3 { get { return ResourceManager.GetString("Input3", Culture); } }
        internal static string Input3EnablesCallerID { get { return ResourceManager.GetString("Input3EnablesCallerID", Culture); } }
        internal static string Input4 { get { return ResourceManager.GetString("Input4", Culture); } }
        internal static string Input4EnablesCallerID { get { return ResourceManager.GetString("Input4EnablesCallerID", Culture); } }
        internal static string Inputs { get { return ResourceManager.GetString("Inputs", Culture); } }
        internal static string InputsNotUsedByCallerID { get { return ResourceManager.GetString("InputsNotUsedByCallerID", Culture); } }
        internal static string Intercom { get { return ResourceManager.GetString("Intercom", Culture); } }
        internal static string IntercomPresenterDoesNotSupportInitialization { get { return ResourceManager.GetString("IntercomPresenterDoesNotSupportInitialization", Culture); } }
        internal static string LastEvents { get { return ResourceManager.GetString("LastEvents", Culture); } }
        internal static string Latching { get { return ResourceManager.GetString("Latching", Culture); } }
        internal static string Log { get { return ResourceManager.GetString("Log", Culture); } }
        internal static string LowCredit { get { return ResourceManager.GetString("LowCredit", Culture); } }
        internal static string MaximumNumberOfSupportedInputsIs4 { get { return ResourceManager.GetString("MaximumNumberOfSupportedInputsIs4", Culture); } }
        internal static string MenuCancelOperation { get { return ResourceManager.GetString("MenuCancelOperation", Culture); } }
        internal static string MenuCheckForUpdates { get { return ResourceManager.GetString("MenuCheckForUpdates", Culture); } }
        internal static string MenuConnect { get { return ResourceManager.GetString("MenuConnect", Culture); } }
        internal static string MenuDevice { get { return ResourceManager.GetString("MenuDevice", Culture); } }
        internal static string MenuDeviceType { get { return ResourceManager.GetString("MenuDeviceType", Culture); } }
        internal static string MenuDisconnect { get { return ResourceManager.GetString("MenuDisconnect", Culture); } }
        internal static string MenuExit { get { return ResourceManager.GetString("MenuExit", Culture); } }
        internal static string MenuFile { get { return ResourceManager.GetString("MenuFile", Culture); } }
        internal static string MenuLanguage { get { return ResourceManager.GetString("MenuLanguage", Culture); } }
        internal static string MenuLoadConfiguration { get { return ResourceManager.GetString("MenuLoadConfiguration", Culture); } }
        internal static string MenuOptions { get { return ResourceManager.GetString("MenuOptions", Culture); } }
        internal static string MenuReadConfiguration { get { return ResourceManager.GetString("MenuReadConfiguration", Culture); } }
        internal static string MenuReadDeviceInfo { get { return ResourceManager.GetString("MenuReadDeviceInfo", Culture); } }
        internal static string MenuRebootGsm { get { return ResourceManager.GetString("MenuRebootGsm", Culture); } }
        internal static string MenuRebootSystem { get { return ResourceManager.GetString("MenuRebootSystem", Culture); } }
        internal static string MenuSaveConfiguration { get { return ResourceManager.GetString("MenuSaveConfiguration", Culture); } }
        internal static string MenuSendConfiguration { get { return ResourceManager.GetString("MenuSendConfiguration", Culture); } }
        internal static string MenuServerSettings { get { return ResourceManager.GetString("MenuServerSettings", Culture); } }
        internal static string Misc { get { return ResourceManager.GetString("Misc", Culture); } }
        internal static string MissingResponseDataFromDevice { get { return ResourceManager.GetString("MissingResponseDataFromDevice", Culture); } }
        internal static string Monday { get { return ResourceManager.GetString("Monday", Culture); } }
        internal static string NoChangedDataTitle { get { return ResourceManager.GetString("NoChangedDataTitle", Culture); } }
        internal static string NoChangedDataToSend { get { return ResourceManager.GetString("NoChangedDataToSend", Culture); } }
        internal static string NoConnection { get { return ResourceManager.GetString("NoConnection", Culture); } }
        internal static string NormallyClosed { get { return ResourceManager.GetString("NormallyClosed", Culture); } }
        internal static string NormallyClosedFR { get { return ResourceManager.GetString("NormallyClosedFR", Culture); } }
        internal static string NormallyClosedSMSOnRestore { get { return ResourceManager.GetString("NormallyClosedSMSOnRestore", Culture); } }
        internal static string NormallyOpen { get { return ResourceManager.GetString("NormallyOpen", Culture); } }
        internal static string NormallyOpenNegativeTriggered { get { return ResourceManager.GetString("NormallyOpenNegativeTriggered", Culture); } }
        internal static string NormallyOpenNegativeTriggeredSMSOnRestore { get { return ResourceManager.GetString("NormallyOpenNegativeTriggeredSMSOnRestore", Culture); } }
        internal static string NormallyOpenPositiveTriggered { get { return ResourceManager.GetString("NormallyOpenPositiveTriggered", Culture); } }
        internal static string NormallyOpenPositiveTriggeredSMSOnRestore { get { return ResourceManager.GetString("NormallyOpenPositiveTriggeredSMSOnRestore", Culture); } }
        internal static string NotAvailable { get { return ResourceManager.GetString("NotAvailable", Culture); } }
        internal static string NotUsed { get { return ResourceManager.GetString("NotUsed", Culture); } }
        internal static string Output1 { get { return ResourceManager.GetString("Output1", Culture); } }
        internal static string Output2 { get { return ResourceManager.GetString("Output2", Culture); } }
        internal static string OutputMode { get { return ResourceManager.GetString("OutputMode", Culture); } }
        internal static string OutputNumber { get { return ResourceManager.GetString("OutputNumber", Culture); } }
        internal static string Outputs { get { return ResourceManager.GetString("Outputs", Culture); } }
        internal static string PeriodicTest { get { return ResourceManager.GetString("PeriodicTest", Culture); } }
        internal static string PhoneNumber { get { return ResourceManager.GetString("PhoneNumber", Culture); } }
        internal static string Pin { get { return ResourceManager.GetString("Pin", Culture); } }
        internal static string PinCodesForOutput { get { return ResourceManager.GetString("PinCodesForOutput", Culture); } }
        internal static string PleaseEnterValid { get { return ResourceManager.GetString("PleaseEnterValid", Culture); } }
        internal static string PortLabel { get { return ResourceManager.GetString("PortLabel", Culture); } }
        internal static string ReadLastEvents { get { return ResourceManager.GetString("ReadLastEvents", Culture); } }
        internal static string ReadRange { get { return ResourceManager.GetString("ReadRange", Culture); } }
        internal static string ReadingConfigurationFromDevice { get { return ResourceManager.GetString("ReadingConfigurationFromDevice", Culture); } }
        internal static string ReadingOfConfigurationDataFromDeviceFailed { get { return ResourceManager.GetString("ReadingOfConfigurationDataFromDeviceFailed", Culture); } }
        internal static string RebootGsmQuestion { get { return ResourceManager.GetString("RebootGsmQuestion", Culture); } }
        internal static string RebootSystemQuestion { get { return ResourceManager.GetString("RebootSystemQuestion", Culture); } }
        internal static string Relay { get { return ResourceManager.GetString("Relay", Culture); } }
        internal static string ReleasedLabel { get { return ResourceManager.GetString("ReleasedLabel", Culture); } }
        internal static string RemoteProgrammingAllowedFor { get { return ResourceManager.GetString("RemoteProgrammingAllowedFor", Culture); } }
        internal static string Reserved { get { return ResourceManager.GetString("Reserved", Culture); } }
        internal static string Saturday { get { return ResourceManager.GetString("Saturday", Culture); } }
        internal static string SaveLog { get { return ResourceManager.GetString("SaveLog", Culture); } }
        internal static string SearchingForUpdatesCaption { get { return ResourceManager.GetString("SearchingForUpdatesCaption", Culture); } }
        internal static string SelfUpdatingClockNumber { get { return ResourceManager.GetString("SelfUpdatingClockNumber", Culture); } }
        internal static string SendingConfigurationToDevice { get { return ResourceManager.GetString("SendingConfigurationToDevice", Culture); } }
        internal static string SendingOfCommandsToDeviceCompleted { get { return ResourceManager.GetString("SendingOfCommandsToDeviceCompleted", Culture); } }
        internal static string SendingOfCommandsToDeviceFailed { get { return ResourceManager.GetString("SendingOfCommandsToDeviceFailed", Culture); } }
        internal static string SendingRebootCommandForGSMModule { get { return ResourceManager.GetString("SendingRebootCommandForGSMModule", Culture); } }
        internal static string SendingRebootCommandToSystem { get { return ResourceManager.GetString("SendingRebootCommandToSystem", Culture); } }
        internal static string ServerSettings { get { return ResourceManager.GetString("ServerSettings", Culture); } }
        internal static string ServerSettingsOK { get { return ResourceManager.GetString("ServerSettingsOK", Culture); } }
        internal static string SignalLabel { get { return ResourceManager.GetString("SignalLabel", Culture); } }
        internal static string SingleRow { get { return ResourceManager.GetString("SingleRow", Culture); } }
        internal static string StatusLabel { get { return ResourceManager.GetString("StatusLabel", Culture); } }
        internal static string Success { get { return ResourceManager.GetString("Success", Culture); } }
        internal static string Sunday { get { return ResourceManager.GetString("Sunday", Culture); } }
        internal static string SwitchedVolts { get { return ResourceManager.GetString("SwitchedVolts", Culture); } }
        internal static string TargetLocationDoesntExist { get { return ResourceManager.GetString("TargetLocationDoesntExist", Culture); } }
        internal static string TestMode { get { return ResourceManager.GetString("TestMode", Culture); } }
        internal static string TextFileFilter { get { return ResourceManager.GetString("TextFileFilter", Culture); } }
        internal static string Thursday { get { return ResourceManager.GetString("Thursday", Culture); } }
        internal static string TimeLabel { get { return ResourceManager.GetString("TimeLabel", Culture); } }
        internal static string TimeNotSet { get { return ResourceManager.GetString("TimeNotSet", Culture); } }
        internal static string TimeZoneSettings { get { return ResourceManager.GetString("TimeZoneSettings", Culture); } }
        internal static string TimeZoneSettingsSelfUpdatingClock { get { return ResourceManager.GetString("TimeZoneSettingsSelfUpdatingClock", Culture); } }
        internal static string TimedOut { get { return ResourceManager.GetString("TimedOut", Culture); } }
        internal static string TimedPulse { get { return ResourceManager.GetString("TimedPulse", Culture); } }
        internal static string TimerManagement { get { return ResourceManager.GetString("TimerManagement", Culture); } }
        internal static string To { get { return ResourceManager.GetString("To", Culture); } }
        internal static string TradeButtonInput { get { return ResourceManager.GetString("TradeButtonInput", Culture); } }
        internal static string TradeButtonTimeWindow { get { return ResourceManager.GetString("TradeButtonTimeWindow", Culture); } }
        internal static string Tuesday { get { return ResourceManager.GetString("Tuesday", Culture); } }
        internal static string UnauthorisedCall { get { return ResourceManager.GetString("UnauthorisedCall", Culture); } }
        internal static string UpToDate { get { return ResourceManager.GetString("UpToDate", Culture); } }
        internal static string UpdateAvailable { get { return ResourceManager.GetString("UpdateAvailable", Culture); } }
        internal static string UpdateAvailableCaption { get { return ResourceManager.GetString("UpdateAvailableCaption", Culture); } }
        internal static string UrlAddressAndPortNumber { get { return ResourceManager.GetString("UrlAddressAndPortNumber", Culture); } }
        internal static string UrlAdress { get { return ResourceManager.GetString("UrlAdress", Culture); } }
        internal static string UrlPortNumber { get { return ResourceManager.GetString("UrlPortNumber", Culture); } }
        internal static string User { get { return ResourceManager.GetString("User", Culture); } }
        internal static string Users { get { return ResourceManager.GetString("Users", Culture); } }
        internal static string VersionFileNotFound { get { return ResourceManager.GetString("VersionFileNotFound", Culture); } }
        internal static string Warning { get { return ResourceManager.GetString("Warning", Culture); } }
        internal static string Wednesday { get { return ResourceManager.GetString("Wednesday", Culture); } }
        internal static string WriteToFileFailed { get { return ResourceManager.GetString("WriteToFileFailed", Culture); } }
        internal static string WrongConfigurationFileForDevice { get { return ResourceManager.GetString("WrongConfigurationFileForDevice", Culture); } }

        internal static System.Drawing.Bitmap maxSig { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("maxSig", Culture); } }
        internal static System.Drawing.Bitmap maxSig_1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("maxSig_1", Culture); } }
        internal static System.Drawing.Bitmap maxSig_2 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("maxSig_2", Culture); } }
        internal static System.Drawing.Bitmap maxSig_3 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("maxSig_3", Culture); } }
        internal static System.Drawing.Bitmap maxSig_4 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("maxSig_4", Culture); } }
        internal static System.Drawing.Bitmap maxSig_5 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("maxSig_5", Culture); } }
    }
}
