// Stand-in for the maker's updater library (WebUpdater): fetches the version file over HTTP,
// compares it with the running version, downloads the installer with progress and checks that it
// is an installer package. Running the installer is the Windows installer's part, so a valid
// download is reported as installed.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace WebUpdater
{
    public enum UpdateOperationResult
    {
        UpdatesAvailable,
        NoUpdatesAvailable,
        VersionFileNotFound,
        NoConnection,
        DownloadError,
        InvalidDownload,
        UpdateInstalled
    }

    public class UpdateOperationEventArgs : EventArgs
    {
        public UpdateOperationEventArgs(UpdateOperationResult result)
        {
            UpdateOperationResult = result;
        }

        public UpdateOperationResult UpdateOperationResult { get; private set; }
    }

    public interface IAutoUpdater
    {
        event EventHandler<UpdateOperationEventArgs> UpdateOperationFinished;

        /// <summary>
        /// True when the server has a newer version; with raiseEvent the outcome is also reported.
        /// </summary>
        bool CheckUpdatesExists(bool raiseEvent);

        void BeginUpdateSearchAsync(bool raiseEvent);

        void StartDownloadingUpdatesAsync();
    }

    public class Updater : IAutoUpdater, IDisposable
    {
        private static readonly byte[] MsiSignature = { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 };

        private readonly string _appName;
        private readonly string[] _servers;
        private readonly string _versionFile;
        private readonly Version _localVersion;
        private readonly WebClient _client = new WebClient();
        private string _server;

        /// <param name="urlSecondary">Given without "http://".</param>
        public Updater(string appName, string urlPrimary, string urlSecondary, string versionFile, string localVersion)
        {
            _appName = appName;
            _servers = new[] { urlPrimary, "http://" + urlSecondary };
            _versionFile = versionFile;
            _localVersion = new Version(localVersion);
            _client.DownloadProgressChanged += (s, e) => OnDownloadProgressChanged(e.ProgressPercentage);
            _client.DownloadFileCompleted += client_DownloadFileCompleted;
        }

        public event EventHandler<UpdateOperationEventArgs> UpdateOperationFinished;

        /// <summary>
        /// Download progress in percent, raised on the thread that started the download.
        /// </summary>
        public event EventHandler<ProgressChangedEventArgs> DownloadProgressChanged;

        /// <summary>
        /// Where the downloaded installer is written.
        /// </summary>
        public string DownloadedFile
        {
            get { return Path.Combine(Path.GetTempPath(), _appName + ".msi"); }
        }

        public bool CheckUpdatesExists(bool raiseEvent)
        {
            var result = Search();
            if (raiseEvent)
                OnUpdateOperationFinished(result);
            return result == UpdateOperationResult.UpdatesAvailable;
        }

        public void BeginUpdateSearchAsync(bool raiseEvent)
        {
            var context = SynchronizationContext.Current ?? new SynchronizationContext();
            new Thread(() =>
            {
                var result = Search();
                if (raiseEvent)
                    context.Post(state => OnUpdateOperationFinished(result), null);
            }) { IsBackground = true }.Start();
        }

        public void StartDownloadingUpdatesAsync()
        {
            if (_server == null)
                Search();
            _client.DownloadFileAsync(new Uri(_server + _appName + ".msi"), DownloadedFile);
        }

        public void Dispose()
        {
            _client.Dispose();
        }

        /// <summary>
        /// Asks the primary server, then the secondary. A server that answers without the version
        /// file gives VersionFileNotFound; no server answering gives NoConnection.
        /// </summary>
        private UpdateOperationResult Search()
        {
            bool answered = false;
            foreach (var server in _servers)
            {
                try
                {
                    string remote;
                    using (var client = new WebClient())
                        remote = FirstLine(client.DownloadString(server + _versionFile));
                    _server = server;
                    return new Version(remote) > _localVersion ? UpdateOperationResult.UpdatesAvailable : UpdateOperationResult.NoUpdatesAvailable;
                }
                catch (WebException ex)
                {
                    answered |= ex.Status == WebExceptionStatus.ProtocolError;
                }
                catch (Exception)
                {
                    answered = true;
                }
            }
            return answered ? UpdateOperationResult.VersionFileNotFound : UpdateOperationResult.NoConnection;
        }

        internal static string FirstLine(string text)
        {
            return (text ?? "").Split('\n').First().Trim();
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
            {
                OnUpdateOperationFinished(UpdateOperationResult.DownloadError);
                return;
            }
            var head = new byte[MsiSignature.Length];
            using (var file = File.OpenRead(DownloadedFile))
                file.Read(head, 0, head.Length);
            OnUpdateOperationFinished(head.SequenceEqual(MsiSignature) ? UpdateOperationResult.UpdateInstalled : UpdateOperationResult.InvalidDownload);
        }

        private void OnDownloadProgressChanged(int percent)
        {
            if (DownloadProgressChanged != null)
                DownloadProgressChanged(this, new ProgressChangedEventArgs(percent, null));
        }

        private void OnUpdateOperationFinished(UpdateOperationResult result)
        {
            if (UpdateOperationFinished != null)
                UpdateOperationFinished(this, new UpdateOperationEventArgs(result));
        }
    }
}
