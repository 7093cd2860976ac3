using System;
using System.Windows.Forms;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// Joins one page to its configuration: it gets the page's model view over the configuration's
    /// entries and keeps the page's bindings and the entries in step.
    /// </summary>
    public class ConfigurationPresenter
    {
        protected DeviceConfiguration _model;
        protected IConfigurationControl _view;
        protected ConfigurationModelView _modelView;

        public ConfigurationPresenter(DeviceConfiguration model, IConfigurationControl view)
        {
            _model = model;
            _view = view;
            _modelView = view.CreateModelView(model.Data);
            model.DataChanged += model_DataChanged;
            model.DataEndEdit += model_DataEndEdit;
        }

        /// <summary>
        /// Values changed under the page: its bindings read them again.
        /// </summary>
        protected virtual void model_DataChanged(object sender, EventArgs e)
        {
            foreach (var binding in _view.Bindings)
                binding.ResetBindings(false);
            _view.RefreshView();
        }

        /// <summary>
        /// Commits the page's pending edits into the entries.
        /// </summary>
        protected virtual void model_DataEndEdit(object sender, EventArgs e)
        {
            var container = _view as ContainerControl;
            if (container != null)
                container.ValidateChildren();
            foreach (var binding in _view.Bindings)
                binding.EndEdit();
        }
    }
}
