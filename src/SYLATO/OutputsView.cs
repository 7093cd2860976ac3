/*
 * A configuration tab for the device's outputs. The constructor adds a SingleOutputView panel for
 * output 1, and one for output 2 when requested. Without output 2, it hides the input-2 and
 * checkbox controls. It then hands itself to a ConfigurationPresenter. CreateModelView builds an
 * OutputsModelView, fills the shared combo lists from it and makes it the data source of the
 * single binding source that all the group-box controls bind to.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Obmelor.Properties;

namespace Obmelor.SYLATO
{
    public class OutputsView : UserControl, IConfigurationControl
    {
        private ConfigurationPresenter _presenter;
        private bool _showOutput2;
        /// <summary>
        /// Holds only outputsModelViewBindingSource; Bindings hands callers a read-only wrapper of
        /// this list.
        /// </summary>
        private List<BindingSource> _bindings = new List<BindingSource>();

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private ComboBox comboBoxCallerIDActivatesOutput;
        private Label labelOutputSpecific;
        private ComboBox comboBoxInput2Activates;
        private Label labelInput2ActivatesOutput;
        private ComboBox comboBoxInput1Activates;
        private Label label3;
        private ComboBox comboBoxUnauthorisedCall;
        private Label label2;
        private ComboBox comboBoxGsmNetworkError;
        private Label label1;
        private CheckBox checkBox1;
        private BindingSource outputsModelViewBindingSource;

        public string TabName
        {
            get { return Resources.Outputs; }
        }
        public IList<BindingSource> Bindings
        {
            get { return _bindings.AsReadOnly(); }
        }

        public OutputsView(DeviceConfiguration model, bool showOutput2)
        {
            InitializeComponent();

            // Output panels fill table rows 0 and 1; InitializeComponent already put the group box
            // in row 2.
            tableLayoutPanel1.Controls.Add(new SingleOutputView(model, 1, Resources.Relay) { Dock = DockStyle.Fill }, 0, 0);
            if (showOutput2)
            {
                tableLayoutPanel1.Controls.Add(new SingleOutputView(model, 2, Resources.SwitchedVolts) { Dock = DockStyle.Fill }, 0, 1);
            }
            else
            {
                // With no output 2, the hidden combo's Input2Activate binding is dropped, so the
                // model view's value is never read or written through it.
                comboBoxInput2Activates.DataBindings.Clear();
            }
            _showOutput2 = showOutput2;

            labelInput2ActivatesOutput.Visible = showOutput2;
            comboBoxInput2Activates.Visible = showOutput2;
            checkBox1.Visible = _showOutput2;

            _bindings.Add(outputsModelViewBindingSource);

            // Built last, once the controls and binding list exist, since it receives this view.
            _presenter = new ConfigurationPresenter(model, this);
        }

        public void RefreshView()
        {
            Refresh();
        }

        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            var modelView = new OutputsModelView(model, _showOutput2);

            // These four combos share one list instance; comboBoxCallerIDActivatesOutput is given
            // no list here.
            comboBoxGsmNetworkError.DataSource = modelView.CommonOutputModes;
            comboBoxUnauthorisedCall.DataSource = modelView.CommonOutputModes;
            comboBoxInput1Activates.DataSource = modelView.CommonOutputModes;
            comboBoxInput2Activates.DataSource = modelView.CommonOutputModes;
            // Replaces the design-time typeof(OutputsModelView) with this instance, so the
            // SelectedItem and Checked bindings now read and write its properties.
            outputsModelViewBindingSource.DataSource = modelView;

            return modelView;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputsView));
            tableLayoutPanel1 = new TableLayoutPanel();
            groupBox1 = new GroupBox();
            checkBox1 = new CheckBox();
            outputsModelViewBindingSource = new BindingSource(components);
            comboBoxInput2Activates = new ComboBox();
            labelInput2ActivatesOutput = new Label();
            comboBoxInput1Activates = new ComboBox();
            label3 = new Label();
            comboBoxUnauthorisedCall = new ComboBox();
            label2 = new Label();
            comboBoxGsmNetworkError = new ComboBox();
            label1 = new Label();
            comboBoxCallerIDActivatesOutput = new ComboBox();
            labelOutputSpecific = new Label();
            tableLayoutPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)outputsModelViewBindingSource).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBox1
            // 
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Controls.Add(checkBox1);
            groupBox1.Controls.Add(comboBoxInput2Activates);
            groupBox1.Controls.Add(labelInput2ActivatesOutput);
            groupBox1.Controls.Add(comboBoxInput1Activates);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(comboBoxUnauthorisedCall);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(comboBoxGsmNetworkError);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(comboBoxCallerIDActivatesOutput);
            groupBox1.Controls.Add(labelOutputSpecific);
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // checkBox1
            // 
            resources.ApplyResources(checkBox1, "checkBox1");
            checkBox1.DataBindings.Add(new Binding("Checked", outputsModelViewBindingSource, "WiegandAccessControl", true));
            checkBox1.Name = "checkBox1";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // outputsModelViewBindingSource
            // 
            outputsModelViewBindingSource.DataSource = typeof(OutputsModelView);
            // 
            // comboBoxInput2Activates
            // 
            resources.ApplyResources(comboBoxInput2Activates, "comboBoxInput2Activates");
            comboBoxInput2Activates.DataBindings.Add(new Binding("SelectedItem", outputsModelViewBindingSource, "Input2Activate", true));
            comboBoxInput2Activates.DisplayMember = "Description";
            comboBoxInput2Activates.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxInput2Activates.FormattingEnabled = true;
            comboBoxInput2Activates.Name = "comboBoxInput2Activates";
            // 
            // labelInput2ActivatesOutput
            // 
            resources.ApplyResources(labelInput2ActivatesOutput, "labelInput2ActivatesOutput");
            labelInput2ActivatesOutput.Name = "labelInput2ActivatesOutput";
            // 
            // comboBoxInput1Activates
            // 
            resources.ApplyResources(comboBoxInput1Activates, "comboBoxInput1Activates");
            comboBoxInput1Activates.DataBindings.Add(new Binding("SelectedItem", outputsModelViewBindingSource, "Input1Activate", true));
            comboBoxInput1Activates.DisplayMember = "Description";
            comboBoxInput1Activates.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxInput1Activates.FormattingEnabled = true;
            comboBoxInput1Activates.Name = "comboBoxInput1Activates";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // comboBoxUnauthorisedCall
            // 
            resources.ApplyResources(comboBoxUnauthorisedCall, "comboBoxUnauthorisedCall");
            comboBoxUnauthorisedCall.DataBindings.Add(new Binding("SelectedItem", outputsModelViewBindingSource, "UnauthorisedCall", true));
            comboBoxUnauthorisedCall.DisplayMember = "Description";
            comboBoxUnauthorisedCall.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxUnauthorisedCall.FormattingEnabled = true;
            comboBoxUnauthorisedCall.Name = "comboBoxUnauthorisedCall";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // comboBoxGsmNetworkError
            // 
            resources.ApplyResources(comboBoxGsmNetworkError, "comboBoxGsmNetworkError");
            comboBoxGsmNetworkError.DataBindings.Add(new Binding("SelectedItem", outputsModelViewBindingSource, "GsmNetworkError", true));
            comboBoxGsmNetworkError.DisplayMember = "Description";
            comboBoxGsmNetworkError.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxGsmNetworkError.FormattingEnabled = true;
            comboBoxGsmNetworkError.Name = "comboBoxGsmNetworkError";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // comboBoxCallerIDActivatesOutput
            // 
            resources.ApplyResources(comboBoxCallerIDActivatesOutput, "comboBoxCallerIDActivatesOutput");
            comboBoxCallerIDActivatesOutput.DataBindings.Add(new Binding("SelectedItem", outputsModelViewBindingSource, "CallerIDActivates", true));
            comboBoxCallerIDActivatesOutput.DisplayMember = "Description";
            comboBoxCallerIDActivatesOutput.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxCallerIDActivatesOutput.FormattingEnabled = true;
            comboBoxCallerIDActivatesOutput.Name = "comboBoxCallerIDActivatesOutput";
            // 
            // labelOutputSpecific
            // 
            resources.ApplyResources(labelOutputSpecific, "labelOutputSpecific");
            labelOutputSpecific.Name = "labelOutputSpecific";
            // 
            // OutputsView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "OutputsView";
            tableLayoutPanel1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)outputsModelViewBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
