using System.Collections.Generic;
using System.Windows.Forms;
using Obmelor.SYLATO;
using Obmelor.Properties;

namespace Obmelor.SOLO
{
    /// <summary>
    /// The intercom page: sound settings and the keypad groups, with a third call number for the
    /// standard model and the button-row choice for ALBA.
    /// </summary>
    public partial class IntercomViewFarfisa : UserControl, IConfigurationControl
    {
        private List<BindingSource> _bindings = new List<BindingSource>();

        /// <summary>
        /// The tab title.
        /// </summary>
        public string TabName
        {
            get
            {
                return (Resources.Intercom);
            }
        }

        /// <summary>
        /// The bindings for this view.
        /// </summary>
        public IList<BindingSource> Bindings
        {
            get
            {
                // Read-only wrapper, so callers cannot add or remove bindings.
                return (_bindings.AsReadOnly());
            }
        }

        private ConfigurationPresenter _presenter;
        private readonly bool _standardModel;
        private readonly bool _isAlba;

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="standardModel">The standard model has a third call number.</param>
        /// <param name="isAlba">Only ALBA has the button-row choice.</param>
        public IntercomViewFarfisa(DeviceConfiguration model, bool standardModel, bool isAlba)
        {
            InitializeComponent();
            // Stored before the presenter is created, since it calls CreateModelView at once.
            _standardModel = standardModel;
            _isAlba = isAlba;
            if (!standardModel)
                dataGridView1.Columns.Remove(callNumber3DataGridViewTextBoxColumn);
            labelButtonMode.Visible = isAlba;
            comboBoxButtonMode.Visible = isAlba;
            
            // Both sources get their DataSource only in CreateModelView.
            _bindings.Add(intercomModelViewBindingSource);
            _bindings.Add(intercomKeypadGroupBindingSource);

            // These are the choices for the drive-output combo column, which shows Description and
            // stores Value.
            configurationDataBindingSource.DataSource = IntercomKeypadGroupFarfisa.OutputsSelect;

            // The presenter is created last, since it receives this view with the bindings and the
            // combo source already set.
            _presenter = new ConfigurationPresenter(model, this);
        }

        /// <summary>
        /// This function will force repaint.
        /// </summary>
        public void RefreshView()
        {
            this.Refresh();
        }

        /// <summary>
        /// This function will create the model view used by this viewgraph.
        /// </summary>
        /// <param name="model">The complete formated data.</param>
        /// <returns>The model view.</returns>
        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            IntercomModelViewFarfisa modelView = new IntercomModelViewFarfisa(model, _standardModel, _isAlba);
            if (_isAlba)
            {
                // The button-row list exists only for ALBA.
                comboBoxButtonMode.DataSource = modelView.ButtonModes;
                comboBoxButtonMode.DataBindings.Add("SelectedItem", intercomModelViewBindingSource, "ButtonMode", true);
            }

            // Each call rebinds both sources to the new model view, and the grid rows come from
            // its Groups.
            intercomModelViewBindingSource.DataSource = modelView;
            intercomKeypadGroupBindingSource.DataSource = modelView.Groups;

            return (modelView);
        }
    }
}
