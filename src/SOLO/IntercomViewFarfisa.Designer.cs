namespace Obmelor.SOLO
{
    partial class IntercomViewFarfisa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntercomViewFarfisa));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxIntercomSettings = new System.Windows.Forms.GroupBox();
            this.groupBoxSoundSettings = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.intercomModelViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkBoxMuteInputBeep = new System.Windows.Forms.CheckBox();
            this.checkBoxMuteRing = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.trackBarSpeakerLevel = new System.Windows.Forms.TrackBar();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.trackBarMicrophoneLevel = new System.Windows.Forms.TrackBar();
            this.numericUpDownDelayNextCall = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxIntercomGroups = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.callNumber1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.callNumber2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.callNumber3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelButtonMode = new System.Windows.Forms.Label();
            this.comboBoxButtonMode = new System.Windows.Forms.ComboBox();
            this.driveOutputDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.configurationDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.redirectDelayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intercomKeypadGroupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxIntercomSettings.SuspendLayout();
            this.groupBoxSoundSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intercomModelViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpeakerLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMicrophoneLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayNextCall)).BeginInit();
            this.groupBoxIntercomGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configurationDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intercomKeypadGroupBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupBoxIntercomSettings, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxIntercomGroups, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBoxIntercomSettings
            // 
            this.groupBoxIntercomSettings.Controls.Add(this.groupBoxSoundSettings);
            this.groupBoxIntercomSettings.Controls.Add(this.numericUpDownDelayNextCall);
            this.groupBoxIntercomSettings.Controls.Add(this.label3);
            this.groupBoxIntercomSettings.Controls.Add(this.label2);
            this.groupBoxIntercomSettings.Controls.Add(this.labelButtonMode);
            this.groupBoxIntercomSettings.Controls.Add(this.comboBoxButtonMode);
            resources.ApplyResources(this.groupBoxIntercomSettings, "groupBoxIntercomSettings");
            this.groupBoxIntercomSettings.Name = "groupBoxIntercomSettings";
            this.groupBoxIntercomSettings.TabStop = false;
            // 
            // groupBoxSoundSettings
            // 
            this.groupBoxSoundSettings.Controls.Add(this.textBox2);
            this.groupBoxSoundSettings.Controls.Add(this.textBox1);
            this.groupBoxSoundSettings.Controls.Add(this.checkBoxMuteInputBeep);
            this.groupBoxSoundSettings.Controls.Add(this.checkBoxMuteRing);
            this.groupBoxSoundSettings.Controls.Add(this.label1);
            this.groupBoxSoundSettings.Controls.Add(this.label4);
            this.groupBoxSoundSettings.Controls.Add(this.label5);
            this.groupBoxSoundSettings.Controls.Add(this.trackBarSpeakerLevel);
            this.groupBoxSoundSettings.Controls.Add(this.label8);
            this.groupBoxSoundSettings.Controls.Add(this.label7);
            this.groupBoxSoundSettings.Controls.Add(this.label6);
            this.groupBoxSoundSettings.Controls.Add(this.trackBarMicrophoneLevel);
            resources.ApplyResources(this.groupBoxSoundSettings, "groupBoxSoundSettings");
            this.groupBoxSoundSettings.Name = "groupBoxSoundSettings";
            this.groupBoxSoundSettings.TabStop = false;
            // 
            // textBox2
            // 
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.intercomModelViewBindingSource, "MicrophoneLevel", true));
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            // 
            // intercomModelViewBindingSource
            // 
            this.intercomModelViewBindingSource.DataSource = typeof(Obmelor.SOLO.IntercomModelViewFarfisa);
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.intercomModelViewBindingSource, "SpeakerLevel", true));
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            // 
            // checkBoxMuteInputBeep
            // 
            resources.ApplyResources(this.checkBoxMuteInputBeep, "checkBoxMuteInputBeep");
            this.checkBoxMuteInputBeep.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.intercomModelViewBindingSource, "MuteBeepSound", true));
            this.checkBoxMuteInputBeep.Name = "checkBoxMuteInputBeep";
            this.checkBoxMuteInputBeep.UseVisualStyleBackColor = true;
            // 
            // checkBoxMuteRing
            // 
            resources.ApplyResources(this.checkBoxMuteRing, "checkBoxMuteRing");
            this.checkBoxMuteRing.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.intercomModelViewBindingSource, "MuteRinging", true));
            this.checkBoxMuteRing.Name = "checkBoxMuteRing";
            this.checkBoxMuteRing.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // trackBarSpeakerLevel
            // 
            resources.ApplyResources(this.trackBarSpeakerLevel, "trackBarSpeakerLevel");
            this.trackBarSpeakerLevel.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.intercomModelViewBindingSource, "SpeakerLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.trackBarSpeakerLevel.LargeChange = 1;
            this.trackBarSpeakerLevel.Maximum = 20;
            this.trackBarSpeakerLevel.Name = "trackBarSpeakerLevel";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // trackBarMicrophoneLevel
            // 
            resources.ApplyResources(this.trackBarMicrophoneLevel, "trackBarMicrophoneLevel");
            this.trackBarMicrophoneLevel.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.intercomModelViewBindingSource, "MicrophoneLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.trackBarMicrophoneLevel.LargeChange = 1;
            this.trackBarMicrophoneLevel.Maximum = 40;
            this.trackBarMicrophoneLevel.Name = "trackBarMicrophoneLevel";
            // 
            // numericUpDownDelayNextCall
            // 
            this.numericUpDownDelayNextCall.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.intercomModelViewBindingSource, "LineOpenTime", true));
            resources.ApplyResources(this.numericUpDownDelayNextCall, "numericUpDownDelayNextCall");
            this.numericUpDownDelayNextCall.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownDelayNextCall.Name = "numericUpDownDelayNextCall";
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
            // groupBoxIntercomGroups
            // 
            this.groupBoxIntercomGroups.Controls.Add(this.dataGridView1);
            resources.ApplyResources(this.groupBoxIntercomGroups, "groupBoxIntercomGroups");
            this.groupBoxIntercomGroups.Name = "groupBoxIntercomGroups";
            this.groupBoxIntercomGroups.TabStop = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupNumberDataGridViewTextBoxColumn,
            this.callNumber1DataGridViewTextBoxColumn,
            this.callNumber2DataGridViewTextBoxColumn,
            this.callNumber3DataGridViewTextBoxColumn,
            this.driveOutputDataGridViewTextBoxColumn,
            this.redirectDelayDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.intercomKeypadGroupBindingSource;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            // 
            // groupNumberDataGridViewTextBoxColumn
            // 
            this.groupNumberDataGridViewTextBoxColumn.DataPropertyName = "GroupNumber";
            this.groupNumberDataGridViewTextBoxColumn.FillWeight = 20F;
            resources.ApplyResources(this.groupNumberDataGridViewTextBoxColumn, "groupNumberDataGridViewTextBoxColumn");
            this.groupNumberDataGridViewTextBoxColumn.Name = "groupNumberDataGridViewTextBoxColumn";
            this.groupNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // callNumber1DataGridViewTextBoxColumn
            // 
            this.callNumber1DataGridViewTextBoxColumn.DataPropertyName = "CallNumber1";
            this.callNumber1DataGridViewTextBoxColumn.FillWeight = 83.71284F;
            resources.ApplyResources(this.callNumber1DataGridViewTextBoxColumn, "callNumber1DataGridViewTextBoxColumn");
            this.callNumber1DataGridViewTextBoxColumn.MaxInputLength = 17;
            this.callNumber1DataGridViewTextBoxColumn.Name = "callNumber1DataGridViewTextBoxColumn";
            // 
            // callNumber2DataGridViewTextBoxColumn
            // 
            this.callNumber2DataGridViewTextBoxColumn.DataPropertyName = "CallNumber2";
            this.callNumber2DataGridViewTextBoxColumn.FillWeight = 83.71284F;
            resources.ApplyResources(this.callNumber2DataGridViewTextBoxColumn, "callNumber2DataGridViewTextBoxColumn");
            this.callNumber2DataGridViewTextBoxColumn.MaxInputLength = 17;
            this.callNumber2DataGridViewTextBoxColumn.Name = "callNumber2DataGridViewTextBoxColumn";
            // 
            // callNumber3DataGridViewTextBoxColumn
            // 
            this.callNumber3DataGridViewTextBoxColumn.DataPropertyName = "CallNumber3";
            this.callNumber3DataGridViewTextBoxColumn.FillWeight = 83.71284F;
            resources.ApplyResources(this.callNumber3DataGridViewTextBoxColumn, "callNumber3DataGridViewTextBoxColumn");
            this.callNumber3DataGridViewTextBoxColumn.MaxInputLength = 17;
            this.callNumber3DataGridViewTextBoxColumn.Name = "callNumber3DataGridViewTextBoxColumn";
            // 
            // labelButtonMode
            // 
            resources.ApplyResources(this.labelButtonMode, "labelButtonMode");
            this.labelButtonMode.Name = "labelButtonMode";
            // 
            // comboBoxButtonMode
            // 
            resources.ApplyResources(this.comboBoxButtonMode, "comboBoxButtonMode");
            this.comboBoxButtonMode.DisplayMember = "Description";
            this.comboBoxButtonMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxButtonMode.Name = "comboBoxButtonMode";
            // 
            // driveOutputDataGridViewTextBoxColumn
            // 
            this.driveOutputDataGridViewTextBoxColumn.DataPropertyName = "DriveOutput";
            this.driveOutputDataGridViewTextBoxColumn.DataSource = this.configurationDataBindingSource;
            this.driveOutputDataGridViewTextBoxColumn.DisplayMember = "Description";
            this.driveOutputDataGridViewTextBoxColumn.FillWeight = 41.85642F;
            resources.ApplyResources(this.driveOutputDataGridViewTextBoxColumn, "driveOutputDataGridViewTextBoxColumn");
            this.driveOutputDataGridViewTextBoxColumn.Name = "driveOutputDataGridViewTextBoxColumn";
            this.driveOutputDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.driveOutputDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.driveOutputDataGridViewTextBoxColumn.ValueMember = "Value";
            // 
            // configurationDataBindingSource
            // 
            this.configurationDataBindingSource.DataSource = typeof(Obmelor.SYLATO.ConfigurationData);
            // 
            // redirectDelayDataGridViewTextBoxColumn
            // 
            this.redirectDelayDataGridViewTextBoxColumn.DataPropertyName = "RedirectDelay";
            this.redirectDelayDataGridViewTextBoxColumn.FillWeight = 83.71284F;
            resources.ApplyResources(this.redirectDelayDataGridViewTextBoxColumn, "redirectDelayDataGridViewTextBoxColumn");
            this.redirectDelayDataGridViewTextBoxColumn.MaxInputLength = 5;
            this.redirectDelayDataGridViewTextBoxColumn.Name = "redirectDelayDataGridViewTextBoxColumn";
            // 
            // intercomKeypadGroupBindingSource
            // 
            this.intercomKeypadGroupBindingSource.DataSource = typeof(Obmelor.SOLO.IntercomKeypadGroupFarfisa);
            // 
            // IntercomViewFarfisa
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(630, 450);
            this.Name = "IntercomViewFarfisa";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBoxIntercomSettings.ResumeLayout(false);
            this.groupBoxIntercomSettings.PerformLayout();
            this.groupBoxSoundSettings.ResumeLayout(false);
            this.groupBoxSoundSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intercomModelViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpeakerLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMicrophoneLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayNextCall)).EndInit();
            this.groupBoxIntercomGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configurationDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intercomKeypadGroupBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBoxIntercomGroups;
        private System.Windows.Forms.BindingSource intercomModelViewBindingSource;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource intercomKeypadGroupBindingSource;
        private System.Windows.Forms.GroupBox groupBoxIntercomSettings;
        private System.Windows.Forms.GroupBox groupBoxSoundSettings;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox checkBoxMuteInputBeep;
        private System.Windows.Forms.CheckBox checkBoxMuteRing;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TrackBar trackBarSpeakerLevel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TrackBar trackBarMicrophoneLevel;
        private System.Windows.Forms.NumericUpDown numericUpDownDelayNextCall;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource configurationDataBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn callNumber1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn callNumber2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn callNumber3DataGridViewTextBoxColumn;
        private System.Windows.Forms.Label labelButtonMode;
        private System.Windows.Forms.ComboBox comboBoxButtonMode;
        private System.Windows.Forms.DataGridViewComboBoxColumn driveOutputDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn redirectDelayDataGridViewTextBoxColumn;
    }
}
