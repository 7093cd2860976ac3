using System.ComponentModel;
using Obmelor.SYLATO;

namespace Obmelor.SOLO
{
    /// <summary>
    /// This class represents a IntercomButtonPresenter
    /// </summary>
    public class IntercomButtonPresenter : ConfigurationPresenter
    {
        private IntercomModelView _interMV;

        /// <summary>
        /// Initializes a new instance of the <see cref="IntercomButtonPresenter"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="view">The view.</param>
        public IntercomButtonPresenter(IntercomPresenter model, IntercomButtonView view)
            : base(model.Model, view)
        {
            _interMV = model.ModelView;
            // Changes to the shared intercom model view are forwarded to this button's view and
            // model view.
            model.ModelView.PropertyChanged += new PropertyChangedEventHandler(IntercomModelView_PropertyChanged);
        }

        private void IntercomModelView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // This string must match the property name raised in PropertyChanged.
                case "SelfUpdatingClockEnabled":
                    // Just handle the Time Zone settings.  Self update clock does not affect the self dial settings
                    ((IntercomButtonView)_view).SelfClockChanged(_interMV.SelfUpdatingClockEnabled);
                    ((IntercomButtonModelView)_modelView).SelfClockChanged(_interMV.SelfUpdatingClockEnabled);
                    break;
            }
        }
    }
}
