using System.Collections.Generic;
using System.Windows.Forms;
using Obmelor.SYLATO;
using Obmelor.Properties;

namespace Obmelor.SOLO
{
    public partial class IntercomView : UserControl, IConfigurationControl
    {
        #region Data members

        /// <summary>
        /// The presenter.
        /// </summary>
        private readonly IntercomPresenter _presenter;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="IntercomView"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public IntercomView(DeviceConfiguration model)
        {
            // Creates the binding source and the tab pages; the lines below would pass null
            // without it.
            InitializeComponent();

            // This is the only source the view exposes, so callers reach every field bound on this
            // page through it.
            this._bindings.Add(this.intercomModelViewBindingSource);

            // create intercom buttons tabs
            _presenter = new IntercomPresenter(model, this, new[]{
                tabPageButton1, 
                tabPageButton2, 
                tabPageButton3, 
                tabPageButton4,
                tabPageButton5, 
                tabPageButton6, 
                tabPageButton7, 
                tabPageButton8});
        }

        #region IConfigurationControl Members

        /// <summary>
        /// Gets the name of the tab.
        /// </summary>
        /// <value>The name of the tab.</value>
        public string TabName
        {
            get
            {
                return Resources.Intercom;
            }
        }

        /// <summary>
        /// Refreshes the view.
        /// </summary>
        public void RefreshView()
        {
            Refresh();
        }

        #region Bindings

        /// <summary>
        /// Gets the bindings.
        /// </summary>
        /// <value>The bindings.</value>
        public IList<BindingSource> Bindings
        {
            get
            {
                // The wrapper follows the list but stops callers from adding or removing sources.
                return this._bindings.AsReadOnly();
            }
        }

        private List<BindingSource> _bindings = new List<BindingSource>();

        /// <summary>
        /// Creates the model view.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            var modelView = new IntercomModelView(model);
            // Replaces the design-time type, so every bound control now reads and writes this
            // instance.
            this.intercomModelViewBindingSource.DataSource = modelView;

            return modelView;
        }

        #endregion

        #endregion
    }
}
