/*
 * Starts the application as a single running copy: it sets the UI culture from settings, builds
 * the main window, and runs an update check before showing that window. At startup the check runs
 * synchronously through UpdatesExist, while a check the window requests runs asynchronously, and
 * its outcome arrives in updater_UpdateOperationFinished. Most update outcomes end by setting the
 * write-only UpdateInstalled property, where true ends the process and false shows the window on
 * the automatic path. _updater and _manualUpdate are shared between Update and the handler, so
 * Update sets them before any search starts.
 */
using Obmelor.Properties;
using Obmelor.Utilities;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WebUpdater;

namespace Obmelor
{
    class ObmelorContext : ApplicationContext, INotifyPropertyChanged
    {
        /// <summary>
        /// Created in the constructor but shown only after the update check, through
        /// CreateMainWindow.
        /// </summary>
        private MainWindow mainWindow;

        #region Properties

        /// <summary>
        /// Created on each download start; the handler closes it when the download fails or is
        /// invalid.
        /// </summary>
        DownloadProgressView _progressView;
        /// <summary>
        /// Replaced for each search; the handler disposes it on failure outcomes, and Update
        /// disposes it before a manual search.
        /// </summary>
        private IAutoUpdater _updater;
        /// <summary>
        /// Set by Update before the search starts; read by the handler and UpdateInstalled to
        /// choose between asking the user and showing the window.
        /// </summary>
        private bool _manualUpdate;

        /// <summary>
        /// Read once per instance; CreateUpdater joins the secondary address, port and folder path,
        /// so "host", "8080" and "/upd" give "host:8080/upd".
        /// </summary>
        private readonly string _urlAddressPrimary = Settings.Default.UrlAddressPrimaryDefault;
        private readonly string _urlAddressSecondary = Settings.Default.UrlAddressSecondaryDefault;
        private readonly string _urlPort = Settings.Default.UrlPort;
        private readonly string _urlSecondaryFolderPath = Settings.Default.UrlSecondaryFolderPath;
        private readonly string _versionFile = Settings.Default.UrlVersionFile;

        /// <summary>
        /// Passed to the Updater as the current version, so it must be set before Update(false)
        /// runs.
        /// </summary>
        public string LocalVersion { get; private set; }

        private static CultureInfo _uiLanguage;
        /// <summary>
        /// Static, so it can be read without a context instance; only SetUILanguage assigns it.
        /// </summary>
        public static CultureInfo UILanguage
        {
            get
            {
                return _uiLanguage;
            }
            private set
            {
                _uiLanguage = value;
            }
        }

        #endregion

        #region Constructor

        public ObmelorContext()
        {
            // True means another copy is running and the warning has already been shown.
            if (!CheckAnotherInstance())
            {
                // Set before the window is created, so the window and the resource strings loaded
                // afterwards use this culture.
                SetUILanguage();

                mainWindow = new MainWindow();
                // Reading Handle forces the window handle to be created; CreateMainWindow calls
                // Invoke on the window before it is ever shown, and Invoke needs that handle.
                IntPtr temp = mainWindow.Handle;
                LocalVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                Update(false);
            }
            else
            {
                Environment.Exit(0);
            }
        }

        #endregion

        #region Updater methods

        /// <summary>
        /// Write-only; setting it is the final step of an update path.
        /// </summary>
        private bool UpdateInstalled
        {
            set
            {
                // Exit ends the process at once, so nothing after this runs.
                if (value)
                {
                    Environment.Exit(0);
                }
                // On a manual check the window is already open, so it is shown only on the
                // automatic startup path.
                if (!_manualUpdate)
                {
                    CreateMainWindow();
                }
            }
        }

        private Updater CreateUpdater()
        {
            return new Updater(APP_NAME, _urlAddressPrimary, _urlAddressSecondary + ":" + _urlPort + _urlSecondaryFolderPath, _versionFile, LocalVersion);
        }

        /// <summary>
        /// The check runs synchronously on the calling thread, and no UpdateOperationFinished
        /// handler is attached at this point.
        /// </summary>
        private bool UpdatesExist()
        {
            _updater = CreateUpdater();
            return _updater.CheckUpdatesExists(false);
        }

        /// <summary>
        /// StartDownloadingUpdatesAsync returns at once, and its outcome arrives through
        /// UpdateOperationFinished, so both callers attach the handler before calling this.
        /// </summary>
        private void StartDownloadingUpdates(bool checkConnection)
        {
            _progressView = new DownloadProgressView(_updater as Updater);
            _progressView.Show();

            _updater.StartDownloadingUpdatesAsync();
        }

        #endregion


        #region All events and delegates

        private void updater_UpdateOperationFinished(object sender, UpdateOperationEventArgs e)
        {
            switch (e.UpdateOperationResult)
            {
                case UpdateOperationResult.UpdateInstalled:
                    UpdateInstalled = true;
                    break;
                case UpdateOperationResult.InvalidDownload:
                    // The download failure outcomes close the progress view, show an error,
                    // dispose the updater, and then call UpdateInstalled with false.
                    _progressView.Close();
                    mainWindow.ErrorMessage = Resources.FileNotValidMsi;
                    ((IDisposable)_updater).Dispose();
                    mainWindow.UpdateInProgress = false;
                    UpdateInstalled = false;
                    break;
                case UpdateOperationResult.DownloadError:
                    _progressView.Close();
                    mainWindow.ErrorMessage = Resources.DownloadingUpdatesFailed;
                    ((IDisposable)_updater).Dispose();
                    mainWindow.UpdateInProgress = false;
                    UpdateInstalled = false;
                    break;
                case UpdateOperationResult.NoConnection:
                    // Closes the splash that Update shows, not the progress view.
                    SplashScreen.CloseSplashScreen();
                    mainWindow.ErrorMessage = Resources.NoConnection;
                    mainWindow.UpdateInProgress = false;
                    ((IDisposable)_updater).Dispose();
                    UpdateInstalled = false;
                    break;
                case UpdateOperationResult.UpdatesAvailable:
                    SplashScreen.CloseSplashScreen();
                    // On a manual check the question is asked here, with the open window as owner;
                    // on the automatic path Update already asked before any download.
                    if (_manualUpdate)
                    {
                        DialogResult resultQues = mainWindow.QuestionMessage(mainWindow, Resources.UpdateAvailable, Resources.UpdateAvailableCaption);
                        if (resultQues == DialogResult.Yes)
                        {
                            StartDownloadingUpdates(false);
                        }
                        else
                        {
                            mainWindow.UpdateInProgress = false;
                        }
                    }
                    else
                    {
                        mainWindow.UpdateInProgress = false;
                    }
                    break;
                case UpdateOperationResult.VersionFileNotFound:
                    SplashScreen.CloseSplashScreen();
                    mainWindow.ErrorMessage = Resources.VersionFileNotFound;
                    mainWindow.UpdateInProgress = false;
                    ((IDisposable)_updater).Dispose();
                    UpdateInstalled = false;
                    break;
                // The updater is left undisposed here; Update disposes it before the next manual
                // search.
                case UpdateOperationResult.NoUpdatesAvailable:
                    SplashScreen.CloseSplashScreen();
                    mainWindow.InfoMessage = Tuple.Create(Resources.UpToDate, Resources.SearchingForUpdatesCaption);
                    mainWindow.UpdateInProgress = false;
                    break;
            }
        }

        #endregion

        #region Methods

        private void SetUILanguage()
        {
            CultureInfo ci = TryGetCultureInfoFromSettings();
            Thread.CurrentThread.CurrentUICulture = ci;
            UILanguage = Thread.CurrentThread.CurrentUICulture;
        }

        private void Update(bool manualUpdate)
        {
            try
            {
                bool softwareUpdateEnabled = Settings.Default.SoftwareUpdateEnabled;
                DateTime lastUpdateSearch = Settings.Default.LastUpdateSearch;
                DateTime actualDateTime = DateTime.Now;
                // With updates turned off and no manual request, the window is shown straight
                // away.
                if (!softwareUpdateEnabled && !manualUpdate)
                {
                    UpdateInstalled = false;
                }
                else
                {
                    if (!manualUpdate)
                    {
                        // For example, a last search at 10:00 yesterday and now 09:00 gives 23
                        // hours, which is under 24, so the search is skipped.
                        TimeSpan diffTime = actualDateTime - lastUpdateSearch;
                        if (diffTime.TotalHours < 24)
                        {
                            UpdateInstalled = false;
                            return;
                        }
                    }

                    // The time is saved before searching, so a check that fails still delays the
                    // next automatic check by 24 hours.
                    Settings.Default.LastUpdateSearch = DateTime.Now;
                    Settings.Default.Save();

                    // The splash runs on a background thread, so it cannot keep the process alive;
                    // the 500 ms sleep lets that thread start before later code may close the
                    // splash.
                    Thread updateThread = new Thread(SplashScreen.ShowSplashScreen);
                    updateThread.IsBackground = true;
                    updateThread.Start();
                    Thread.Sleep(500);
                    _manualUpdate = manualUpdate;
                    if (_manualUpdate)
                    {
                        if (_updater != null)
                            ((IDisposable)_updater).Dispose();
                        _updater = CreateUpdater();
                        // Subscribed before the search starts, so the result cannot be missed.
                        _updater.UpdateOperationFinished += updater_UpdateOperationFinished;
                        _updater.BeginUpdateSearchAsync(true);
                    }
                    else
                    {
                        if (UpdatesExist())
                        {
                            SplashScreen.CloseSplashScreen();
                            // Passes a null owner because the main window is not shown yet on the
                            // startup path.
                            DialogResult resultQues = mainWindow.QuestionMessage(null, Resources.UpdateAvailable, Resources.UpdateAvailableCaption);
                            if (resultQues == DialogResult.Yes)
                            {
                                _updater.UpdateOperationFinished += new EventHandler<UpdateOperationEventArgs>(updater_UpdateOperationFinished);
                                StartDownloadingUpdates(false);
                            }
                            else
                            {
                                UpdateInstalled = false;
                            }
                        }
                        else
                        {
                            SplashScreen.CloseSplashScreen();
                            UpdateInstalled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during the update flow shows the message and stack trace, then
                // ends the process.
                mainWindow.ErrorMessage = ex.Message + ex.StackTrace;
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Falls back to the invariant culture when Language is empty or unknown; an unknown name
        /// resets every setting to its default, not just Language.
        /// </summary>
        private CultureInfo TryGetCultureInfoFromSettings()
        {
            var cultureInfo = CultureInfo.InvariantCulture;

            try
            {
                if (!string.IsNullOrEmpty(Settings.Default.Language))
                {
                    cultureInfo = CultureInfo.GetCultureInfo(Settings.Default.Language);
                }
            }
            catch (Exception)
            {
                Settings.Default.Reset();
            }

            return cultureInfo;
        }

        private static string APP_NAME = Settings.Default.ApplicationName;

        private bool CheckAnotherInstance()
        {
            bool result = false;

            // A copy started by a restart gets the restarting copy's process id; that copy is
            // ending, so it is not counted.
            string[] args = Environment.GetCommandLineArgs();
            int restartingCopy;
            // Without a numeric first argument, restartingCopy stays 0, which matches no copy of
            // this executable.
            int.TryParse(args.Length > 1 ? args[1] : "", out restartingCopy);

            // The count includes this process; for example, this process plus one other copy gives
            // 2, so the warning is shown.
            int count = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.ModuleName)).Count(p => p.Id != restartingCopy);
            if (count > 1)
            {
                MessageBox.Show(Resources.ApplicationAnotherInstance, Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                result = true;
            }

            return result;
        }

        #endregion

        #region EventHandler

        private void MainWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            ExitThread();
        }

        /// <summary>
        /// Disposes the window, reloads settings, starts a new copy that is passed this process id,
        /// and then ends this message loop.
        /// </summary>
        private void MainWindow_InputLanguageChanged(object sender, InputLanguageChangedEventArgs e)
        {
            mainWindow.Dispose();

            Settings.Default.Reload();
            Process.Start(Assembly.GetExecutingAssembly().Location, Process.GetCurrentProcess().Id.ToString());

            ExitThread();
        }

        private void CreateMainWindow()
        {
            try
            {
                // Invoke runs the subscriptions and Show on the window's thread, because
                // UpdateInstalled can be set from the update handler.
                mainWindow.Invoke(new MethodInvoker(() =>
                {
                    mainWindow.FormClosed += new FormClosedEventHandler(MainWindow_FormClosed);
                    mainWindow.InputLanguageChanged += new InputLanguageChangedEventHandler(MainWindow_InputLanguageChanged);
                    mainWindow.ApplicationUpdateRequest += new EventHandler(mainWindow_ApplicationUpdateRequest);

                    mainWindow.Show();
                }));
            }
            catch (Exception ex)
            {
                mainWindow.ErrorMessage = ex.Message;
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Raised by the window to ask for a manual search, which skips both the enabled setting
        /// and the 24-hour limit.
        /// </summary>
        private void mainWindow_ApplicationUpdateRequest(object sender, EventArgs e)
        {
            Update(true);
        }

        #endregion

        #region PropertyChangedEvent
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Copying to a local means an unsubscribe between the null check and the call cannot
            // leave the call on null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

    }
}
