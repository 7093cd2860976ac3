using System.ComponentModel;
using System.Windows.Forms;
namespace Obmelor.SYLATO
{
    partial class IntercomView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof (IntercomView));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.groupBoxIntercomButtons = new GroupBox();
            this.tabControlButtons = new TabControl();
            this.tabPageButton1 = new TabPage();
            this.tabPageButton2 = new TabPage();
            this.groupBoxIntercomSettings = new GroupBox();
            this.groupBoxSelfClock = new GroupBox();
            this.textBoxSelfNumber = new TextBox();
            this.intercomModelViewBindingSource = new BindingSource(this.components);
            this.label9 = new Label();
            this.groupBoxSoundSettings = new GroupBox();
            this.textBox2 = new TextBox();
            this.textBox1 = new TextBox();
            this.checkBoxMuteInputBeep = new CheckBox();
            this.checkBoxMuteRing = new CheckBox();
            this.label1 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.trackBarSpeakerLevel = new TrackBar();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.trackBarMicrophoneLevel = new TrackBar();
            this.numericUpDownDelayNextCall = new NumericUpDown();
            this.label3 = new Label();
            this.label2 = new Label();
            this.checkBoxEnableButton2 = new CheckBox();
            this.checkBoxEnableButton1 = new CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxIntercomButtons.SuspendLayout();
            this.tabControlButtons.SuspendLayout();
            this.groupBoxIntercomSettings.SuspendLayout();
            this.groupBoxSelfClock.SuspendLayout();
            ((ISupportInitialize) (this.intercomModelViewBindingSource)).BeginInit();
            this.groupBoxSoundSettings.SuspendLayout();
            ((ISupportInitialize) (this.trackBarSpeakerLevel)).BeginInit();
            ((ISupportInitialize) (this.trackBarMicrophoneLevel)).BeginInit();
            ((ISupportInitialize) (this.numericUpDownDelayNextCall)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupBoxIntercomButtons, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxIntercomSettings, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBoxIntercomButtons
            // 
            this.groupBoxIntercomButtons.Controls.Add(this.tabControlButtons);
            resources.ApplyResources(this.groupBoxIntercomButtons, "groupBoxIntercomButtons");
            this.groupBoxIntercomButtons.Name = "groupBoxIntercomButtons";
            this.groupBoxIntercomButtons.TabStop = false;
            // 
            // tabControlButtons
            // 
            this.tabControlButtons.Controls.Add(this.tabPageButton1);
            this.tabControlButtons.Controls.Add(this.tabPageButton2);
            resources.ApplyResources(this.tabControlButtons, "tabControlButtons");
            this.tabControlButtons.Name = "tabControlButtons";
            this.tabControlButtons.SelectedIndex = 0;
            // 
            // tabPageButton1
            // 
            resources.ApplyResources(this.tabPageButton1, "tabPageButton1");
            this.tabPageButton1.Name = "tabPageButton1";
            this.tabPageButton1.UseVisualStyleBackColor = true;
            // 
            // tabPageButton2
            // 
            resources.ApplyResources(this.tabPageButton2, "tabPageButton2");
            this.tabPageButton2.Name = "tabPageButton2";
            this.tabPageButton2.UseVisualStyleBackColor = true;
            // 
            // groupBoxIntercomSettings
            // 
            this.groupBoxIntercomSettings.Controls.Add(this.groupBoxSelfClock);
            this.groupBoxIntercomSettings.Controls.Add(this.groupBoxSoundSettings);
            this.groupBoxIntercomSettings.Controls.Add(this.numericUpDownDelayNextCall);
            this.groupBoxIntercomSettings.Controls.Add(this.label3);
            this.groupBoxIntercomSettings.Controls.Add(this.label2);
            this.groupBoxIntercomSettings.Controls.Add(this.checkBoxEnableButton2);
            this.groupBoxIntercomSettings.Controls.Add(this.checkBoxEnableButton1);
            resources.ApplyResources(this.groupBoxIntercomSettings, "groupBoxIntercomSettings");
            this.groupBoxIntercomSettings.Name = "groupBoxIntercomSettings";
            this.groupBoxIntercomSettings.TabStop = false;
            // 
            // groupBoxSelfClock
            // 
            resources.ApplyResources(this.groupBoxSelfClock, "groupBoxSelfClock");
            this.groupBoxSelfClock.Controls.Add(this.textBoxSelfNumber);
            this.groupBoxSelfClock.Controls.Add(this.label9);
            this.groupBoxSelfClock.Name = "groupBoxSelfClock";
            this.groupBoxSelfClock.TabStop = false;
            // 
            // textBoxSelfNumber
            // 
            resources.ApplyResources(this.textBoxSelfNumber, "textBoxSelfNumber");
            this.textBoxSelfNumber.DataBindings.Add(new Binding("Text", this.intercomModelViewBindingSource, "SelfUpdatingClockNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxSelfNumber.Name = "textBoxSelfNumber";
            // 
            // intercomModelViewBindingSource
            // 
            this.intercomModelViewBindingSource.DataSource = typeof (Obmelor.SYLATO.IntercomModelView);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // groupBoxSoundSettings
            // 
            resources.ApplyResources(this.groupBoxSoundSettings, "groupBoxSoundSettings");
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
            this.groupBoxSoundSettings.Name = "groupBoxSoundSettings";
            this.groupBoxSoundSettings.TabStop = false;
            // 
            // textBox2
            // 
            this.textBox2.DataBindings.Add(new Binding("Text", this.intercomModelViewBindingSource, "MicrophoneLevel", true));
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new Binding("Text", this.intercomModelViewBindingSource, "SpeakerLevel", true));
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            // 
            // checkBoxMuteInputBeep
            // 
            resources.ApplyResources(this.checkBoxMuteInputBeep, "checkBoxMuteInputBeep");
            this.checkBoxMuteInputBeep.DataBindings.Add(new Binding("Checked", this.intercomModelViewBindingSource, "MuteBeepSound", true));
            this.checkBoxMuteInputBeep.Name = "checkBoxMuteInputBeep";
            this.checkBoxMuteInputBeep.UseVisualStyleBackColor = true;
            // 
            // checkBoxMuteRing
            // 
            resources.ApplyResources(this.checkBoxMuteRing, "checkBoxMuteRing");
            this.checkBoxMuteRing.DataBindings.Add(new Binding("Checked", this.intercomModelViewBindingSource, "MuteRinging", true));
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
            this.trackBarSpeakerLevel.DataBindings.Add(new Binding("Value", this.intercomModelViewBindingSource, "SpeakerLevel", true, DataSourceUpdateMode.OnPropertyChanged));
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
            this.trackBarMicrophoneLevel.DataBindings.Add(new Binding("Value", this.intercomModelViewBindingSource, "MicrophoneLevel", true, DataSourceUpdateMode.OnPropertyChanged));
            this.trackBarMicrophoneLevel.LargeChange = 1;
            this.trackBarMicrophoneLevel.Maximum = 40;
            this.trackBarMicrophoneLevel.Name = "trackBarMicrophoneLevel";
            // 
            // numericUpDownDelayNextCall
            // 
            this.numericUpDownDelayNextCall.DataBindings.Add(new Binding("Value", this.intercomModelViewBindingSource, "LineOpenTime", true));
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
            // checkBoxEnableButton2
            // 
            resources.ApplyResources(this.checkBoxEnableButton2, "checkBoxEnableButton2");
            this.checkBoxEnableButton2.DataBindings.Add(new Binding("Checked", this.intercomModelViewBindingSource, "EnableIntercomButton2", true, DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxEnableButton2.Name = "checkBoxEnableButton2";
            this.checkBoxEnableButton2.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableButton1
            // 
            resources.ApplyResources(this.checkBoxEnableButton1, "checkBoxEnableButton1");
            this.checkBoxEnableButton1.DataBindings.Add(new Binding("Checked", this.intercomModelViewBindingSource, "EnableIntercomButton1", true, DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxEnableButton1.Name = "checkBoxEnableButton1";
            this.checkBoxEnableButton1.UseVisualStyleBackColor = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(630, 450);
            this.Name = "IntercomView";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBoxIntercomButtons.ResumeLayout(false);
            this.tabControlButtons.ResumeLayout(false);
            this.groupBoxIntercomSettings.ResumeLayout(false);
            this.groupBoxIntercomSettings.PerformLayout();
            this.groupBoxSelfClock.ResumeLayout(false);
            this.groupBoxSelfClock.PerformLayout();
            ((ISupportInitialize) (this.intercomModelViewBindingSource)).EndInit();
            this.groupBoxSoundSettings.ResumeLayout(false);
            this.groupBoxSoundSettings.PerformLayout();
            ((ISupportInitialize) (this.trackBarSpeakerLevel)).EndInit();
            ((ISupportInitialize) (this.trackBarMicrophoneLevel)).EndInit();
            ((ISupportInitialize) (this.numericUpDownDelayNextCall)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GroupBox groupBoxIntercomButtons;
        private TabControl tabControlButtons;
        private TabPage tabPageButton1;
        private TabPage tabPageButton2;
        private GroupBox groupBoxIntercomSettings;
        private CheckBox checkBoxEnableButton2;
        private CheckBox checkBoxEnableButton1;
        private NumericUpDown numericUpDownDelayNextCall;
        private Label label3;
        private Label label2;
        private GroupBox groupBoxSoundSettings;
        private Label label5;
        private Label label4;
        private Label label1;
        private Label label8;
        private Label label7;
        private Label label6;
        private TrackBar trackBarMicrophoneLevel;
        private CheckBox checkBoxMuteInputBeep;
        private CheckBox checkBoxMuteRing;
        private GroupBox groupBoxSelfClock;
        private TextBox textBoxSelfNumber;
        private Label label9;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox textBox2;
        private TextBox textBox1;
        private TrackBar trackBarSpeakerLevel;
        private BindingSource intercomModelViewBindingSource;
    }
}
