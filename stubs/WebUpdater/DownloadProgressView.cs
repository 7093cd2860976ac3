// Stand-in for the maker's updater library (WebUpdater): the window that shows download progress.
using System.Drawing;
using System.Windows.Forms;

namespace WebUpdater
{
    public class DownloadProgressView : Form
    {
        private readonly ProgressBar _progressBar = new ProgressBar();

        public DownloadProgressView(Updater updater)
        {
            Text = "Downloading update";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 50);
            _progressBar.SetBounds(10, 14, 300, 22);
            Controls.Add(_progressBar);
            updater.DownloadProgressChanged += (s, e) => _progressBar.Value = e.ProgressPercentage;
        }
    }
}
