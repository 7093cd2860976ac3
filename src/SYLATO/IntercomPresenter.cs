using System;
using System.Windows.Forms;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// Presenter of IntercomView
    /// </summary>
    public class IntercomPresenter : ConfigurationPresenter
    {
        /// <summary>
        /// Suffixes handed to each button view in tab order, so at most seven button tabs can be
        /// built; the constructor rejects more.
        /// </summary>
        private static string[] _appendixes = new string[] { "A", "B", "C", "D", "E", "F", "G" };
        /// <summary>
        /// Gets the device configuration model used by this presenter
        /// </summary>
        public DeviceConfiguration Model
        {
            get { return _model; }
        }

        /// <summary>
        /// Gets the instance of class IntercomModelView used by this presenter
        /// </summary>
        public IntercomModelView ModelView
        {
            get { return _modelView as IntercomModelView; }
        }

        /// <summary>
        /// Construct an instance of class IntercomPresenter and set its initial status.
        /// Each element of args is a TabPage, one per intercom button to be added.
        /// </summary>
        /// <param name="model">Initial model</param>
        /// <param name="view">Controlling view</param>
        /// <param name="args">Arguments indicating intercome buttons to be built</param>
        public IntercomPresenter(DeviceConfiguration model,
            IntercomView view, params TabPage[] args) : base(model, view)
        {
            // Checked before any tab is filled, so a failing call leaves every passed TabPage
            // untouched.
            if(args.Length > _appendixes.Length)
            {
                throw new System.ArgumentException(
                    string.Format(Properties.Resources.IntercomPresenterDoesNotSupportInitialization,
                    _appendixes.Length));
            }

            // Formatted with the 1-based button number, e.g. tab index 1 binds to
            // "EnableIntercomButton2", which must match a property name on the model view.
            string enableKeyTemplate = "EnableIntercomButton{0}";
            for (int i = 0; i < args.Length; i++)
            {
                IntercomButtonView buttonView = new IntercomButtonView(this, _appendixes[i], (i + 1))
                {
                    Dock = DockStyle.Fill
                };
                // Binds the tab content's Enabled state to the button's enable flag, so a tab's
                // controls follow that button's on or off switch.
                buttonView.DataBindings.Add(new Binding("Enabled", this.ModelView.Bindings[0],
                    string.Format(enableKeyTemplate, (i + 1)))
                    );
                args[i].Controls.Add(buttonView);
            }
        }

        /// <summary>
        /// Overriding previous implementation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void model_DataChanged(object sender, EventArgs e)
        {
            // The base handling runs first so the model view holds the new data before dependent
            // properties are re-announced.
            base.model_DataChanged(sender, e);
            // SelfUpdatingClockEnabled has no setter of its own, so it is raised here after the
            // model changes.
            ModelView.NotifyAfterConfigurationChange();
        }
    }
}
