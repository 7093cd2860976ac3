/*
 * A user control that shows one or two timer tabs and hands them to a TimerPresenter. It also
 * supplies the host with a tab name, a binding list and a model view.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Obmelor.SYLATO;
using Obmelor.Properties;

namespace Obmelor.SOLO
{
    public partial class TimerView : UserControl, IConfigurationControl
    {
        private TimerPresenter _presenter;
        private readonly bool _showHolidays;
        private readonly List<BindingSource> _bindings = new List<BindingSource>();
        public IList<BindingSource> Bindings { get { return _bindings; } }
        public string TabName { get { return Resources.TimerManagement; } }

        public TimerView(DeviceConfiguration model, int outputsCount, bool showHolidays)
        {
            InitializeComponent();
            _showHolidays = showHolidays;
            // With a single output the second tab is removed, and the presenter receives only the
            // first tab; any other count keeps both tabs.
            if (outputsCount == 1)
            {
                tabControl1.Controls.Remove(tabTimer2);
                _presenter = new TimerPresenter(model, this, _showHolidays, tabTimer1);
            }
            else
            {
                _presenter = new TimerPresenter(model, this, _showHolidays, tabTimer1, tabTimer2);
            }
        }

        /// <summary>
        /// Each call wraps the given data in a new TimerModelView.
        /// </summary>
        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            return new TimerModelView(model);
        }

        public void RefreshView()
        {
            Refresh();
        }
    }
}
