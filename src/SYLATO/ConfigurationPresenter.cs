using System;
using System.Linq;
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
            PrepareBindings(view);
            _modelView = view.CreateModelView(model.Data);
            _modelView.PropertyChanged += modelView_PropertyChanged;
            model.DataChanged += model_DataChanged;
            model.DataEndEdit += model_DataEndEdit;
        }

        /// <summary>
        /// Mono ignores the formattingEnabled argument of a Binding, so a value the control can't
        /// take throws instead of being reported; it is set here as the pages ask. A page may also
        /// remove the bindings of controls it hides, which Mono keeps attached to their source, so
        /// those are told to neither read nor write, as they would be on .NET.
        /// </summary>
        private static void PrepareBindings(IConfigurationControl view)
        {
            JoinBindingContext((Control)view, ((Control)view).BindingContext);
            foreach (var source in view.Bindings)
                foreach (Binding binding in source.CurrencyManager.Bindings)
                    if (binding.Control != null && !binding.Control.DataBindings.Cast<Binding>().Contains(binding))
                    {
                        binding.ControlUpdateMode = ControlUpdateMode.Never;
                        binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                    }
                    else
                        binding.FormattingEnabled = true;
        }

        /// <summary>
        /// Mono gives the bindings of controls nested deeper in a page no binding manager; handing
        /// each such control the page's binding context completes them.
        /// </summary>
        private static void JoinBindingContext(Control control, BindingContext context)
        {
            if (control.DataBindings.Count > 0 && control.BindingContext != context)
                control.BindingContext = context;
            foreach (Control child in control.Controls)
                JoinBindingContext(child, context);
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
        /// Commits the page's pending edit, the one in its active control, into the entries.
        /// </summary>
        protected virtual void model_DataEndEdit(object sender, EventArgs e)
        {
            var active = _view as Control;
            while (active.DataBindings.Count == 0 && active is ContainerControl && ((ContainerControl)active).ActiveControl != null)
                active = ((ContainerControl)active).ActiveControl;
            var grid = active as DataGridView;
            if (grid != null)
                grid.EndEdit();
            foreach (Binding binding in active.DataBindings)
                binding.WriteValue();
            foreach (var binding in _view.Bindings)
                binding.EndEdit();
        }

        /// <summary>
        /// Mono does not pass a model view's change notices on to the other controls bound to it;
        /// they read the model view again here.
        /// </summary>
        private void modelView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            foreach (var binding in _view.Bindings)
                if (binding.DataSource == _modelView)
                    binding.ResetBindings(false);
        }
    }
}
