/*
 * Extends the shared configuration presenter: on each model data change, the base handling runs
 * first, then the single-output model view is notified.
 */
using System;

namespace Obmelor.SYLATO
{
    public class SingleOutputPresenter : ConfigurationPresenter
    {
        /// <summary>
        /// The as cast yields null when _modelView is another type.
        /// </summary>
        public SingleOutputModelView ModelView { get { return _modelView as SingleOutputModelView; } }

        public SingleOutputPresenter(DeviceConfiguration model, SingleOutputView view)
            : base(model, view)
        {
        }

        protected override void model_DataChanged(object sender, EventArgs e)
        {
            base.model_DataChanged(sender, e);
            ModelView.NotifyAfterConfigurationChange();
        }
    }
}
