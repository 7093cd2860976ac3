/*
 * Builds the administration settings page in code and binds it to a model view. The constructor
 * lays out the controls, registers both binding sources and then hands itself to a
 * ConfigurationPresenter. CreateModelView wraps the configuration data and points one source at
 * the model view and the other at its Administrators list, which the grid shows.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Obmelor.Properties;
using Obmelor.SYLATO;

namespace Obmelor.SOLO
{
    /// <summary>
    /// The administration page: administrators with their numbers and flags, the auto-call and
    /// auto-test periods and who may program the device remotely.
    /// </summary>
    public class AdministrationView : UserControl, IConfigurationControl
    {
        private readonly List<BindingSource> _bindings = new List<BindingSource>();
        private readonly BindingSource administrationModelViewBindingSource = new BindingSource();
        private readonly BindingSource administratorsBindingSource = new BindingSource();
        private readonly DataGridView dataGridViewAdministrators = new DataGridView();
        private readonly GroupBox groupBoxAutoCallTest = new GroupBox();
        private readonly GroupBox groupBoxRemoteProgramming = new GroupBox();
        private readonly NumericUpDown numericUpDownAutoCall = new NumericUpDown();
        private readonly NumericUpDown numericUpDownAutoTest = new NumericUpDown();
        private readonly ComboBox comboBoxRemoteProgramming = new ComboBox();
        private ConfigurationPresenter _presenter;

        /// <param name="showAutoCallTest">Shows the auto-call and auto-test group.</param>
        /// <param name="showRemoteProgramming">Shows the remote-programming group.</param>
        public AdministrationView(DeviceConfiguration model, bool showAutoCallTest, bool showRemoteProgramming)
        {
            InitializeComponent();
            groupBoxAutoCallTest.Visible = showAutoCallTest;
            groupBoxRemoteProgramming.Visible = showRemoteProgramming;
            _bindings.Add(administrationModelViewBindingSource);
            _bindings.Add(administratorsBindingSource);
            // The presenter is created last, so it receives a view whose controls and binding list
            // are already in place.
            _presenter = new ConfigurationPresenter(model, this);
        }

        public string TabName
        {
            get { return Resources.Administration; }
        }

        public IList<BindingSource> Bindings
        {
            // The list is read-only, so callers cannot add or remove sources. The order is the
            // model-view source, then the administrators source.
            get { return _bindings.AsReadOnly(); }
        }

        public void RefreshView()
        {
            Refresh();
        }

        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            var modelView = new AdministrationModelView(model);
            // The options are loaded before the binding source gets its data, so the SelectedItem
            // binding has items to match when the value is pushed.
            comboBoxRemoteProgramming.DataSource = AdministrationModelView.RemoteProgramOptions;
            administrationModelViewBindingSource.DataSource = modelView;
            administratorsBindingSource.DataSource = modelView.Administrators;
            return modelView;
        }

        /// <summary>
        /// Controls bind to model-view properties by their string names, so renaming a property
        /// breaks its binding without a compile error. Both numeric boxes accept values from 0 to
        /// 1000.
        /// </summary>
        private void InitializeComponent()
        {
            dataGridViewAdministrators.Dock = DockStyle.Fill;
            dataGridViewAdministrators.AutoGenerateColumns = false;
            dataGridViewAdministrators.AllowUserToAddRows = false;
            dataGridViewAdministrators.AllowUserToDeleteRows = false;
            dataGridViewAdministrators.RowHeadersVisible = false;
            dataGridViewAdministrators.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewAdministrators.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Number", HeaderText = "#", ReadOnly = true, FillWeight = 15 });
            dataGridViewAdministrators.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AdministratorNumber", HeaderText = Resources.PhoneNumber, MaxInputLength = 17, FillWeight = 80 });
            var flags = new[,] { { "ActivityInput1", Resources.Input1 }, { "ActivityInput2", Resources.Input2 }, { "ActivityInput3", Resources.Input3 }, { "ActivityInput4", Resources.Input4 },
                                 { "PeriodicTest", Resources.PeriodicTest }, { "LowCreditAlert", Resources.LowCredit }, { "NotAuthorisedCall", Resources.UnauthorisedCall }, { "FullLog", Resources.FullLog } };
            for (int i = 0; i < flags.GetLength(0); i++)
                dataGridViewAdministrators.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = flags[i, 0], HeaderText = flags[i, 1], FillWeight = 30 });
            dataGridViewAdministrators.DataSource = administratorsBindingSource;

            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 130 };
            groupBoxAutoCallTest.Text = Resources.AutomaticCallAndTest;
            groupBoxAutoCallTest.SetBounds(8, 6, 300, 116);
            groupBoxAutoCallTest.Controls.Add(new Label { Text = Resources.AutoCallPeriod, Location = new Point(10, 28), Size = new Size(130, 21) });
            groupBoxAutoCallTest.Controls.Add(new Label { Text = Resources.AutoTestPeriod, Location = new Point(10, 62), Size = new Size(130, 21) });
            numericUpDownAutoCall.SetBounds(146, 24, 90, 23);
            numericUpDownAutoTest.SetBounds(146, 58, 90, 23);
            foreach (var numeric in new[] { numericUpDownAutoCall, numericUpDownAutoTest })
            {
                numeric.Maximum = 1000;
                groupBoxAutoCallTest.Controls.Add(numeric);
            }
            numericUpDownAutoCall.DataBindings.Add("Value", administrationModelViewBindingSource, "AutoCall", true);
            numericUpDownAutoTest.DataBindings.Add("Value", administrationModelViewBindingSource, "AutoTest", true);

            groupBoxRemoteProgramming.Text = Resources.RemoteProgrammingAllowedFor;
            groupBoxRemoteProgramming.SetBounds(316, 6, 300, 116);
            comboBoxRemoteProgramming.SetBounds(10, 28, 270, 23);
            comboBoxRemoteProgramming.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxRemoteProgramming.DisplayMember = "Description";
            comboBoxRemoteProgramming.DataBindings.Add("SelectedItem", administrationModelViewBindingSource, "RemoteProgramOption", true);
            groupBoxRemoteProgramming.Controls.Add(comboBoxRemoteProgramming);

            bottom.Controls.Add(groupBoxAutoCallTest);
            bottom.Controls.Add(groupBoxRemoteProgramming);
            Controls.Add(dataGridViewAdministrators);
            Controls.Add(bottom);
            Size = new Size(640, 480);
        }
    }
}
