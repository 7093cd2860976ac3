namespace Obmelor.SOLO {
    partial class InputsView {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputsView));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxInputsConfig = new System.Windows.Forms.GroupBox();
            this.panelInputsConfiguration = new System.Windows.Forms.Panel();
            this.numericUpDownInput4Delay = new System.Windows.Forms.NumericUpDown();
            this.labelInput4Seconds = new System.Windows.Forms.Label();
            this.labelInput4TimeDelay = new System.Windows.Forms.Label();
            this.comboBoxInput4Mode = new System.Windows.Forms.ComboBox();
            this.labelInput4Mode = new System.Windows.Forms.Label();
            this.numericUpDownInput3Delay = new System.Windows.Forms.NumericUpDown();
            this.labelInput3Seconds = new System.Windows.Forms.Label();
            this.labelInput3TimeDelay = new System.Windows.Forms.Label();
            this.comboBoxInput3Mode = new System.Windows.Forms.ComboBox();
            this.labelInput3Mode = new System.Windows.Forms.Label();
            this.numericUpDownInput2Delay = new System.Windows.Forms.NumericUpDown();
            this.labelInput2Seconds = new System.Windows.Forms.Label();
            this.labelInput2TimeDelay = new System.Windows.Forms.Label();
            this.comboBoxInput2Mode = new System.Windows.Forms.ComboBox();
            this.labelInput2Mode = new System.Windows.Forms.Label();
            this.numericUpDownInput1Delay = new System.Windows.Forms.NumericUpDown();
            this.labelInput1Seconds = new System.Windows.Forms.Label();
            this.labelInput1TimeDelay = new System.Windows.Forms.Label();
            this.comboBoxInput1Mode = new System.Windows.Forms.ComboBox();
            this.labelInput1Mode = new System.Windows.Forms.Label();
            this.comboBoxCallerIDByInput = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBoxIdentificationLabels = new System.Windows.Forms.GroupBox();
            this.textBoxInput4ID = new System.Windows.Forms.TextBox();
            this.labelInput4ID = new System.Windows.Forms.Label();
            this.textBoxInput3ID = new System.Windows.Forms.TextBox();
            this.labelInput3ID = new System.Windows.Forms.Label();
            this.textBoxInput2ID = new System.Windows.Forms.TextBox();
            this.labelInput2ID = new System.Windows.Forms.Label();
            this.textBoxInput1ID = new System.Windows.Forms.TextBox();
            this.labelInput1ID = new System.Windows.Forms.Label();
            this.textBoxLocationID = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.inputsModelViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBoxInputsConfig.SuspendLayout();
            this.panelInputsConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInput4Delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInput3Delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInput2Delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInput1Delay)).BeginInit();
            this.groupBoxIdentificationLabels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputsModelViewBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.groupBoxInputsConfig, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBoxIdentificationLabels, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // groupBoxInputsConfig
            // 
            resources.ApplyResources(this.groupBoxInputsConfig, "groupBoxInputsConfig");
            this.groupBoxInputsConfig.Controls.Add(this.panelInputsConfiguration);
            this.groupBoxInputsConfig.Name = "groupBoxInputsConfig";
            this.groupBoxInputsConfig.TabStop = false;
            // 
            // panelInputsConfiguration
            // 
            resources.ApplyResources(this.panelInputsConfiguration, "panelInputsConfiguration");
            this.panelInputsConfiguration.Controls.Add(this.numericUpDownInput4Delay);
            this.panelInputsConfiguration.Controls.Add(this.labelInput4Seconds);
            this.panelInputsConfiguration.Controls.Add(this.labelInput4TimeDelay);
            this.panelInputsConfiguration.Controls.Add(this.comboBoxInput4Mode);
            this.panelInputsConfiguration.Controls.Add(this.labelInput4Mode);
            this.panelInputsConfiguration.Controls.Add(this.numericUpDownInput3Delay);
            this.panelInputsConfiguration.Controls.Add(this.labelInput3Seconds);
            this.panelInputsConfiguration.Controls.Add(this.labelInput3TimeDelay);
            this.panelInputsConfiguration.Controls.Add(this.comboBoxInput3Mode);
            this.panelInputsConfiguration.Controls.Add(this.labelInput3Mode);
            this.panelInputsConfiguration.Controls.Add(this.numericUpDownInput2Delay);
            this.panelInputsConfiguration.Controls.Add(this.labelInput2Seconds);
            this.panelInputsConfiguration.Controls.Add(this.labelInput2TimeDelay);
            this.panelInputsConfiguration.Controls.Add(this.comboBoxInput2Mode);
            this.panelInputsConfiguration.Controls.Add(this.labelInput2Mode);
            this.panelInputsConfiguration.Controls.Add(this.numericUpDownInput1Delay);
            this.panelInputsConfiguration.Controls.Add(this.labelInput1Seconds);
            this.panelInputsConfiguration.Controls.Add(this.labelInput1TimeDelay);
            this.panelInputsConfiguration.Controls.Add(this.comboBoxInput1Mode);
            this.panelInputsConfiguration.Controls.Add(this.labelInput1Mode);
            this.panelInputsConfiguration.Controls.Add(this.comboBoxCallerIDByInput);
            this.panelInputsConfiguration.Controls.Add(this.label4);
            this.panelInputsConfiguration.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelInputsConfiguration.Name = "panelInputsConfiguration";
            // 
            // numericUpDownInput4Delay
            // 
            resources.ApplyResources(this.numericUpDownInput4Delay, "numericUpDownInput4Delay");
            this.numericUpDownInput4Delay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.inputsModelViewBindingSource, "Input4Delay", true));
            this.numericUpDownInput4Delay.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownInput4Delay.Name = "numericUpDownInput4Delay";
            // 
            // labelInput4Seconds
            // 
            resources.ApplyResources(this.labelInput4Seconds, "labelInput4Seconds");
            this.labelInput4Seconds.Name = "labelInput4Seconds";
            // 
            // labelInput4TimeDelay
            // 
            resources.ApplyResources(this.labelInput4TimeDelay, "labelInput4TimeDelay");
            this.labelInput4TimeDelay.Name = "labelInput4TimeDelay";
            // 
            // comboBoxInput4Mode
            // 
            resources.ApplyResources(this.comboBoxInput4Mode, "comboBoxInput4Mode");
            this.comboBoxInput4Mode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.inputsModelViewBindingSource, "Input4Mode", true));
            this.comboBoxInput4Mode.DisplayMember = "Description";
            this.comboBoxInput4Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInput4Mode.FormattingEnabled = true;
            this.comboBoxInput4Mode.Name = "comboBoxInput4Mode";
            // 
            // labelInput4Mode
            // 
            resources.ApplyResources(this.labelInput4Mode, "labelInput4Mode");
            this.labelInput4Mode.Name = "labelInput4Mode";
            // 
            // numericUpDownInput3Delay
            // 
            resources.ApplyResources(this.numericUpDownInput3Delay, "numericUpDownInput3Delay");
            this.numericUpDownInput3Delay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.inputsModelViewBindingSource, "Input3Delay", true));
            this.numericUpDownInput3Delay.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownInput3Delay.Name = "numericUpDownInput3Delay";
            // 
            // labelInput3Seconds
            // 
            resources.ApplyResources(this.labelInput3Seconds, "labelInput3Seconds");
            this.labelInput3Seconds.Name = "labelInput3Seconds";
            // 
            // labelInput3TimeDelay
            // 
            resources.ApplyResources(this.labelInput3TimeDelay, "labelInput3TimeDelay");
            this.labelInput3TimeDelay.Name = "labelInput3TimeDelay";
            // 
            // comboBoxInput3Mode
            // 
            resources.ApplyResources(this.comboBoxInput3Mode, "comboBoxInput3Mode");
            this.comboBoxInput3Mode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.inputsModelViewBindingSource, "Input3Mode", true));
            this.comboBoxInput3Mode.DisplayMember = "Description";
            this.comboBoxInput3Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInput3Mode.FormattingEnabled = true;
            this.comboBoxInput3Mode.Name = "comboBoxInput3Mode";
            // 
            // labelInput3Mode
            // 
            resources.ApplyResources(this.labelInput3Mode, "labelInput3Mode");
            this.labelInput3Mode.Name = "labelInput3Mode";
            // 
            // numericUpDownInput2Delay
            // 
            resources.ApplyResources(this.numericUpDownInput2Delay, "numericUpDownInput2Delay");
            this.numericUpDownInput2Delay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.inputsModelViewBindingSource, "Input2Delay", true));
            this.numericUpDownInput2Delay.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownInput2Delay.Name = "numericUpDownInput2Delay";
            // 
            // labelInput2Seconds
            // 
            resources.ApplyResources(this.labelInput2Seconds, "labelInput2Seconds");
            this.labelInput2Seconds.Name = "labelInput2Seconds";
            // 
            // labelInput2TimeDelay
            // 
            resources.ApplyResources(this.labelInput2TimeDelay, "labelInput2TimeDelay");
            this.labelInput2TimeDelay.Name = "labelInput2TimeDelay";
            // 
            // comboBoxInput2Mode
            // 
            resources.ApplyResources(this.comboBoxInput2Mode, "comboBoxInput2Mode");
            this.comboBoxInput2Mode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.inputsModelViewBindingSource, "Input2Mode", true));
            this.comboBoxInput2Mode.DisplayMember = "Description";
            this.comboBoxInput2Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInput2Mode.FormattingEnabled = true;
            this.comboBoxInput2Mode.Name = "comboBoxInput2Mode";
            // 
            // labelInput2Mode
            // 
            resources.ApplyResources(this.labelInput2Mode, "labelInput2Mode");
            this.labelInput2Mode.Name = "labelInput2Mode";
            // 
            // numericUpDownInput1Delay
            // 
            resources.ApplyResources(this.numericUpDownInput1Delay, "numericUpDownInput1Delay");
            this.numericUpDownInput1Delay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.inputsModelViewBindingSource, "Input1Delay", true));
            this.numericUpDownInput1Delay.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownInput1Delay.Name = "numericUpDownInput1Delay";
            // 
            // labelInput1Seconds
            // 
            resources.ApplyResources(this.labelInput1Seconds, "labelInput1Seconds");
            this.labelInput1Seconds.Name = "labelInput1Seconds";
            // 
            // labelInput1TimeDelay
            // 
            resources.ApplyResources(this.labelInput1TimeDelay, "labelInput1TimeDelay");
            this.labelInput1TimeDelay.Name = "labelInput1TimeDelay";
            // 
            // comboBoxInput1Mode
            // 
            resources.ApplyResources(this.comboBoxInput1Mode, "comboBoxInput1Mode");
            this.comboBoxInput1Mode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.inputsModelViewBindingSource, "Input1Mode", true));
            this.comboBoxInput1Mode.DisplayMember = "Description";
            this.comboBoxInput1Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInput1Mode.FormattingEnabled = true;
            this.comboBoxInput1Mode.Name = "comboBoxInput1Mode";
            // 
            // labelInput1Mode
            // 
            resources.ApplyResources(this.labelInput1Mode, "labelInput1Mode");
            this.labelInput1Mode.Name = "labelInput1Mode";
            // 
            // comboBoxCallerIDByInput
            // 
            resources.ApplyResources(this.comboBoxCallerIDByInput, "comboBoxCallerIDByInput");
            this.comboBoxCallerIDByInput.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.inputsModelViewBindingSource, "CallerIDByInputMode", true));
            this.comboBoxCallerIDByInput.DisplayMember = "Description";
            this.comboBoxCallerIDByInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCallerIDByInput.FormattingEnabled = true;
            this.comboBoxCallerIDByInput.Name = "comboBoxCallerIDByInput";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // groupBoxIdentificationLabels
            // 
            resources.ApplyResources(this.groupBoxIdentificationLabels, "groupBoxIdentificationLabels");
            this.groupBoxIdentificationLabels.Controls.Add(this.textBoxInput4ID);
            this.groupBoxIdentificationLabels.Controls.Add(this.labelInput4ID);
            this.groupBoxIdentificationLabels.Controls.Add(this.textBoxInput3ID);
            this.groupBoxIdentificationLabels.Controls.Add(this.labelInput3ID);
            this.groupBoxIdentificationLabels.Controls.Add(this.textBoxInput2ID);
            this.groupBoxIdentificationLabels.Controls.Add(this.labelInput2ID);
            this.groupBoxIdentificationLabels.Controls.Add(this.textBoxInput1ID);
            this.groupBoxIdentificationLabels.Controls.Add(this.labelInput1ID);
            this.groupBoxIdentificationLabels.Controls.Add(this.textBoxLocationID);
            this.groupBoxIdentificationLabels.Controls.Add(this.label11);
            this.groupBoxIdentificationLabels.Name = "groupBoxIdentificationLabels";
            this.groupBoxIdentificationLabels.TabStop = false;
            // 
            // textBoxInput4ID
            // 
            resources.ApplyResources(this.textBoxInput4ID, "textBoxInput4ID");
            this.textBoxInput4ID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.inputsModelViewBindingSource, "Input4ID", true));
            this.textBoxInput4ID.Name = "textBoxInput4ID";
            // 
            // labelInput4ID
            // 
            resources.ApplyResources(this.labelInput4ID, "labelInput4ID");
            this.labelInput4ID.Name = "labelInput4ID";
            // 
            // textBoxInput3ID
            // 
            resources.ApplyResources(this.textBoxInput3ID, "textBoxInput3ID");
            this.textBoxInput3ID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.inputsModelViewBindingSource, "Input3ID", true));
            this.textBoxInput3ID.Name = "textBoxInput3ID";
            // 
            // labelInput3ID
            // 
            resources.ApplyResources(this.labelInput3ID, "labelInput3ID");
            this.labelInput3ID.Name = "labelInput3ID";
            // 
            // textBoxInput2ID
            // 
            resources.ApplyResources(this.textBoxInput2ID, "textBoxInput2ID");
            this.textBoxInput2ID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.inputsModelViewBindingSource, "Input2ID", true));
            this.textBoxInput2ID.Name = "textBoxInput2ID";
            // 
            // labelInput2ID
            // 
            resources.ApplyResources(this.labelInput2ID, "labelInput2ID");
            this.labelInput2ID.Name = "labelInput2ID";
            // 
            // textBoxInput1ID
            // 
            resources.ApplyResources(this.textBoxInput1ID, "textBoxInput1ID");
            this.textBoxInput1ID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.inputsModelViewBindingSource, "Input1ID", true));
            this.textBoxInput1ID.Name = "textBoxInput1ID";
            // 
            // labelInput1ID
            // 
            resources.ApplyResources(this.labelInput1ID, "labelInput1ID");
            this.labelInput1ID.Name = "labelInput1ID";
            // 
            // textBoxLocationID
            // 
            resources.ApplyResources(this.textBoxLocationID, "textBoxLocationID");
            this.textBoxLocationID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.inputsModelViewBindingSource, "LocationID", true));
            this.textBoxLocationID.Name = "textBoxLocationID";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // inputsModelViewBindingSource
            // 
            this.inputsModelViewBindingSource.DataSource = typeof(Obmelor.SOLO.InputsModelView);
            // 
            // InputsView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "InputsView";
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBoxInputsConfig.ResumeLayout(false);
            this.panelInputsConfiguration.ResumeLayout(false);
            this.panelInputsConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInput4Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInput3Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInput2Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInput1Delay)).EndInit();
            this.groupBoxIdentificationLabels.ResumeLayout(false);
            this.groupBoxIdentificationLabels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputsModelViewBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ComboBox comboBoxCallerIDByInput;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBoxInputsConfig;
        private System.Windows.Forms.Panel panelInputsConfiguration;
        private System.Windows.Forms.NumericUpDown numericUpDownInput2Delay;
        private System.Windows.Forms.Label labelInput2Seconds;
        private System.Windows.Forms.Label labelInput2TimeDelay;
        private System.Windows.Forms.ComboBox comboBoxInput2Mode;
        private System.Windows.Forms.Label labelInput2Mode;
        private System.Windows.Forms.NumericUpDown numericUpDownInput1Delay;
        private System.Windows.Forms.Label labelInput1Seconds;
        private System.Windows.Forms.Label labelInput1TimeDelay;
        private System.Windows.Forms.ComboBox comboBoxInput1Mode;
        private System.Windows.Forms.Label labelInput1Mode;
        private System.Windows.Forms.GroupBox groupBoxIdentificationLabels;
        private System.Windows.Forms.TextBox textBoxLocationID;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxInput2ID;
        private System.Windows.Forms.Label labelInput2ID;
        private System.Windows.Forms.TextBox textBoxInput1ID;
        private System.Windows.Forms.Label labelInput1ID;
        private System.Windows.Forms.BindingSource inputsModelViewBindingSource;
        private System.Windows.Forms.NumericUpDown numericUpDownInput4Delay;
        private System.Windows.Forms.Label labelInput4Seconds;
        private System.Windows.Forms.Label labelInput4TimeDelay;
        private System.Windows.Forms.ComboBox comboBoxInput4Mode;
        private System.Windows.Forms.Label labelInput4Mode;
        private System.Windows.Forms.NumericUpDown numericUpDownInput3Delay;
        private System.Windows.Forms.Label labelInput3Seconds;
        private System.Windows.Forms.Label labelInput3TimeDelay;
        private System.Windows.Forms.ComboBox comboBoxInput3Mode;
        private System.Windows.Forms.Label labelInput3Mode;
        private System.Windows.Forms.TextBox textBoxInput4ID;
        private System.Windows.Forms.Label labelInput4ID;
        private System.Windows.Forms.TextBox textBoxInput3ID;
        private System.Windows.Forms.Label labelInput3ID;
    }
}
