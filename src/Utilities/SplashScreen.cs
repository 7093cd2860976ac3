using System;
using System.Windows.Forms;

namespace Obmelor.Utilities
{
    public static class SplashScreen
    {
        private static SplashScreenForm sf;

        public static void ShowSplashScreen()
        {
            try
            {
                // Only one splash form exists at a time; repeat calls do nothing.
                if (sf == null)
                {
                    sf = new SplashScreenForm();
                    sf.ShowSplashScreen();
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
                // Invoke runs the close on the form's own thread; sf is cleared there, so a later
                // ShowSplashScreen can create a new form.
                if (sf != null)
                {
                    sf.Invoke(new MethodInvoker(() =>
                    {
                        sf.CloseSplashScreen();
                        sf = null;
                    }));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void UdpateStatusText(string Text)
        {
            // Does nothing while no splash is shown.
            if (sf != null)
            {
                sf.UdpateStatusText(Text);
            }
        }

        public static void UdpateStatusTextWithStatus(string Text, TypeOfMessage tom)
        {
            if (sf != null)
            {
                sf.UdpateStatusTextWithStatus(Text, tom);
            }
        }
    }
}
