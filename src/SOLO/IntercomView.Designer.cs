namespace Obmelor.SOLO
{
    partial class IntercomView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntercomView));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxIntercomButtons = new System.Windows.Forms.GroupBox();
            this.tabControlButtons = new System.Windows.Forms.TabControl();
            this.tabPageButton1 = new System.Windows.Forms.TabPage();
            this.tabPageButton2 = new System.Windows.Forms.TabPage();
            this.tabPageButton3 = new System.Windows.Forms.TabPage();
            this.tabPageButton4 = new System.Windows.Forms.TabPage();
            this.tabPageButton5 = new System.Windows.Forms.TabPage();
            this.tabPageButton6 = new System.Windows.Forms.TabPage();
            this.tabPageButton7 = new System.Windows.Forms.TabPage();
            this.tabPageButton8 = new System.Windows.Forms.TabPage();
            this.groupBoxIntercomSettings = new System.Windows.Forms.GroupBox();
            this.groupBoxSelfClock = new System.Windows.Forms.GroupBox();
            this.textBoxSelfNumber = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBoxSoundSettings = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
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
            this.intercomModelViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxIntercomButtons.SuspendLayout();
            this.tabControlButtons.SuspendLayout();
            this.groupBoxIntercomSettings.SuspendLayout();
            this.groupBoxSelfClock.SuspendLayout();
            this.groupBoxSoundSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpeakerLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMicrophoneLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayNextCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intercomModelViewBindingSource)).BeginInit();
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
            this.tabControlButtons.Controls.Add(this.tabPageButton3);
            this.tabControlButtons.Controls.Add(this.tabPageButton4);
            this.tabControlButtons.Controls.Add(this.tabPageButton5);
            this.tabControlButtons.Controls.Add(this.tabPageButton6);
            this.tabControlButtons.Controls.Add(this.tabPageButton7);
            this.tabControlButtons.Controls.Add(this.tabPageButton8);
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
            // tabPageButton3
            // 
            resources.ApplyResources(this.tabPageButton3, "tabPageButton3");
            this.tabPageButton3.Name = "tabPageButton3";
            this.tabPageButton3.UseVisualStyleBackColor = true;
            // 
            // tabPageButton4
            // 
            resources.ApplyResources(this.tabPageButton4, "tabPageButton4");
            this.tabPageButton4.Name = "tabPageButton4";
            this.tabPageButton4.UseVisualStyleBackColor = true;
            // 
            // tabPageButton5
            // 
            resources.ApplyResources(this.tabPageButton5, "tabPageButton5");
            this.tabPageButton5.Name = "tabPageButton5";
            this.tabPageButton5.UseVisualStyleBackColor = true;
            // 
            // tabPageButton6
            // 
            resources.ApplyResources(this.tabPageButton6, "tabPageButton6");
            this.tabPageButton6.Name = "tabPageButton6";
            this.tabPageButton6.UseVisualStyleBackColor = true;
            // 
            // tabPageButton7
            // 
            resources.ApplyResources(this.tabPageButton7, "tabPageButton7");
            this.tabPageButton7.Name = "tabPageButton7";
            this.tabPageButton7.UseVisualStyleBackColor = true;
            // 
            // tabPageButton8
            // 
            resources.ApplyResources(this.tabPageButton8, "tabPageButton8");
            this.tabPageButton8.Name = "tabPageButton8";
            this.tabPageButton8.UseVisualStyleBackColor = true;
            // 
            // groupBoxIntercomSettings
            // 
            this.groupBoxIntercomSettings.Controls.Add(this.groupBoxSelfClock);
            this.groupBoxIntercomSettings.Controls.Add(this.groupBoxSoundSettings);
            this.groupBoxIntercomSettings.Controls.Add(this.numericUpDownDelayNextCall);
            this.groupBoxIntercomSettings.Controls.Add(this.label3);
            this.groupBoxIntercomSettings.Controls.Add(this.label2);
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
            this.textBoxSelfNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.intercomModelViewBindingSource, "SelfUpdatingClockNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxSelfNumber.Name = "textBoxSelfNumber";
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
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.intercomModelViewBindingSource, "MicrophoneLevel", true));
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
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
            // intercomModelViewBindingSource
            // 
            this.intercomModelViewBindingSource.DataSource = typeof(Obmelor.SYLATO.IntercomModelView);
            // 
            // IntercomView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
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
            this.groupBoxSoundSettings.ResumeLayout(false);
            this.groupBoxSoundSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpeakerLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMicrophoneLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayNextCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intercomModelViewBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBoxIntercomButtons;
        private System.Windows.Forms.TabControl tabControlButtons;
        private System.Windows.Forms.GroupBox groupBoxIntercomSettings;
        private System.Windows.Forms.NumericUpDown numericUpDownDelayNextCall;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBoxSoundSettings;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TrackBar trackBarMicrophoneLevel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TrackBar trackBarSpeakerLevel;
        private System.Windows.Forms.CheckBox checkBoxMuteInputBeep;
        private System.Windows.Forms.CheckBox checkBoxMuteRing;
        private System.Windows.Forms.GroupBox groupBoxSelfClock;
        private System.Windows.Forms.TextBox textBoxSelfNumber;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.BindingSource intercomModelViewBindingSource;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TabPage tabPageButton3;
        private System.Windows.Forms.TabPage tabPageButton4;
        private System.Windows.Forms.TabPage tabPageButton5;
        private System.Windows.Forms.TabPage tabPageButton6;
        private System.Windows.Forms.TabPage tabPageButton7;
        private System.Windows.Forms.TabPage tabPageButton8;
        private System.Windows.Forms.TabPage tabPageButton1;
        private System.Windows.Forms.TabPage tabPageButton2;
    }
}
