/*
 * Connects InputsView to a device configuration through the base presenter. On each model data
 * change it runs the base handling, then has InputsModelView re-raise its computed close-pulse
 * flag.
 */
using Obmelor.Properties;
using System;

namespace Obmelor.SYLATO
{
    public class InputsPresenter : ConfigurationPresenter
    {
        #region Constructor & Properties

        public InputsModelView ModelView
        {
            get { return _modelView as InputsModelView; }
        }

        public InputsPresenter(DeviceConfiguration model, InputsView view) :
            base(model, view)
        {
        }

        #endregion

        #region Model Events

        protected override void model_DataChanged(object sender, EventArgs e)
        {
            base.model_DataChanged(sender, e);
            
            ModelView.NotifyAfterConfigurationChange();
        }

        #endregion
    }
}
