/*
 * Builds the users page in code: two combos bound to the UsersModelView's security mode and output
 * mode, and a grid over its caller-ID list. In the grid, the Name column is read-only and the
 * Value column takes at most 17 characters. The slot count given to the constructor is passed on
 * to the model view.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Obmelor.Properties;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// The users page: the caller-ID list, the caller-ID security mode and the output it drives.
    /// </summary>
    public class UsersView : UserControl, IConfigurationControl
    {
        private readonly List<BindingSource> _bindings = new List<BindingSource>();
        private readonly BindingSource usersModelViewBindingSource = new BindingSource();
        private readonly BindingSource clipListBindingSource = new BindingSource();
        private readonly ComboBox comboBoxSecurityMode = new ComboBox();
        private readonly ComboBox comboBoxOutput = new ComboBox();
        private readonly DataGridView dataGridViewUsers = new DataGridView();
        private readonly int _userSlots;
        private ConfigurationPresenter _presenter;

        public UsersView(DeviceConfiguration model, int userSlots)
        {
            InitializeComponent();
            // This must be set before the presenter is created, because ConfigurationPresenter's
            // constructor calls CreateModelView, which reads it.
            _userSlots = userSlots;
            _bindings.Add(usersModelViewBindingSource);
            _bindings.Add(clipListBindingSource);
            _presenter = new ConfigurationPresenter(model, this);
        }

        public string TabName
        {
            get { return Resources.Users; }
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
            var modelView = new UsersModelView(model, _userSlots);
            // The security modes come from a static list on UsersModelView, while the output modes
            // come from this model view.
            comboBoxSecurityMode.DataSource = UsersModelView.ClipSecurityModes;
            comboBoxOutput.DataSource = modelView.ClipOutputModes;
            usersModelViewBindingSource.DataSource = modelView;
            // The grid is bound to clipListBindingSource, so its rows follow the new model view's
            // ClipList.
            clipListBindingSource.DataSource = modelView.ClipList;
            return modelView;
        }

        private void InitializeComponent()
        {
            var top = new Panel { Dock = DockStyle.Top, Height = 70 };
            top.Controls.Add(new Label { Text = Resources.CallerIDSecurity, Location = new Point(10, 12), Size = new Size(150, 21) });
            top.Controls.Add(new Label { Text = Resources.CallerIDDrives, Location = new Point(10, 42), Size = new Size(150, 21) });
            comboBoxSecurityMode.SetBounds(166, 8, 250, 23);
            comboBoxOutput.SetBounds(166, 38, 250, 23);
            foreach (var combo in new[] { comboBoxSecurityMode, comboBoxOutput })
            {
                combo.DropDownStyle = ComboBoxStyle.DropDownList;
                combo.DisplayMember = "Description";
                top.Controls.Add(combo);
            }
            comboBoxSecurityMode.DataBindings.Add("SelectedItem", usersModelViewBindingSource, "ClipSecurityMode", true);
            comboBoxOutput.DataBindings.Add("SelectedItem", usersModelViewBindingSource, "ClipOutputMode", true);

            dataGridViewUsers.Dock = DockStyle.Fill;
            dataGridViewUsers.AutoGenerateColumns = false;
            dataGridViewUsers.AllowUserToAddRows = false;
            dataGridViewUsers.AllowUserToDeleteRows = false;
            dataGridViewUsers.RowHeadersVisible = false;
            dataGridViewUsers.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewUsers.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = Resources.User, ReadOnly = true, FillWeight = 20 });
            dataGridViewUsers.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Value", HeaderText = Resources.CallerID, MaxInputLength = 17 });
            dataGridViewUsers.DataSource = clipListBindingSource;

            Controls.Add(dataGridViewUsers);
            Controls.Add(top);
            Size = new Size(640, 480);
        }
    }
}
