using Obmelor.Properties;
namespace Obmelor.SOLO
{
    partial class OutputsView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputsView));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxCallButtonPressed = new System.Windows.Forms.ComboBox();
            this.outputsModelViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboBoxInput4Activates = new System.Windows.Forms.ComboBox();
            this.labelInput4ActivatesOutput = new System.Windows.Forms.Label();
            this.comboBoxInput3Activates = new System.Windows.Forms.ComboBox();
            this.labelInput3ActivatesOutput = new System.Windows.Forms.Label();
            this.comboBoxInput2Activates = new System.Windows.Forms.ComboBox();
            this.labelInput2ActivatesOutput = new System.Windows.Forms.Label();
            this.comboBoxInput1Activates = new System.Windows.Forms.ComboBox();
            this.labelInput1ActivatesOutput = new System.Windows.Forms.Label();
            this.comboBoxUnauthorisedCall = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboVoiceActiveIndication = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxCallerIDActivatesOutput = new System.Windows.Forms.ComboBox();
            this.labelOutputSpecific = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outputsModelViewBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboBoxCallButtonPressed);
            this.groupBox1.Controls.Add(this.comboBoxInput4Activates);
            this.groupBox1.Controls.Add(this.labelInput4ActivatesOutput);
            this.groupBox1.Controls.Add(this.comboBoxInput3Activates);
            this.groupBox1.Controls.Add(this.labelInput3ActivatesOutput);
            this.groupBox1.Controls.Add(this.comboBoxInput2Activates);
            this.groupBox1.Controls.Add(this.labelInput2ActivatesOutput);
            this.groupBox1.Controls.Add(this.comboBoxInput1Activates);
            this.groupBox1.Controls.Add(this.labelInput1ActivatesOutput);
            this.groupBox1.Controls.Add(this.comboBoxUnauthorisedCall);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboVoiceActiveIndication);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBoxCallerIDActivatesOutput);
            this.groupBox1.Controls.Add(this.labelOutputSpecific);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // comboBoxCallButtonPressed
            // 
            resources.ApplyResources(this.comboBoxCallButtonPressed, "comboBoxCallButtonPressed");
            this.comboBoxCallButtonPressed.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.outputsModelViewBindingSource, "CallButtonPressedIndication", true));
            this.comboBoxCallButtonPressed.DisplayMember = "Description";
            this.comboBoxCallButtonPressed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCallButtonPressed.FormattingEnabled = true;
            this.comboBoxCallButtonPressed.Name = "comboBoxCallButtonPressed";
            // 
            // outputsModelViewBindingSource
            // 
            this.outputsModelViewBindingSource.DataSource = typeof(Obmelor.SOLO.OutputsModelView);
            // 
            // comboBoxInput4Activates
            // 
            resources.ApplyResources(this.comboBoxInput4Activates, "comboBoxInput4Activates");
            this.comboBoxInput4Activates.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.outputsModelViewBindingSource, "Input4Activate", true));
            this.comboBoxInput4Activates.DisplayMember = "Description";
            this.comboBoxInput4Activates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInput4Activates.FormattingEnabled = true;
            this.comboBoxInput4Activates.Name = "comboBoxInput4Activates";
            // 
            // labelInput4ActivatesOutput
            // 
            resources.ApplyResources(this.labelInput4ActivatesOutput, "labelInput4ActivatesOutput");
            this.labelInput4ActivatesOutput.Name = "labelInput4ActivatesOutput";
            // 
            // comboBoxInput3Activates
            // 
            resources.ApplyResources(this.comboBoxInput3Activates, "comboBoxInput3Activates");
            this.comboBoxInput3Activates.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.outputsModelViewBindingSource, "Input3Activate", true));
            this.comboBoxInput3Activates.DisplayMember = "Description";
            this.comboBoxInput3Activates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInput3Activates.FormattingEnabled = true;
            this.comboBoxInput3Activates.Name = "comboBoxInput3Activates";
            // 
            // labelInput3ActivatesOutput
            // 
            resources.ApplyResources(this.labelInput3ActivatesOutput, "labelInput3ActivatesOutput");
            this.labelInput3ActivatesOutput.Name = "labelInput3ActivatesOutput";
            // 
            // comboBoxInput2Activates
            // 
            resources.ApplyResources(this.comboBoxInput2Activates, "comboBoxInput2Activates");
            this.comboBoxInput2Activates.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.outputsModelViewBindingSource, "Input2Activate", true));
            this.comboBoxInput2Activates.DisplayMember = "Description";
            this.comboBoxInput2Activates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInput2Activates.FormattingEnabled = true;
            this.comboBoxInput2Activates.Name = "comboBoxInput2Activates";
            // 
            // labelInput2ActivatesOutput
            // 
            resources.ApplyResources(this.labelInput2ActivatesOutput, "labelInput2ActivatesOutput");
            this.labelInput2ActivatesOutput.Name = "labelInput2ActivatesOutput";
            // 
            // comboBoxInput1Activates
            // 
            resources.ApplyResources(this.comboBoxInput1Activates, "comboBoxInput1Activates");
            this.comboBoxInput1Activates.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.outputsModelViewBindingSource, "Input1Activate", true));
            this.comboBoxInput1Activates.DisplayMember = "Description";
            this.comboBoxInput1Activates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInput1Activates.FormattingEnabled = true;
            this.comboBoxInput1Activates.Name = "comboBoxInput1Activates";
            // 
            // labelInput1ActivatesOutput
            // 
            resources.ApplyResources(this.labelInput1ActivatesOutput, "labelInput1ActivatesOutput");
            this.labelInput1ActivatesOutput.Name = "labelInput1ActivatesOutput";
            // 
            // comboBoxUnauthorisedCall
            // 
            resources.ApplyResources(this.comboBoxUnauthorisedCall, "comboBoxUnauthorisedCall");
            this.comboBoxUnauthorisedCall.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.outputsModelViewBindingSource, "UnauthorisedCall", true));
            this.comboBoxUnauthorisedCall.DisplayMember = "Description";
            this.comboBoxUnauthorisedCall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnauthorisedCall.FormattingEnabled = true;
            this.comboBoxUnauthorisedCall.Name = "comboBoxUnauthorisedCall";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // comboVoiceActiveIndication
            // 
            resources.ApplyResources(this.comboVoiceActiveIndication, "comboVoiceActiveIndication");
            this.comboVoiceActiveIndication.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.outputsModelViewBindingSource, "VoiceActiveIndication", true));
            this.comboVoiceActiveIndication.DisplayMember = "Description";
            this.comboVoiceActiveIndication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVoiceActiveIndication.FormattingEnabled = true;
            this.comboVoiceActiveIndication.Name = "comboVoiceActiveIndication";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // comboBoxCallerIDActivatesOutput
            // 
            resources.ApplyResources(this.comboBoxCallerIDActivatesOutput, "comboBoxCallerIDActivatesOutput");
            this.comboBoxCallerIDActivatesOutput.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.outputsModelViewBindingSource, "CallerIDActivates", true));
            this.comboBoxCallerIDActivatesOutput.DisplayMember = "Description";
            this.comboBoxCallerIDActivatesOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCallerIDActivatesOutput.FormattingEnabled = true;
            this.comboBoxCallerIDActivatesOutput.Name = "comboBoxCallerIDActivatesOutput";
            // 
            // labelOutputSpecific
            // 
            resources.ApplyResources(this.labelOutputSpecific, "labelOutputSpecific");
            this.labelOutputSpecific.Name = "labelOutputSpecific";
            // 
            // OutputsView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "OutputsView";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outputsModelViewBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxInput2Activates;
        private System.Windows.Forms.Label labelInput2ActivatesOutput;
        private System.Windows.Forms.ComboBox comboBoxInput1Activates;
        private System.Windows.Forms.Label labelInput1ActivatesOutput;
        private System.Windows.Forms.ComboBox comboBoxUnauthorisedCall;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboVoiceActiveIndication;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource outputsModelViewBindingSource;
        private System.Windows.Forms.ComboBox comboBoxInput4Activates;
        private System.Windows.Forms.Label labelInput4ActivatesOutput;
        private System.Windows.Forms.ComboBox comboBoxInput3Activates;
        private System.Windows.Forms.Label labelInput3ActivatesOutput;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxCallButtonPressed;
        private System.Windows.Forms.ComboBox comboBoxCallerIDActivatesOutput;
        private System.Windows.Forms.Label labelOutputSpecific;
    }
}
