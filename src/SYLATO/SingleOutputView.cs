/*
 * Hosts one output's settings as a user control bound to a SingleOutputModelView through one
 * BindingSource. The constructor labels the group with the output number and builds a
 * SingleOutputPresenter for the device configuration. CreateModelView then creates the model view
 * and wires the bindings, after which model change events switch the pulse-length and call-disable
 * controls on or off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Obmelor.Properties;

namespace Obmelor.SYLATO
{
    public partial class SingleOutputView : UserControl,IConfigurationControl
    {
        ConfigurationPresenter _presenter;
        SingleOutputModelView _modelView;

        /// <summary>
        /// Must be set before CreateModelView runs, which passes it to the model view.
        /// </summary>
        int _outputNumber;

        #region IConfigurationControl Members

		public string TabName
		{
			get { return ""; }
		}

		public IList<BindingSource> Bindings
		{
			get { return _bindings.AsReadOnly(); }
		}

		private List<BindingSource> _bindings = new List<BindingSource>();
        #endregion

        public SingleOutputView(DeviceConfiguration model, int outputNumber,String outputModeSpecific)
        {
            InitializeComponent();
            labelOutputSpecific.Text = String.Format(Resources.OutputMode, outputModeSpecific);
            groupBox1.Text = String.Format(Resources.OutputNumber, outputNumber);

            _outputNumber = outputNumber;
            _bindings.Add(singleOutputModelViewBindingSource);
            _presenter = new SingleOutputPresenter(model, this);
              
        }

        #region IConfigurationControl Members

		public void RefreshView()
		{
			Refresh();
		}

		public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
		{
			_modelView = new SingleOutputModelView(model, _outputNumber);

			// The combo box gets the mode names before the binding source gets the model view, so
			// the SelectedItem binding to OutputMode has items to match.
			comboBoxOutputMode.DataSource = SingleOutputModelView.OutputModes;
			singleOutputModelViewBindingSource.DataSource = _modelView;

			_modelView.PropertyChanged += ModelView_PropertyChanged;

			return _modelView;
		}
        #endregion

		/// <summary>
		/// Only the two enabled-flag notifications are handled; OutputState raises both on every
		/// state entry.
		/// </summary>
		private void ModelView_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
            if (String.Equals(e.PropertyName, "PulseDurationEnabled"))
            {
                numericUpDownPulseDuration.Enabled = _modelView.PulseDurationEnabled;
            }
            else if (String.Equals(e.PropertyName, "DisableOutputByCallControlEnabled"))
            {
                checkBoxDisableOutputWithCall.Enabled = _modelView.DisableOutputByCallControlEnabled;
            }

		}

        private void comboBoxOutputMode_SelectionChangeCommitted(object sender, EventArgs e)
        { 
             // Setting OutputMode runs the new state's SetData first, so the numeric's value
             // written here is the last write to PulseDuration.
             _modelView.OutputMode = (sender as ComboBox).SelectedItem.ToString();
             _modelView.PulseDuration =  (int)numericUpDownPulseDuration.Value;
        }

        private void comboBoxOutputMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Commits pending binding edits as soon as the selection changes.
            singleOutputModelViewBindingSource.EndEdit();
        }

    }
}
