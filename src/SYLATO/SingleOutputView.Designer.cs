namespace Obmelor.SYLATO
{
    partial class SingleOutputView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SingleOutputView));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.numericUpDownPulseDuration = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxDisableOutputWithCall = new System.Windows.Forms.CheckBox();
            this.comboBoxOutputMode = new System.Windows.Forms.ComboBox();
            this.labelOutputSpecific = new System.Windows.Forms.Label();
            this.singleOutputModelViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.singleOutputModelViewBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.numericUpDownPulseDuration);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.checkBoxDisableOutputWithCall);
            this.groupBox1.Controls.Add(this.comboBoxOutputMode);
            this.groupBox1.Controls.Add(this.labelOutputSpecific);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.singleOutputModelViewBindingSource, "OutputNormallyClosed", true));
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // numericUpDownPulseDuration
            // 
            resources.ApplyResources(this.numericUpDownPulseDuration, "numericUpDownPulseDuration");
            this.numericUpDownPulseDuration.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.singleOutputModelViewBindingSource, "PulseDuration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDownPulseDuration.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownPulseDuration.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownPulseDuration.Name = "numericUpDownPulseDuration";
            this.numericUpDownPulseDuration.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // checkBoxDisableOutputWithCall
            // 
            resources.ApplyResources(this.checkBoxDisableOutputWithCall, "checkBoxDisableOutputWithCall");
            this.checkBoxDisableOutputWithCall.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.singleOutputModelViewBindingSource, "DisableOutputByCall", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxDisableOutputWithCall.Name = "checkBoxDisableOutputWithCall";
            this.checkBoxDisableOutputWithCall.UseVisualStyleBackColor = true;
            // 
            // comboBoxOutputMode
            // 
            resources.ApplyResources(this.comboBoxOutputMode, "comboBoxOutputMode");
            this.comboBoxOutputMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.singleOutputModelViewBindingSource, "OutputMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxOutputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutputMode.FormattingEnabled = true;
            this.comboBoxOutputMode.Name = "comboBoxOutputMode";
            this.comboBoxOutputMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxOutputMode_SelectedIndexChanged);
            this.comboBoxOutputMode.SelectionChangeCommitted += new System.EventHandler(this.comboBoxOutputMode_SelectionChangeCommitted);
            // 
            // labelOutputSpecific
            // 
            resources.ApplyResources(this.labelOutputSpecific, "labelOutputSpecific");
            this.labelOutputSpecific.Name = "labelOutputSpecific";
            // 
            // singleOutputModelViewBindingSource
            // 
            this.singleOutputModelViewBindingSource.DataSource = typeof(SingleOutputModelView);
            // 
            // SingleOutputView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "SingleOutputView";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.singleOutputModelViewBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxDisableOutputWithCall;
        private System.Windows.Forms.ComboBox comboBoxOutputMode;
        private System.Windows.Forms.Label labelOutputSpecific;
        private System.Windows.Forms.NumericUpDown numericUpDownPulseDuration;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.BindingSource singleOutputModelViewBindingSource;
    }
}
