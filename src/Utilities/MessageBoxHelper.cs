/*
 * Shows a Yes/No warning dialog with the localized warning caption and returns true only when Yes
 * is chosen.
 */
using Obmelor.Properties;
using System.Windows.Forms;

namespace Obmelor.Utilities
{
    public class MessageBoxHelper
    {
        public static bool ConfirmWarning(string message)
        {
            return MessageBox.Show(message, Resources.Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }
    }
}
