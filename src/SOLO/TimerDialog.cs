/*
 * Lets the user pick a start and end for a range and checks it against the other ranges before OK
 * is enabled. The edit and six-argument constructors read one entry from the caller's list and
 * then remove it from that same list; the add constructor derives a start from the list instead.
 * Each constructor then sets Start and End, and every setter normalises the value and reruns
 * validation. The pickers are bound to Start and End through the binding source, so each picker
 * change goes through the setters. Clicking OK builds ValidatedTimer from the current values.
 */
using System.Collections.Generic;
using System.Linq;
using Obmelor.Properties;

namespace Obmelor.SOLO
{
    public class TimerDialog : System.Windows.Forms.Form
    {
        private readonly bool _calendarMode;
        private System.DateTime _start;
        private System.DateTime _end;
        private readonly bool _ignoreValidation;
        private IList<TimerRange> _existingTimers;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.Label labelFrom;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.BindingSource timerDialogBindingSource1;
        private static System.DateTime DEFAULT_START_TIME = System.DateTime.Parse("0:00");
        public System.DateTime Start
        {
            get { return _start; }
            set
            {
                // Calendar mode keeps only month and day at midnight, and time mode keeps only
                // hour and minute on 1 January 2014. For example, 13:45:30 on any date becomes
                // 2014-01-01 13:45:00, so values from different dates compare on one axis and
                // seconds are dropped.
                _start = _calendarMode ? new System.DateTime(2014, value.Month, value.Day, 0, 0, 0) :  new System.DateTime(2014, 1, 1, value.Hour, value.Minute, 0);
                OnValueChanged();
            }
        }

        public System.DateTime End
        {
            get { return _end; }
            set
            {
                _end = _calendarMode ? new System.DateTime(2014, value.Month, value.Day, 0, 0, 0) :
                    new System.DateTime(2014, 1, 1, value.Hour, value.Minute, 0);
                OnValueChanged();
            }
        }
        public TimerRange ValidatedTimer { get; private set; }
        /// <summary>
        /// True as soon as any remaining range intersects the candidate built from Start and End;
        /// an empty list gives false.
        /// </summary>
        private bool TimerConflict
        {
            get
            {
                var conflictFound = false;
                var newTimer = new TimerRange(Start, End, _calendarMode);

                foreach (var existingTimer in _existingTimers)
                {
                    if (!existingTimer.Intersects(newTimer)) continue;
                    conflictFound = true;
                    break;
                }
                return conflictFound;
            }
        }

        public TimerDialog(IList<TimerRange> timers, int selectedIndex)
        {
            InitializeComponent();
            SetPickerControls(false);
            Text = Resources.EditTimer;
            timerDialogBindingSource1.DataSource = this;
            _existingTimers = timers;
            Start = System.Linq.Enumerable.ElementAt(timers, selectedIndex).StartD;
            End = timers.ElementAt(selectedIndex).EndD;
            // Dropping the selected entry stops the edited range from clashing with its own old
            // value. The entry is removed from the list the caller passed in.
            _existingTimers.RemoveAt(selectedIndex);
            ValidateTimer();
        }

        public TimerDialog(IList<TimerRange> timers)
        {
            InitializeComponent();
            SetPickerControls(false);
            Text = Resources.AddNewTimer;
            timerDialogBindingSource1.DataSource = this;
            _existingTimers = timers;
            if (_existingTimers.Count > 0)
            {
                // The new range starts one minute after the latest end, so an end of 08:30 gives
                // 08:31 to 08:32. If the latest end is 23:59, the result is 00:00, because the
                // setter keeps only hour and minute.
                Start = _existingTimers.Select(x => x.EndD).Max().AddMinutes(1);
            }
            else
            {
                Start = DEFAULT_START_TIME;
            }
            End = Start.AddMinutes(1);
            ValidateTimer();
        }

        public TimerDialog(System.Collections.Generic.IList<TimerRange> timeRanges, string title, string fromLabelText,
            string toLabelText, bool ignoreValidation, bool dateFormat)
        {
            InitializeComponent();
            _calendarMode = dateFormat;
            SetPickerControls(dateFormat);
            Text = title;
            labelFrom.Text = fromLabelText;
            labelTo.Text = toLabelText;
            _ignoreValidation = ignoreValidation;
            timerDialogBindingSource1.DataSource = this;
            _existingTimers = timeRanges;
            Start = timeRanges.ElementAt(0).StartD;
            End = timeRanges.ElementAt(0).EndD;
            _existingTimers.RemoveAt(0);
            // With validation ignored, ValidateTimer does nothing, so OK is enabled here once and
            // stays enabled.
            buttonOK.Enabled = _ignoreValidation;
            ValidateTimer();
        }


        private void SetPickerControls(bool dateFormat)
        {
            dateTimePickerStart.ShowUpDown = !dateFormat;
            dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // Time mode uses a spin control with an HH:mm format, and calendar mode uses the
            // drop-down with a dd.MM format.
            dateTimePickerStart.CustomFormat = dateFormat ? "dd.MM" : "HH:mm";
            dateTimePickerEnd.ShowUpDown = !dateFormat;
            dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dateTimePickerEnd.CustomFormat = dateFormat ? "dd.MM" : "HH:mm";
        }

        private void ValidateTimer()
        {
            if (!_ignoreValidation)
            {
                // The minute span is truncated to int, so End must be at least one whole minute
                // after Start; equal times or an End before Start disable OK. ResetBindings pushes
                // the normalised values back to the pickers.
                buttonOK.Enabled = (int)End.Subtract(Start).TotalMinutes > 0 && !TimerConflict;
                timerDialogBindingSource1.ResetBindings(false);
            }
        }

        private void OnValueChanged()
        {
            ValidateTimer();
        }

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // This only stores the result; the dialog closes through the button's DialogResult.
            // The form's own Click event is also wired to this handler.
            ValidatedTimer = new TimerRange(Start, End, _calendarMode);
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
            buttonCancel = new System.Windows.Forms.Button();
            buttonOK = new System.Windows.Forms.Button();
            labelTo = new System.Windows.Forms.Label();
            labelFrom = new System.Windows.Forms.Label();
            dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            timerDialogBindingSource1 = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)timerDialogBindingSource1).BeginInit();
            SuspendLayout();
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonCancel.Location = new System.Drawing.Point(238, 168);
            buttonCancel.Margin = new System.Windows.Forms.Padding(6);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(182, 44);
            buttonCancel.TabIndex = 16;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            buttonOK.Enabled = false;
            buttonOK.ForeColor = System.Drawing.SystemColors.ControlText;
            buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonOK.Location = new System.Drawing.Point(30, 168);
            buttonOK.Margin = new System.Windows.Forms.Padding(6);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(194, 44);
            buttonOK.TabIndex = 11;
            buttonOK.Text = "Ok";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // labelTo
            // 
            labelTo.AutoSize = true;
            labelTo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelTo.Location = new System.Drawing.Point(24, 93);
            labelTo.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            labelTo.Name = "labelTo";
            labelTo.Size = new System.Drawing.Size(139, 25);
            labelTo.TabIndex = 15;
            labelTo.Text = "Set timer end";
            // 
            // labelFrom
            // 
            labelFrom.AutoSize = true;
            labelFrom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelFrom.Location = new System.Drawing.Point(24, 31);
            labelFrom.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            labelFrom.Name = "labelFrom";
            labelFrom.Size = new System.Drawing.Size(145, 25);
            labelFrom.TabIndex = 14;
            labelFrom.Text = "Set timer start";
            // 
            // dateTimePickerEnd
            // 
            dateTimePickerEnd.CustomFormat = "";
            dateTimePickerEnd.DataBindings.Add(new System.Windows.Forms.Binding("Value", timerDialogBindingSource1, "End", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePickerEnd.Location = new System.Drawing.Point(238, 93);
            dateTimePickerEnd.Margin = new System.Windows.Forms.Padding(6);
            dateTimePickerEnd.Name = "dateTimePickerEnd";
            dateTimePickerEnd.Size = new System.Drawing.Size(178, 31);
            dateTimePickerEnd.TabIndex = 13;
            // 
            // dateTimePickerStart
            // 
            dateTimePickerStart.CustomFormat = "";
            dateTimePickerStart.DataBindings.Add(new System.Windows.Forms.Binding("Value", timerDialogBindingSource1, "Start", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePickerStart.Location = new System.Drawing.Point(238, 27);
            dateTimePickerStart.Margin = new System.Windows.Forms.Padding(6);
            dateTimePickerStart.Name = "dateTimePickerStart";
            dateTimePickerStart.Size = new System.Drawing.Size(178, 31);
            dateTimePickerStart.TabIndex = 12;
            // 
            // timerDialogBindingSource1
            // 
            timerDialogBindingSource1.DataSource = typeof(TimerDialog);
            // 
            // TimerDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(508, 269);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            Controls.Add(labelTo);
            Controls.Add(labelFrom);
            Controls.Add(dateTimePickerEnd);
            Controls.Add(dateTimePickerStart);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TimerDialog";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "TimerDialog";
            Click += buttonOK_Click;
            ((System.ComponentModel.ISupportInitialize)timerDialogBindingSource1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
