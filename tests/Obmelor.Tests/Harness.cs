using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obmelor.Tests
{
    /// <summary>
    /// Runs the program's main window on the test thread, pumps its messages, answers the message
    /// boxes it shows and starts the device and update-server stand-ins.
    /// </summary>
    public sealed class Harness : IDisposable
    {
        public static readonly string Root = FindRoot();
        private readonly List<Process> _processes = new List<Process>();
        private readonly Thread _boxCloser;
        /// <summary>
        /// Volatile, so the closer thread sees the flag that Dispose sets on the test thread.
        /// </summary>
        private volatile bool _disposed;

        /// <summary>Texts of the message boxes shown so far.</summary>
        public readonly List<string> Messages = new List<string>();

        /// <summary>The answer given to the next message boxes.</summary>
        public DialogResult Answer = DialogResult.No;

        public Harness(bool window = true)
        {
            _boxCloser = new Thread(() =>
            {
                while (!_disposed)
                {
                    Thread.Sleep(100);
                    CloseMessageBoxes();
                }
            }) { IsBackground = true };
            _boxCloser.Start();
            if (window)
            {
                Window = new MainWindow();
                Window.Show();
                // Stops the window's private timer so its ticks don't interleave with the test's
                // own calls.
                Field<System.Windows.Forms.Timer>(Window, "timer").Stop();
                // Lets the window's startup messages run before the test starts.
                Pump(200);
            }
        }

        public MainWindow Window { get; private set; }

        public IMainController Controller { get { return (IMainController)MainController.Instance; } }

        /// <summary>
        /// Read afresh on each access, so tests see whichever model the controller holds at the
        /// time.
        /// </summary>
        public IDeviceModel Model { get { return Field<IDeviceModel>(MainController.Instance, "_modelDevice"); } }

        /// <summary>
        /// Read afresh too, since changing the device type or loading a file replaces the
        /// configuration object.
        /// </summary>
        public DeviceConfiguration Configuration { get { return Field<DeviceConfiguration>(Model, "_configuration"); } }

        /// <summary>
        /// GetField with NonPublic and Instance doesn't return a base class's private fields, so
        /// the loop walks up the base types until one declares the name; if none does, type becomes
        /// null and the call throws.
        /// </summary>
        public static T Field<T>(object target, string name)
        {
            var type = target.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Searches all descendants; First throws when no control has the name, and the cast throws
        /// when it is of another type.
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        /// <summary>
        /// Edits a control of a page as a user does: the control becomes the page's active one
        /// and takes the text (a list item's text for a list).
        /// </summary>
        public static void Edit(ContainerControl page, string name, string text)
        {
            var control = Find<Control>(page, name);
            page.ActiveControl = control;
            var combo = control as ComboBox;
            var numeric = control as NumericUpDown;
            // FindStringExact gives -1 when no item has the text, which clears the selection;
            // decimal.Parse uses the current culture.
            if (numeric != null)
                numeric.Value = decimal.Parse(text);
            else if (combo != null)
                combo.SelectedIndex = combo.FindStringExact(text);
            else
                control.Text = text;
        }

        /// <summary>The page of the given type among the shown tabs.</summary>
        public T Page<T>() where T : Control
        {
            // Looks only at each tab's direct child controls, and takes the first of type T.
            return Model.Tabs.SelectMany(t => t.Controls.OfType<T>()).First();
        }

        /// <summary>
        /// Runs pending messages in 10 ms steps for the whole time given, even when nothing is
        /// pending.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Returns at once when the condition already holds; otherwise the assert fails the test
        /// once the timeout has passed.
        /// </summary>
        public static void Until(Func<bool> condition, int timeoutSeconds = 30)
        {
            var end = DateTime.Now.AddSeconds(timeoutSeconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Waits until the running device operation has finished.</summary>
        public void Idle()
        {
            // The first pump lets a just-requested operation start and set OperationInProgress
            // before it is polled.
            Pump(100);
            Until(() => !Model.OperationInProgress, 60);
            // The last pump lets the closer thread's posted closes and the final updates run.
            Pump(100);
        }

        /// <summary>Starts the device stand-in and returns its port.</summary>
        public string StartDevice(string model = "standard", string mode = "normal")
        {
            var device = Start("python3", string.Format("-u \"{0}\" --model {1} --mode {2}", Path.Combine(Root, "stubs", "device", "device.py"), model, mode));
            return device.StandardOutput.ReadLine();
        }

        public void Connect(string model = "standard", string mode = "normal")
        {
            Controller.Connect(StartDevice(model, mode));
            Idle();
        }

        /// <summary>Serves the update-server stand-in on its default address.</summary>
        public string StartUpdateServer(string version, bool validInstaller = true)
        {
            // A new folder for each call, so servers started by different tests don't share files.
            var folder = Path.Combine(Path.GetTempPath(), "obmelor-server-" + Guid.NewGuid().ToString("N"));
            var info = new ProcessStartInfo("bash", string.Format("\"{0}\" {1} \"{2}\"", Path.Combine(Root, "stubs", "update-server", "serve.sh"), version, folder)) { UseShellExecute = false };
            // An empty value asks for a valid installer, "invalid" for one that isn't.
            info.EnvironmentVariables["UPDATE_INSTALLER"] = validInstaller ? "" : "invalid";
            _processes.Add(Process.Start(info));
            Until(() => ApplicationUpdate.Versions.RemoteVersion("http://127.0.0.1:8765/obmelor/version.txt") == version, 10);
            return folder;
        }

        private Process Start(string file, string arguments)
        {
            var process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            _processes.Add(process);
            return process;
        }

        private void CloseMessageBoxes()
        {
            Form[] boxes;
            try
            {
                // OpenForms is read from the closer thread and may change meanwhile; if the
                // enumeration throws, this round is skipped and the next one, 100 ms later, tries
                // again.
                boxes = Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.IsHandleCreated).ToArray();
            }
            catch (InvalidOperationException)
            {
                return;
            }
            foreach (var box in boxes)
                box.BeginInvoke(new MethodInvoker(() =>
                {
                    // The box may have closed since the scan, and a later scan can post again for
                    // a box not yet closed.
                    if (box.IsDisposed || !box.Visible)
                        return;
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    // DialogResult is set before Close, so the call that showed the box returns
                    // Answer.
                    box.DialogResult = Answer;
                    box.Close();
                }));
        }

        public void Dispose()
        {
            // Boxes shown during shutdown are answered No.
            Answer = DialogResult.No;
            if (Window != null)
            {
                if (Model.OperationInProgress)
                    Controller.DeviceOperationCancel();
                Idle();
                Window.Close();
                Window.Dispose();
            }
            // Lets the window's closing messages run before the closer thread stops.
            Pump(100);
            _disposed = true;
            StopStandIns();
        }

        public void StopStandIns()
        {
            foreach (var process in _processes.Where(p => !p.HasExited))
            {
                Process.Start("kill", "-TERM " + process.Id).WaitForExit();
                if (!process.WaitForExit(3000))
                    process.Kill();
            }
            // Gives the stopped processes a moment before the next test starts its own.
            Thread.Sleep(200);
        }

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test binaries until a folder holds Obmelor.slnx.
            while (!File.Exists(Path.Combine(dir.FullName, "Obmelor.slnx")))
                dir = dir.Parent;
            return dir.FullName;
        }
    }
}
