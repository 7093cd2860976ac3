/*
 * Hosts the intercom settings controls and hands two button tab pages to a presenter; the controls
 * display whatever model view CreateModelView last attached.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace Obmelor.SYLATO
{
    public partial class IntercomView : UserControl, IConfigurationControl
    {
        private IntercomPresenter _presenter;

        public string TabName {
            get {
                return Properties.Resources.Intercom;
            }
        }


        private List<BindingSource> _bindings = new List<BindingSource>();

        /// <summary>
        /// Callers get a read-only wrapper, so they cannot add or remove the registered binding
        /// sources.
        /// </summary>
        public IList<BindingSource> Bindings {
            get { return _bindings.AsReadOnly(); }
        }

        public IntercomView(DeviceConfiguration model) {
            InitializeComponent();
            // InitializeComponent must run first, since it creates this binding source and both
            // tab pages.
            _bindings.Add(this.intercomModelViewBindingSource);
            _presenter = new IntercomPresenter(model, this, new TabPage[] { tabPageButton1, tabPageButton2 });
        }



        public void RefreshView() {
            Refresh();
        }

        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model) {
            IntercomModelView modelView = new IntercomModelView(model);
            // Replaces the designer's type-only data source with this instance, so the bound
            // controls now read and write its properties.
            this.intercomModelViewBindingSource.DataSource = modelView;
            return modelView;
        }

    }
}
