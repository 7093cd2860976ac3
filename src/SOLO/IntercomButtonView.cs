using System.Collections.Generic;
using Obmelor.SYLATO;
using System.Drawing;
using System.Windows.Forms;

namespace Obmelor.SOLO
{
    /// <summary>
    /// This class represents a IntercomButtonView
    /// </summary>
    public partial class IntercomButtonView : UserControl, IConfigurationControl
    {
        private IntercomButtonPresenter _presenter;
        private string _appendixMV;
        // No state yet: the designer's red title and enabled panel match neither state, so the
        // first SelfClockChanged call always restyles.
        private bool? _timeZoneEnabled;

        // Properties
        #region Properties

        /// <summary>
        /// Gets the name of the tab.
        /// </summary>
        /// <value>The name of the tab.</value>
        public string TabName { get; private set; }

        private List<BindingSource> _bindings = new List<BindingSource>();

        /// <summary>
        /// Gets the bindings.
        /// </summary>
        /// <value>The bindings.</value>
        public IList<BindingSource> Bindings { get { return _bindings.AsReadOnly(); } }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="IntercomButtonView" /> class.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="buttonNumber">The button number.</param>
        public IntercomButtonView(IntercomPresenter model, string appendixMV, int buttonNumber)
        {
            this.InitializeComponent();

            _appendixMV = appendixMV;
            _bindings.Add(intercomButtonModelViewBindingSource);
            TabName = string.Format("Button {0}", buttonNumber);
            // The presenter is created last because its constructor subscribes to events that call
            // back into this view's controls.
            _presenter = new IntercomButtonPresenter(model, this);
        }

        /// <summary>
        /// Creates the model view.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            IntercomButtonModelView intercomButtonMV = new IntercomButtonModelView(_appendixMV, model);
            // This replaces the design-time type with the live instance, so the bindings start
            // tracking it.
            this.intercomButtonModelViewBindingSource.DataSource = intercomButtonMV;
            return intercomButtonMV;
        }

        /// <summary>
        /// Refreshes the view.
        /// </summary>
        public void RefreshView()
        {
            Refresh();
        }

        // Determine whether or not the Time Zone settings can be fuilly enabled depending on the status of the
        // Self updating clock
        internal void SelfClockChanged(bool enabled)
        {
            // When the state is unchanged, this skips restyling and avoids allocating another
            // Font.
            if (enabled != _timeZoneEnabled)
            {
                if (enabled)
                {
                    groupBoxTimeZone.Text = Properties.Resources.TimeZoneSettings;
                    groupBoxTimeZone.Font = new Font(groupBoxTimeZone.Font, FontStyle.Regular);
                    groupBoxTimeZone.ForeColor = SystemColors.ActiveCaption;
                }
                else
                {
                    groupBoxTimeZone.Text = Properties.Resources.TimeZoneSettingsSelfUpdatingClock;
                    groupBoxTimeZone.Font = new Font(groupBoxTimeZone.Font, FontStyle.Bold);
                    groupBoxTimeZone.ForeColor = Color.Red;
                }

                // Set the new status
                _timeZoneEnabled = enabled;
                // Disabling the panel also disables the track bars and text boxes inside it.
                panelTimeZone.Enabled = enabled;
            }
        }
    }
}
