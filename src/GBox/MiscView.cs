/*
 * Builds the misc page in code: two PIN grids, a trade-button-input list, a clock-number box and
 * an hour window, each bound by property name through three binding sources. The sources stay
 * empty until CreateModelView builds a PinAccessModelView over the entry list it is given. The
 * presenter is created last, once the controls and the binding list exist.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Obmelor.Properties;
using Obmelor.SOLO;
using Obmelor.SYLATO;

namespace Obmelor.GBox
{
    /// <summary>
    /// The misc page: PIN codes for outputs 1 and 2, the trade button input, the self-updating
    /// clock number and the trade button time window.
    /// </summary>
    public class MiscView : UserControl, IConfigurationControl
    {
        /// <summary>
        /// Keeps the three sources in a fixed order; Bindings returns a read-only wrapper, so
        /// callers cannot add or remove sources.
        /// </summary>
        private readonly List<BindingSource> _bindings = new List<BindingSource>();
        private readonly BindingSource pinAccessModelViewBindingSource = new BindingSource();
        private readonly BindingSource output1PinsBindingSource = new BindingSource();
        private readonly BindingSource output2PinsBindingSource = new BindingSource();
        private readonly ComboBox comboBoxTradeButtonInput = new ComboBox();
        private readonly TextBox textBoxClockNumber = new TextBox();
        private readonly GroupBox groupBoxTimeWindow = new GroupBox();
        private readonly NumericUpDown numericUpDownStart = new NumericUpDown();
        private readonly NumericUpDown numericUpDownEnd = new NumericUpDown();
        private ConfigurationPresenter _presenter;

        public MiscView(DeviceConfiguration model)
        {
            InitializeComponent();
            _bindings.Add(pinAccessModelViewBindingSource);
            _bindings.Add(output1PinsBindingSource);
            _bindings.Add(output2PinsBindingSource);
            _presenter = new ConfigurationPresenter(model, this);
        }

        public string TabName
        {
            get { return Resources.Misc; }
        }

        public IList<BindingSource> Bindings
        {
            get { return _bindings.AsReadOnly(); }
        }

        public void RefreshView()
        {
            Refresh();
        }

        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            var modelView = new PinAccessModelView(model);
            // The combo's SelectedItem is bound to TradeButtonInput, so the chosen mode object
            // itself is written back; each mode is shown by its Description.
            comboBoxTradeButtonInput.DataSource = PinAccessModelView.TradeButtonInputModes;
            pinAccessModelViewBindingSource.DataSource = modelView;
            output1PinsBindingSource.DataSource = modelView.Output1Pins;
            output2PinsBindingSource.DataSource = modelView.Output2Pins;
            return modelView;
        }

        private static GroupBox PinGrid(string title, BindingSource source, int x)
        {
            var group = new GroupBox { Text = title, Location = new Point(x, 6), Size = new Size(250, 290) };
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Description", HeaderText = "#", ReadOnly = true, FillWeight = 25 });
            // Typing stops at eight characters; the rows come from the pin lists, whose items must
            // expose Description and Value properties.
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Value", HeaderText = Resources.Pin, MaxInputLength = 8 });
            grid.DataSource = source;
            group.Controls.Add(grid);
            return group;
        }

        /// <summary>
        /// Both hour fields run from 0 to 24 and bind to TimeZoneStart and TimeZoneEnd. The group's
        /// Enabled follows TimeZoneEnabled one way only, because DataSourceUpdateMode.Never keeps
        /// it from writing back. The clock number takes at most 17 characters.
        /// </summary>
        private void InitializeComponent()
        {
            Controls.Add(PinGrid(string.Format(Resources.PinCodesForOutput, 1), output1PinsBindingSource, 8));
            Controls.Add(PinGrid(string.Format(Resources.PinCodesForOutput, 2), output2PinsBindingSource, 266));

            Controls.Add(new Label { Text = Resources.TradeButtonInput, Location = new Point(10, 312), Size = new Size(160, 21) });
            comboBoxTradeButtonInput.SetBounds(176, 308, 200, 23);
            comboBoxTradeButtonInput.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTradeButtonInput.DisplayMember = "Description";
            comboBoxTradeButtonInput.DataBindings.Add("SelectedItem", pinAccessModelViewBindingSource, "TradeButtonInput", true);
            Controls.Add(comboBoxTradeButtonInput);

            Controls.Add(new Label { Text = Resources.SelfUpdatingClockNumber, Location = new Point(10, 344), Size = new Size(160, 21) });
            textBoxClockNumber.SetBounds(176, 340, 200, 23);
            textBoxClockNumber.MaxLength = 17;
            textBoxClockNumber.DataBindings.Add("Text", pinAccessModelViewBindingSource, "SelfUpdatingClockNumber", true);
            Controls.Add(textBoxClockNumber);

            groupBoxTimeWindow.Text = Resources.TradeButtonTimeWindow;
            groupBoxTimeWindow.SetBounds(8, 374, 368, 60);
            groupBoxTimeWindow.Controls.Add(new Label { Text = Resources.From, Location = new Point(10, 27), Size = new Size(50, 21) });
            groupBoxTimeWindow.Controls.Add(new Label { Text = Resources.To, Location = new Point(160, 27), Size = new Size(40, 21) });
            numericUpDownStart.SetBounds(64, 24, 70, 23);
            numericUpDownEnd.SetBounds(204, 24, 70, 23);
            foreach (var numeric in new[] { numericUpDownStart, numericUpDownEnd })
            {
                numeric.Maximum = 24;
                groupBoxTimeWindow.Controls.Add(numeric);
            }
            numericUpDownStart.DataBindings.Add("Value", pinAccessModelViewBindingSource, "TimeZoneStart", true);
            numericUpDownEnd.DataBindings.Add("Value", pinAccessModelViewBindingSource, "TimeZoneEnd", true);
            groupBoxTimeWindow.DataBindings.Add("Enabled", pinAccessModelViewBindingSource, "TimeZoneEnabled", true, DataSourceUpdateMode.Never);
            Controls.Add(groupBoxTimeWindow);
            Size = new Size(640, 480);
        }
    }
}
