/*
 * Keeps at most one splash form in a static field and forwards show, close and status calls to it;
 * an error from showing or closing appears in a message box instead of being thrown.
 */
using System;
using System.Windows.Forms;

namespace Obmelor.Utilities
{
    public static class SplashScreen
    {
        private static SplashScreenForm _splashForm;

        public static void ShowSplashScreen()
        {
            try
            {
                // While a form exists a further call does nothing, so only one form is created per
                // show and close cycle.
                if (_splashForm == null)
                {
                    _splashForm = new SplashScreenForm();
                    _splashForm.ShowSplashScreen();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void CloseSplashScreen()
        {
            try
            {
                // Invoke runs the close on the form's own thread; _splashForm is cleared there, so a later
                // ShowSplashScreen can create a new form.
                if (_splashForm != null)
                {
                    _splashForm.Invoke(new MethodInvoker(() =>
                    {
                        _splashForm.CloseSplashScreen();
                        _splashForm = null;
                    }));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void UpdateStatusText(string text)
        {
            // Status text sent before ShowSplashScreen or after the close has run is dropped
            // without error.
            if (_splashForm != null)
            {
                _splashForm.UpdateStatusText(text);
            }
        }

        public static void UpdateStatusTextWithStatus(string text, TypeOfMessage messageType)
        {
            // Same rule as UpdateStatusText: with no form, the text and its message type are
            // ignored.
            if (_splashForm != null)
            {
                _splashForm.UpdateStatusTextWithStatus(text, messageType);
            }
        }
    }
}
