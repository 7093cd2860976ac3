/*
 * Builds the outputs tab from two per-output panels and a group of drop-downs bound to an
 * OutputsModelView. CreateModelView makes a new model view from configuration data. It fills four
 * drop-downs with the shared mode list, then points the binding source at the model view. The
 * constructor registers that binding source in Bindings and builds a ConfigurationPresenter with
 * the device model and this control.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Obmelor.Properties;

namespace Obmelor.SOLO
{
    public partial class OutputsView : UserControl, IConfigurationControl
    {
        private SYLATO.ConfigurationPresenter _presenter;
        /// <summary>
        /// Kept only so each OutputsModelView built by CreateModelView gets the same flag.
        /// </summary>
        private bool _isAlba;

        public OutputsView(DeviceConfiguration model, bool isAlba)
        {
            InitializeComponent();
            _isAlba = isAlba;

            //We can't use the forms designer here as the OutputView is outputted multiple times in this page
            tableLayoutPanel1.Controls.Add(new SYLATO.SingleOutputView(model, 1, Resources.Relay) { Dock = DockStyle.Fill }, 0, 0);
            // This panel fills row 1; the designer already put groupBox1 in row 2.
            tableLayoutPanel1.Controls.Add(new SYLATO.SingleOutputView(model, 2, Resources.SwitchedVolts) { Dock = DockStyle.Fill }, 0, 1);

            // The input 3, input 4, call-button and caller-ID controls keep their designer bindings
            // and are only hidden; CreateModelView gives them no item list.
            labelInput3ActivatesOutput.Visible = false;
            comboBoxInput3Activates.Visible = false;
            labelInput4ActivatesOutput.Visible = false;
            comboBoxInput4Activates.Visible = false;
            comboBoxCallButtonPressed.Visible = false;
            label3.Visible = false;
            labelOutputSpecific.Visible = false;
            comboBoxCallerIDActivatesOutput.Visible = false;

            _bindings.Add(outputsModelViewBindingSource);
            // The presenter is built last, once InitializeComponent has run and the binding source
            // is in Bindings.
            _presenter = new SYLATO.ConfigurationPresenter(model, this);
        }     
        #region IConfigurationControl Members

        public string TabName
        {
            get { return Resources.Outputs; }
        }

        public void RefreshView()
        {
            Refresh();
        }

        public SYLATO.ConfigurationModelView CreateModelView(IList<SYLATO.ConfigurationData> model)
        {
            OutputsModelView modelView = new OutputsModelView(model, _isAlba);

            comboVoiceActiveIndication.DataSource = modelView.CommonOutputModes;
            comboBoxUnauthorisedCall.DataSource = modelView.CommonOutputModes;
            comboBoxInput1Activates.DataSource = modelView.CommonOutputModes;
            comboBoxInput2Activates.DataSource = modelView.CommonOutputModes;
            // Done after the drop-downs get their lists, so the bound SelectedItem values have
            // items to match.
            outputsModelViewBindingSource.DataSource = modelView;

            return modelView;
        }
        #endregion

        private List<BindingSource> _bindings = new List<BindingSource>();
        public IList<BindingSource> Bindings
        {
            get
            {
                // A read-only wrapper, so callers cannot add or remove binding sources.
                return _bindings.AsReadOnly();
            }
        }
    }
}
