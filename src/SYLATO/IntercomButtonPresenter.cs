/*
 * Subscribes to the shared intercom model view's PropertyChanged and, when
 * SelfUpdatingClockEnabled changes, passes the new value to this button's view for restyling and
 * then to its model view for the hour reset.
 */
using System;

namespace Obmelor.SYLATO
{
    public class IntercomButtonPresenter : ConfigurationPresenter
    {
        private IntercomModelView _interMV;

        public IntercomButtonPresenter(IntercomPresenter model, IntercomButtonView view)
            : base(model.Model, view)
        {
            _interMV = model.ModelView;

            model.ModelView.PropertyChanged += IntercomModelView_PropertyChanged;
        }

        private void IntercomModelView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (string.Equals(e.PropertyName, "SelfUpdatingClockEnabled"))
            {
                ((IntercomButtonView)this._view).SelfClockChanged(_interMV.SelfUpdatingClockEnabled);
                ((IntercomButtonModelView)this._modelView).SelfClockChanged(_interMV.SelfUpdatingClockEnabled);
            }
        }
    }
}
