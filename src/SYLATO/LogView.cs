/*
 * Builds the event log page in code and hands its actions to a LogPresenter. The log mode,
 * auto-clear and last-events controls are bound to one binding source, which points at the
 * LogModelView made in CreateModelView. The range boxes are read directly when the range button is
 * clicked, and SetText shows the presenter's text read-only.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Obmelor.Properties;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// The event log page: the log settings, reading the last events or a range of them, cancel,
    /// and saving the shown log to a file.
    /// </summary>
    public class LogView : UserControl, IConfigurationControl
    {
        /// <summary>
        /// Only logModelViewBindingSource is put in this list, so it is the only source exposed
        /// through Bindings.
        /// </summary>
        private readonly List<BindingSource> _bindings = new List<BindingSource>();
        private readonly BindingSource logModelViewBindingSource = new BindingSource();
        private readonly ComboBox comboBoxLogMode = new ComboBox();
        private readonly CheckBox checkBoxAutoLogClear = new CheckBox();
        private readonly NumericUpDown numericUpDownLastEvents = new NumericUpDown();
        private readonly NumericUpDown numericUpDownFrom = new NumericUpDown();
        private readonly NumericUpDown numericUpDownTo = new NumericUpDown();
        private readonly Button buttonReadLast = new Button();
        private readonly Button buttonReadRange = new Button();
        private readonly Button buttonCancel = new Button();
        private readonly Button buttonSave = new Button();
        private readonly TextBox textBoxLog = new TextBox();
        private LogPresenter _presenter;

        public LogView(DeviceConfiguration model)
        {
            InitializeComponent();
            _bindings.Add(logModelViewBindingSource);
            _presenter = new LogPresenter(model, this);
            // The read buttons start in the state the main controller reports, and cancel starts
            // disabled.
            EnableOperations(MainController.Instance.OperationsEnabled);
            EnableOperationCancel(false);
        }

        public string TabName
        {
            get { return Resources.Log; }
        }

        public IList<BindingSource> Bindings
        {
            get { return _bindings.AsReadOnly(); }
        }

        public void RefreshView()
        {
            Refresh();
        }

        /// <summary>
        /// The combo gets its item list before the source gets the model view, so the bound LogMode
        /// can be matched against those items.
        /// </summary>
        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            var modelView = new LogModelView(model);
            comboBoxLogMode.DataSource = modelView.LogModes;
            logModelViewBindingSource.DataSource = modelView;
            return modelView;
        }

        /// <summary>
        /// Only the two read buttons are switched here; save and cancel are left as they are.
        /// </summary>
        internal void EnableOperations(bool enable)
        {
            buttonReadLast.Enabled = enable;
            buttonReadRange.Enabled = enable;
        }

        internal void EnableOperationCancel(bool enable)
        {
            buttonCancel.Enabled = enable;
        }

        internal void SetText(string text)
        {
            textBoxLog.Text = text;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = Resources.TextFileFilter })
            {
                // Nothing is written when the dialog is dismissed, and the file gets the text now
                // shown, not a fresh read.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    _presenter.SaveToFile(dialog.FileName, textBoxLog.Text);
            }
        }

        /// <summary>
        /// The from and to boxes have no binding, so the range is not stored in the configuration;
        /// Minimum and Maximum keep both within 1 to 10000.
        /// </summary>
        private void InitializeComponent()
        {
            var top = new Panel { Dock = DockStyle.Top, Height = 140 };
            top.Controls.Add(new Label { Text = Resources.EventLog, Location = new Point(10, 12), Size = new Size(110, 21) });
            comboBoxLogMode.SetBounds(126, 8, 200, 23);
            comboBoxLogMode.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxLogMode.DisplayMember = "Description";
            comboBoxLogMode.DataBindings.Add("SelectedItem", logModelViewBindingSource, "LogMode", true);
            checkBoxAutoLogClear.Text = Resources.ClearLogAutomatically;
            checkBoxAutoLogClear.SetBounds(340, 8, 220, 23);
            checkBoxAutoLogClear.DataBindings.Add("Checked", logModelViewBindingSource, "AutoLogClear", true);

            top.Controls.Add(new Label { Text = Resources.LastEvents, Location = new Point(10, 48), Size = new Size(110, 21) });
            numericUpDownLastEvents.SetBounds(126, 44, 80, 23);
            numericUpDownLastEvents.Minimum = 1;
            numericUpDownLastEvents.Maximum = 10000;
            numericUpDownLastEvents.DataBindings.Add("Value", logModelViewBindingSource, "LastEvents", true);
            buttonReadLast.Text = Resources.ReadLastEvents;
            buttonReadLast.SetBounds(220, 43, 150, 25);
            buttonReadLast.Click += (s, e) => _presenter.ReadLogEntries();

            top.Controls.Add(new Label { Text = Resources.EventsFrom, Location = new Point(10, 82), Size = new Size(110, 21) });
            top.Controls.Add(new Label { Text = Resources.EventsTo, Location = new Point(210, 82), Size = new Size(30, 21) });
            numericUpDownFrom.SetBounds(126, 78, 80, 23);
            numericUpDownTo.SetBounds(244, 78, 80, 23);
            numericUpDownFrom.Minimum = numericUpDownTo.Minimum = 1;
            numericUpDownFrom.Maximum = numericUpDownTo.Maximum = 10000;
            buttonReadRange.Text = Resources.ReadRange;
            buttonReadRange.SetBounds(340, 77, 110, 25);
            buttonReadRange.Click += (s, e) => _presenter.ReadLogEntries((int)numericUpDownFrom.Value, (int)numericUpDownTo.Value);

            buttonCancel.Text = Resources.Cancel;
            buttonCancel.SetBounds(10, 110, 110, 25);
            buttonCancel.Click += (s, e) => _presenter.CancelLogRead();
            buttonSave.Text = Resources.SaveLog;
            buttonSave.SetBounds(126, 110, 110, 25);
            buttonSave.Click += buttonSave_Click;

            top.Controls.AddRange(new Control[] { comboBoxLogMode, checkBoxAutoLogClear, numericUpDownLastEvents, buttonReadLast,
                                                  numericUpDownFrom, numericUpDownTo, buttonReadRange, buttonCancel, buttonSave });
            textBoxLog.Multiline = true;
            textBoxLog.ReadOnly = true;
            textBoxLog.ScrollBars = ScrollBars.Both;
            textBoxLog.Dock = DockStyle.Fill;
            textBoxLog.Font = new Font(FontFamily.GenericMonospace, 9);
            Controls.Add(textBoxLog);
            Controls.Add(top);
            Size = new Size(640, 480);
        }
    }
}
