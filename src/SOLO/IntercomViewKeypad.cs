using System.Collections.Generic;
using System.Windows.Forms;
using Obmelor.SYLATO;
using Obmelor.Properties;

namespace Obmelor.SOLO
{
    /// <summary>
    /// The viewgraph for the SOLO R2000 intercom keypad configuration.
    /// </summary>
    public partial class IntercomViewKeypad : UserControl, IConfigurationControl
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

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="model"></param>
        public IntercomViewKeypad(DeviceConfiguration model)
        {
            InitializeComponent();
            
            // Both sources get their DataSource only in CreateModelView.
            _bindings.Add(intercomModelViewBindingSource);
            _bindings.Add(intercomKeypadGroupBindingSource);

            // These are the choices for the drive-output combo column, which shows Description and
            // stores Value.
            configurationDataBindingSource.DataSource = IntercomKeypadGroup.OutputsSelect;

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
            IntercomModelViewKeypad modelView = new IntercomModelViewKeypad(model);

            // Each call rebinds both sources to the new model view, and the grid rows come from
            // its Groups.
            intercomModelViewBindingSource.DataSource = modelView;
            intercomKeypadGroupBindingSource.DataSource = modelView.Groups;

            return (modelView);
        }
    }
}
