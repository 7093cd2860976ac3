using System; using System.Linq; using System.Windows.Forms; using Xunit; using Xunit.Abstractions;
namespace Obmelor.Tests {
public class Diag {
  ITestOutputHelper o; public Diag(ITestOutputHelper o){this.o=o;}
  static Control Find(Control c, string name){ if (c.Name==name) return c; foreach (Control x in c.Controls){ var r=Find(x,name); if(r!=null) return r;} return null; }
  [Fact] public void Trackbars() {
    var w = new MainWindow(); var h = w.Handle; w.Show(); Application.DoEvents();
    var model = (IDeviceModel)typeof(MainController).GetField("_modelDevice", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance).GetValue(MainController.Instance);
    o.WriteLine("tb1 " + ((TrackBar)Find(model.Tabs[0], "trackBarMicrophoneLevel")).Value + " tb " + Find(model.Tabs[0], "textBox2").Text);
    model.DeviceType = "obdeLor+"; Application.DoEvents();
    var view = (UserControl)model.Tabs[0].Controls[0];
    Action<Control> walk = null; walk = c => { if (c.DataBindings.Count > 0) c.BindingContext = view.BindingContext; foreach (Control x in c.Controls) walk(x); };

    o.WriteLine("tb2 " + ((TrackBar)Find(model.Tabs[0], "trackBarMicrophoneLevel")).Value + " tb " + Find(model.Tabs[0], "textBox2").Text+ " lot "+Find(model.Tabs[0], "numericUpDownDelayNextCall").Text);
    foreach (Binding b in ((TrackBar)Find(model.Tabs[0], "trackBarMicrophoneLevel")).DataBindings) o.WriteLine("mgr " + (b.BindingManagerBase==null) + " " + b.IsBinding);
    foreach (Binding b in ((NumericUpDown)Find(model.Tabs[0], "numericUpDownDelayNextCall")).DataBindings) o.WriteLine("mgr " + (b.BindingManagerBase==null) + " " + b.IsBinding);
    w.Close();
  }
}}
