using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obmelor.Utilities
{
    /// <summary>
    /// The splash screen shown while the update check runs. It lives on the splash thread, which
    /// runs its own message loop until CloseSplashScreen.
    /// </summary>
    public class SplashScreenForm : Form
    {
        private readonly Label labelStatus = new Label();

        public SplashScreenForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackColor = Color.White;
            ClientSize = new Size(360, 120);
            Controls.Add(new Label { Text = "Obmelor", Font = new Font(Font.FontFamily, 20, FontStyle.Bold), Location = new Point(20, 20), Size = new Size(320, 40) });
            labelStatus.SetBounds(20, 80, 320, 22);
            Controls.Add(labelStatus);
            // The handle is made on the splash thread now, so Invoke from other threads works
            // before the message loop starts.
            IntPtr handle = Handle;
        }

        /// <summary>
        /// Shows the form and runs its message loop on the calling thread.
        /// </summary>
        public void ShowSplashScreen()
        {
            Application.Run(this);
        }

        public void CloseSplashScreen()
        {
            Close();
        }

        public void UpdateStatusText(string text)
        {
            Invoke(new MethodInvoker(() => labelStatus.Text = text));
        }

        public void UpdateStatusTextWithStatus(string text, TypeOfMessage messageType)
        {
            Invoke(new MethodInvoker(() =>
            {
                labelStatus.ForeColor = messageType == TypeOfMessage.Error ? Color.Red : messageType == TypeOfMessage.Warning ? Color.DarkOrange : Color.Green;
                labelStatus.Text = text;
            }));
        }
    }
}
