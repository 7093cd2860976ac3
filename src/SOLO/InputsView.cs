/*
 * A settings tab that edits up to four device inputs (mode, delay, ID), a location ID and a
 * caller-ID-by-input mode through one BindingSource over an InputsModelView. The constructor
 * builds the controls, registers the binding source and hides and unbinds the controls of inputs
 * the device lacks, then creates a ConfigurationPresenter for the model and this view.
 * CreateModelView later builds the model view, fills the combo box lists and only then hands the
 * model view to the binding source.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Obmelor.SYLATO;
using Obmelor.Properties;

namespace Obmelor.SOLO {
    public partial class InputsView : UserControl, IConfigurationControl {
        /// <summary>
        /// Holds only the designer's binding source; Bindings exposes it as a read-only wrapper.
        /// </summary>
        private List<BindingSource> _bindings = new List<BindingSource>();
        private ConfigurationPresenter _presenter;
        private InputsModelView _modelView;
        private readonly int _inputsNumber;

        public string TabName {
            get { return Resources.Inputs; }
        }

        public IList<BindingSource> Bindings {
            get { return _bindings.AsReadOnly(); }
        }

        public InputsView(DeviceConfiguration model, int inputsNumber) {
            InitializeComponent();
            _bindings.Add(inputsModelViewBindingSource);
            ChangeInputsDisplay(inputsNumber);
            _inputsNumber = inputsNumber;
            _presenter = new ConfigurationPresenter(model, this);
        }

        /// <summary>
        /// The checks are cumulative rather than exclusive: for inputsNumber = 2 the "&lt; 3" and
        /// "&lt; 4" blocks both run, hiding inputs 3 and 4. Clearing DataBindings stops the binding
        /// source from reading or writing that input's Delay, Mode and ID properties.
        /// </summary>
        private void ChangeInputsDisplay(int inputsNumber) {
            // With no inputs, the whole configuration group and the caller-ID combo are hidden
            // too, but the identification group stays visible so the location ID can still be
            // edited.
            if (inputsNumber < 1) {
                groupBoxInputsConfig.Visible = false;
                comboBoxCallerIDByInput.Visible = false;
                label4.Visible = false;
                labelInput1ID.Visible = false;
                labelInput1Mode.Visible = false;
                labelInput1Seconds.Visible = false;
                labelInput1TimeDelay.Visible = false;
                numericUpDownInput1Delay.Visible = false;
                comboBoxInput1Mode.Visible = false;
                textBoxInput1ID.Visible = false;
                numericUpDownInput1Delay.DataBindings.Clear();
                comboBoxInput1Mode.DataBindings.Clear();
                textBoxInput1ID.DataBindings.Clear();
            }
            if (inputsNumber < 2) {
                labelInput2ID.Visible = false;
                labelInput2Mode.Visible = false;
                labelInput2Seconds.Visible = false;
                labelInput2TimeDelay.Visible = false;
                numericUpDownInput2Delay.Visible = false;
                comboBoxInput2Mode.Visible = false;
                textBoxInput2ID.Visible = false;
                numericUpDownInput2Delay.DataBindings.Clear();
                comboBoxInput2Mode.DataBindings.Clear();
                textBoxInput2ID.DataBindings.Clear();
            }
            if (inputsNumber < 3) {
                labelInput3ID.Visible = false;
                labelInput3Mode.Visible = false;
                labelInput3Seconds.Visible = false;
                labelInput3TimeDelay.Visible = false;
                numericUpDownInput3Delay.Visible = false;
                comboBoxInput3Mode.Visible = false;
                textBoxInput3ID.Visible = false;
                numericUpDownInput3Delay.DataBindings.Clear();
                comboBoxInput3Mode.DataBindings.Clear();
                textBoxInput3ID.DataBindings.Clear();
            }
            if (inputsNumber < 4) {
                labelInput4ID.Visible = false;
                labelInput4Mode.Visible = false;
                labelInput4Seconds.Visible = false;
                labelInput4TimeDelay.Visible = false;
                numericUpDownInput4Delay.Visible = false;
                comboBoxInput4Mode.Visible = false;
                textBoxInput4ID.Visible = false;
                numericUpDownInput4Delay.DataBindings.Clear();
                comboBoxInput4Mode.DataBindings.Clear();
                textBoxInput4ID.DataBindings.Clear();
            }
        }

        public void RefreshView() {
            Refresh();
        }

        /// <summary>
        /// The instance CallerIDByInputModes list always becomes the caller-ID combo's source,
        /// while only the combos of existing inputs get the shared static InputModes list. For
        /// example, with _inputsNumber = 3 the combos for inputs 1–3 are filled and input 4's is
        /// left empty.
        /// </summary>
        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model) {
            _modelView = new InputsModelView(model, _inputsNumber);
            comboBoxCallerIDByInput.DataSource = _modelView.CallerIDByInputModes;
            if (_inputsNumber >= 1) {
                comboBoxInput1Mode.DataSource = InputsModelView.InputModes;
            }
            if (_inputsNumber >= 2) {
                comboBoxInput2Mode.DataSource = InputsModelView.InputModes;
            }
            if (_inputsNumber >= 3) {
                comboBoxInput3Mode.DataSource = InputsModelView.InputModes;
            }
            if (_inputsNumber == 4) {
                comboBoxInput4Mode.DataSource = InputsModelView.InputModes;
            }
            // This is assigned after the combo lists are filled, so the bound SelectedItem values
            // can be matched against items already in those lists.
            inputsModelViewBindingSource.DataSource = _modelView;
            return _modelView;
        }
    }
}
