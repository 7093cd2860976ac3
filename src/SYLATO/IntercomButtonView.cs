/*
 * Per-button UserControl. InitializeComponent binds text boxes, numeric fields and track bars
 * through one BindingSource to IntercomButtonModelView properties, and CreateModelView supplies
 * the instance. The presenter, built last in the constructor, calls SelfClockChanged to restyle
 * the hour group and enable or disable it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace Obmelor.SYLATO
{
    public class IntercomButtonView : UserControl, IConfigurationControl
    {
        /// <summary>
        /// Holds the single binding source added in the constructor; outside code sees it only
        /// through the read-only Bindings wrapper.
        /// </summary>
        private List<BindingSource> _bindings = new List<BindingSource>();

        private IntercomButtonPresenter _presenter;

        /// <summary>
        /// Passed on by CreateModelView to the model view, which builds its entry keys from it.
        /// </summary>
        private string _appendixMV;

        // No state yet: the designer's red title and enabled panel match neither state, so the
        // first SelfClockChanged call always restyles.
        private bool? _timeZoneEnabled;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown numericUpDownSelfDialNum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDownSelfDialNumDelay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownDelayNextCall;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxNumber1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxNumber5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxNumber4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxNumber3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxNumber2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.BindingSource intercomButtonModelViewBindingSource;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBoxTimeZone;
        private System.Windows.Forms.Panel panelTimeZone;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TrackBar trackBarTimeZoneEnd;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TrackBar trackBarTimeZoneStart;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;

        #region Properties

        public string TabName { get; private set; }

        public IList<BindingSource> Bindings
        {
            get { return _bindings.AsReadOnly(); }
        }

        #endregion

        /// <summary>
        /// InitializeComponent must run first because it creates the binding source added to
        /// _bindings; the presenter comes last because it needs this view.
        /// </summary>
        public IntercomButtonView(IntercomPresenter model, string appendixMV, int buttonNumber)
        {
            InitializeComponent();

            _appendixMV = appendixMV;

            _bindings.Add(intercomButtonModelViewBindingSource);

            this.TabName = string.Format(Properties.Resources.ButtonNumber, buttonNumber);

            _presenter = new IntercomButtonPresenter(model, this);
        }

        #region IConfigurationControl Members

        public void RefreshView()
        {
            this.Refresh();
        }

        /// <summary>
        /// Replaces the designer's type-only DataSource with the new instance, so every bound
        /// control uses this model view from then on; each call makes a fresh one.
        /// </summary>
        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            var currentModelView = new IntercomButtonModelView(_appendixMV, model);

            intercomButtonModelViewBindingSource.DataSource = currentModelView;

            return currentModelView;
        }

        #endregion

        /// <summary>
        /// Enabled shows the regular title in the active caption colour, and disabled shows the
        /// self-updating-clock title in bold red. The panel holding both track bars is enabled to
        /// match. Bound values are not touched here.
        /// </summary>
        internal void SelfClockChanged(bool enabled)
        {
            if (enabled != _timeZoneEnabled)
            {
                if (enabled)
                {
                    this.groupBoxTimeZone.Text = Properties.Resources.TimeZoneSettings;
                    // The new Font is derived from the current one, changing only its style.
                    this.groupBoxTimeZone.Font = new System.Drawing.Font(this.groupBoxTimeZone.Font, System.Drawing.FontStyle.Regular);
                    this.groupBoxTimeZone.ForeColor = System.Drawing.SystemColors.ActiveCaption;
                }
                else
                {
                    this.groupBoxTimeZone.Text = Properties.Resources.TimeZoneSettingsSelfUpdatingClock;
                    this.groupBoxTimeZone.Font = new System.Drawing.Font(this.groupBoxTimeZone.Font, System.Drawing.FontStyle.Bold);
                    this.groupBoxTimeZone.ForeColor = System.Drawing.Color.Red;
                }

                _timeZoneEnabled = enabled;
                this.panelTimeZone.Enabled = enabled;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The track bars push TimeZoneStart and TimeZoneEnd to the model on every value change
        /// through OnPropertyChanged, and the read-only text boxes show the same two values. Maxima
        /// of 10000 and 24 match the model view's bounds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntercomButtonView));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.numericUpDownSelfDialNum = new System.Windows.Forms.NumericUpDown();
            this.intercomButtonModelViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownSelfDialNumDelay = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownDelayNextCall = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBoxNumber5 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxNumber4 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxNumber3 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxNumber2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxNumber1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBoxTimeZone = new System.Windows.Forms.GroupBox();
            this.panelTimeZone = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.trackBarTimeZoneEnd = new System.Windows.Forms.TrackBar();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.trackBarTimeZoneStart = new System.Windows.Forms.TrackBar();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSelfDialNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intercomButtonModelViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSelfDialNumDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayNextCall)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBoxTimeZone.SuspendLayout();
            this.panelTimeZone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimeZoneEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimeZoneStart)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.numericUpDownSelfDialNum);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.numericUpDownSelfDialNumDelay);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.numericUpDownDelayNextCall);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // numericUpDownSelfDialNum
            // 
            this.numericUpDownSelfDialNum.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.intercomButtonModelViewBindingSource, "SelfDialNum", true));
            resources.ApplyResources(this.numericUpDownSelfDialNum, "numericUpDownSelfDialNum");
            this.numericUpDownSelfDialNum.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownSelfDialNum.Name = "numericUpDownSelfDialNum";
            // 
            // intercomButtonModelViewBindingSource
            // 
            this.intercomButtonModelViewBindingSource.DataSource = typeof(IntercomButtonModelView);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // numericUpDownSelfDialNumDelay
            // 
            this.numericUpDownSelfDialNumDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.intercomButtonModelViewBindingSource, "SelfDialNumDelay", true));
            resources.ApplyResources(this.numericUpDownSelfDialNumDelay, "numericUpDownSelfDialNumDelay");
            this.numericUpDownSelfDialNumDelay.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownSelfDialNumDelay.Name = "numericUpDownSelfDialNumDelay";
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
            // numericUpDownDelayNextCall
            // 
            this.numericUpDownDelayNextCall.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.intercomButtonModelViewBindingSource, "DelayNextCall", true));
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
            // panel2
            // 
            this.panel2.Controls.Add(this.textBoxNumber5);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.textBoxNumber4);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.textBoxNumber3);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.textBoxNumber2);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.textBoxNumber1);
            this.panel2.Controls.Add(this.label12);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // textBoxNumber5
            // 
            this.textBoxNumber5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.intercomButtonModelViewBindingSource, "CallNumber5", true));
            resources.ApplyResources(this.textBoxNumber5, "textBoxNumber5");
            this.textBoxNumber5.Name = "textBoxNumber5";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // textBoxNumber4
            // 
            this.textBoxNumber4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.intercomButtonModelViewBindingSource, "CallNumber4", true));
            resources.ApplyResources(this.textBoxNumber4, "textBoxNumber4");
            this.textBoxNumber4.Name = "textBoxNumber4";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // textBoxNumber3
            // 
            this.textBoxNumber3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.intercomButtonModelViewBindingSource, "CallNumber3", true));
            resources.ApplyResources(this.textBoxNumber3, "textBoxNumber3");
            this.textBoxNumber3.Name = "textBoxNumber3";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // textBoxNumber2
            // 
            this.textBoxNumber2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.intercomButtonModelViewBindingSource, "CallNumber2", true));
            resources.ApplyResources(this.textBoxNumber2, "textBoxNumber2");
            this.textBoxNumber2.Name = "textBoxNumber2";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // textBoxNumber1
            // 
            this.textBoxNumber1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.intercomButtonModelViewBindingSource, "CallNumber1", true));
            resources.ApplyResources(this.textBoxNumber1, "textBoxNumber1");
            this.textBoxNumber1.Name = "textBoxNumber1";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBoxTimeZone);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // groupBoxTimeZone
            // 
            this.groupBoxTimeZone.Controls.Add(this.panelTimeZone);
            resources.ApplyResources(this.groupBoxTimeZone, "groupBoxTimeZone");
            this.groupBoxTimeZone.ForeColor = System.Drawing.Color.Red;
            this.groupBoxTimeZone.Name = "groupBoxTimeZone";
            this.groupBoxTimeZone.TabStop = false;
            // 
            // panelTimeZone
            // 
            this.panelTimeZone.Controls.Add(this.label19);
            this.panelTimeZone.Controls.Add(this.label18);
            this.panelTimeZone.Controls.Add(this.textBox2);
            this.panelTimeZone.Controls.Add(this.textBox1);
            this.panelTimeZone.Controls.Add(this.label9);
            this.panelTimeZone.Controls.Add(this.label10);
            this.panelTimeZone.Controls.Add(this.label11);
            this.panelTimeZone.Controls.Add(this.trackBarTimeZoneEnd);
            this.panelTimeZone.Controls.Add(this.label8);
            this.panelTimeZone.Controls.Add(this.label7);
            this.panelTimeZone.Controls.Add(this.label6);
            this.panelTimeZone.Controls.Add(this.trackBarTimeZoneStart);
            resources.ApplyResources(this.panelTimeZone, "panelTimeZone");
            this.panelTimeZone.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelTimeZone.Name = "panelTimeZone";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // textBox2
            // 
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.intercomButtonModelViewBindingSource, "TimeZoneEnd", true));
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.intercomButtonModelViewBindingSource, "TimeZoneStart", true));
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // trackBarTimeZoneEnd
            // 
            this.trackBarTimeZoneEnd.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.intercomButtonModelViewBindingSource, "TimeZoneEnd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.trackBarTimeZoneEnd.LargeChange = 1;
            resources.ApplyResources(this.trackBarTimeZoneEnd, "trackBarTimeZoneEnd");
            this.trackBarTimeZoneEnd.Maximum = 24;
            this.trackBarTimeZoneEnd.Name = "trackBarTimeZoneEnd";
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
            // trackBarTimeZoneStart
            // 
            this.trackBarTimeZoneStart.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.intercomButtonModelViewBindingSource, "TimeZoneStart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.trackBarTimeZoneStart.LargeChange = 1;
            resources.ApplyResources(this.trackBarTimeZoneStart, "trackBarTimeZoneStart");
            this.trackBarTimeZoneStart.Maximum = 24;
            this.trackBarTimeZoneStart.Name = "trackBarTimeZoneStart";
            // 
            // IntercomButtonView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(408, 434);
            this.Name = "IntercomButtonView";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSelfDialNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intercomButtonModelViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSelfDialNumDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayNextCall)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBoxTimeZone.ResumeLayout(false);
            this.panelTimeZone.ResumeLayout(false);
            this.panelTimeZone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimeZoneEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimeZoneStart)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
