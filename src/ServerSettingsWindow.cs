/*
 * Dialog for update-server settings. The constructor copies stored application settings into the
 * fields, and the validation methods check the primary URL and the secondary IP address and port,
 * writing accepted values back into the settings object. The test handlers then pass the resulting
 * URL to ValidateServerResponse, which asks Versions for the remote version file while Busy
 * disables the buttons and shows a wait cursor. The two checkboxes save their state to disk at
 * once, whereas the apply handler saves only after validation passes.
 */
namespace Obmelor
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using Obmelor.SYLATO;
  using ApplicationUpdate;
  using System.Text.RegularExpressions;

  public class ServerSettingsWindow : Form
  {
    /// <summary>
    /// Selects which fields Validation checks; Both runs the primary check first and then the
    /// secondary one, so two warnings can appear in turn.
    /// </summary>
    enum ServerSelection { Primary, Secondary, Both};

    /// <summary>
    /// Main window that receives the no-connection text from ValidateServerResponse.
    /// </summary>
    private MainWindow _mainView;

    public ServerSettingsWindow(MainWindow win)
    {
      this.InitializeComponent();
      this._mainView = win;
      // Input external settings values
      textBoxAddressPrimary.Text = Properties.Settings.Default.UrlAddressPrimaryDefault;
      textBoxAddressSecondary.Text = Properties.Settings.Default.UrlAddressSecondary;
      textBoxPort.Text = Properties.Settings.Default.UrlPort;
      // The CheckedChanged handler is already attached at this point, so an unchecked stored value
      // runs it, disabling groupBox1 and saving the setting again.
      checkBoxEnableUpdates.Checked = Properties.Settings.Default.SoftwareUpdateEnabled;
      // The checkbox shows the inverse of UrlSecondaryDisabled; unchecking it here runs its
      // handler, which disables the secondary controls and saves.
      checkBoxSecondaryAddress.Checked = !Properties.Settings.Default.UrlSecondaryDisabled;
      buttonApply.Enabled = false;
    }

    /// <summary>
    ///  Windows submodule busy
    /// </summary>
    /// <param name="enabled">if busy in process set to true</param>
    private void Busy(bool enabled)
    {
      buttonApply.Enabled = !enabled;

      // Secondary buttons are left alone when the secondary address is unchecked, so Busy(false)
      // does not re-enable buttons that the checkbox turned off.
      if (checkBoxSecondaryAddress.Checked)
      {
        buttonResetSecondary.Enabled = !enabled;
        buttonTestSecondary.Enabled = !enabled;
      }
      
      buttonTestDefault.Enabled = !enabled;
      buttonResetDefault.Enabled = !enabled;
      this.Cursor = enabled ? Cursors.WaitCursor : Cursors.Default;
    }

    /// <summary>
    /// Secondary url address and port validation
    /// </summary>
    /// <returns>return false if url is not correct</returns>
    private bool ValidateSecondary()
    {
      bool urlPort = false;   // Check for port address
      bool urlAddressIP = false;
      string errorMessage = "";
      // IsIpValid only pattern-matches the text, so it does not check that the number ranges are
      // valid.
      urlAddressIP = IsIpValid(this.textBoxAddressSecondary.Text);
      // Only the length is checked, so "8080" passes and "80" fails; because the key filter also
      // allows '.' and '+', "8.0+" would pass as well.
      urlPort = (this.textBoxPort.TextLength == 4);
      if ((urlPort) && (urlAddressIP))
      {
        // Values are stored only when both checks pass, and they are written to memory only; the
        // apply handler saves them to disk.
        Properties.Settings.Default.UrlAddressSecondary = this.textBoxAddressSecondary.Text;
        Properties.Settings.Default.UrlPort = this.textBoxPort.Text;
      }
      else
      {
        // The failing field gets focus and selection; when both fields are wrong, no field is
        // focused.
        if ((!urlAddressIP) && (urlPort))
        {
          this.textBoxAddressSecondary.Focus();
          this.textBoxAddressSecondary.SelectAll();
          errorMessage = Properties.Resources.UrlAdress;
        }
        else
        {
          if ((urlAddressIP) && (!urlPort))
          {
            this.textBoxPort.Focus();
            this.textBoxPort.SelectAll();
            errorMessage = Properties.Resources.UrlPortNumber;
          }
          else
            errorMessage = Properties.Resources.UrlAddressAndPortNumber;
        }
        // PleaseEnterValid is used as a format string with the field description in place {0}.
        MessageBox.Show(string.Format(Properties.Resources.PleaseEnterValid, errorMessage), Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

      }
      return (urlPort && urlAddressIP);

    }

    /// <summary>
    /// Primary Default url address validation 
    /// </summary>
    /// <returns>if false url is not correct</returns>
    private bool ValidatePrimary()
    {
      // Prepare the conditions
      Uri result = null;
      string url = this.textBoxAddressPrimary.Text;
      bool isOk = Uri.TryCreate(
          ((url.ToLower().StartsWith("http://")) ? "" : "http://") + url,
          UriKind.Absolute,
          out result);
      if (!isOk)
      {
        // Here the message is built by concatenation, not by formatting as in ValidateSecondary.
        MessageBox.Show(Properties.Resources.PleaseEnterValid + Properties.Resources.UrlAdress, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return isOk;
      }
      // The normalized URI goes to UrlUpdateAddressPrimary, not to UrlAddressPrimaryDefault, which
      // is the key the constructor loads into the field.
      Properties.Settings.Default.UrlUpdateAddressPrimary = result.ToString();
      return isOk;
    }

    /// <summary>
    /// Default, Secondary, Both servers validation
    /// </summary>
    /// <param name="srv">selected server Default/Secondary/Both</param>
    /// <returns>true if all are ok</returns>
    private bool Validation(ServerSelection srv)
    {
      bool confDefault = false;
      bool confSecondary = false;
      // The field that is not selected counts as passing, so the result depends only on the
      // selected checks.
      switch (srv)
      {
        case ServerSelection.Primary:
          confSecondary = true;
          confDefault = ValidatePrimary();
          break;
        case ServerSelection.Secondary:
          confDefault = true;
          confSecondary = ValidateSecondary();
          break;
        case ServerSelection.Both:
          confDefault = ValidatePrimary();
          confSecondary = ValidateSecondary();
          break;
      }
      return (confDefault && confSecondary);
    }

    /// <summary>
    /// Validate that provided server address is IP address
    /// </summary>
    /// <param name="ip">field to check</param>
    /// <returns>true if ip is specified correctly</returns>
    private bool IsIpValid(string ip)
    {
      string rgxIp = @"\b\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}\b";
      return Regex.IsMatch(ip, rgxIp);
    }

    private void textBox_TextChanged(object sender, EventArgs e)
    {
      // If input text fields are changed then enable apply button
      this.buttonApply.Enabled = true;
    }

    /// <summary>
    /// Appends UrlVersionFile directly to urlFullPath, so any separator must already end the path;
    /// a null or empty remote version counts as an unreachable target.
    /// </summary>
    private void ValidateServerResponse(string urlFullPath)
    {
      string versionFileName = Properties.Settings.Default.UrlVersionFile;

      // If anything between the two Busy calls throws, Busy(false) is never reached and the
      // buttons stay disabled.
      Busy(true);

      // Check internet connection first
      if (!Versions.CheckInternetConnectivity())
      {
        // No internet connection
        _mainView.ErrorMessage = Properties.Resources.NoConnection;
      }
      else
      {
        // Check if server is available
        if (string.IsNullOrEmpty(Versions.RemoteVersion(urlFullPath + versionFileName)))
        {
          MessageBox.Show(Properties.Resources.TargetLocationDoesntExist, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
          MessageBox.Show(Properties.Resources.ServerSettingsOK, Properties.Resources.ServerSettings, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
      Busy(false);
    }

    #region Event_Handlers

    /// <summary>
    /// Manage update server settings events
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonResetDefault_Click(object sender, EventArgs e)
    {
      this.textBoxAddressPrimary.Text = Properties.Settings.Default.UrlAddressPrimaryDefault.Remove(0, 7);
    }

    private void buttonResetSecondary_Click(object sender, EventArgs e)
    {
      this.textBoxAddressSecondary.Text = Properties.Settings.Default.UrlAddressSecondaryDefault;
      this.textBoxPort.Text = Properties.Settings.Default.UrlPortDefault;
    }

    private void buttonTestDefault_Click(object sender, EventArgs e)
    {
      // Validation must run first, because it writes the settings value that is tested next.
      if (!Validation(ServerSelection.Primary))
      {
        return;
      }
      // Check for default fields and target folder for validity
      ValidateServerResponse(Properties.Settings.Default.UrlUpdateAddressPrimary);
    }

    private void buttonTestSecondary_Click_1(object sender, EventArgs e)
    {
      if (!Validation(ServerSelection.Secondary))
      {
        return;
      }
      // Check for secondary fields and target folder for validity
      ValidateServerResponse(Properties.Settings.Default.UrlAddressSecondary + ":" +
                           Properties.Settings.Default.UrlPort +
                           Properties.Settings.Default.UrlSecondaryFolderPath);

    }

    private void checkBoxEnableUpdates_CheckedChanged_1(object sender, EventArgs e)
    {
      // Saved immediately, independent of Apply; groupBox1 enables or disables every server
      // control inside it together.
      bool isChecked = (sender as CheckBox).Checked;
      this.groupBox1.Enabled = isChecked;
      Properties.Settings.Default.SoftwareUpdateEnabled = isChecked;
      Properties.Settings.Default.Save();
    }

    private void buttonApply_Click_1(object sender, EventArgs e)
    {
      ServerSelection srv = ServerSelection.Primary;

      // If secondary url is disabled then change validation list
      if (Properties.Settings.Default.UrlSecondaryDisabled)
      {
        srv = ServerSelection.Primary;
      }
      else
      {
        srv = ServerSelection.Both;
      }
      // If validation is ok, then save user settings to disk
      if (Validation(srv))
      {
        // Save persists every value that validation wrote; Apply stays disabled until something
        // enables it again.
        Properties.Settings.Default.Save();
        buttonApply.Enabled = false;
      }
    }

    private void checkBoxSecondaryAddress_CheckedChanged_1(object sender, EventArgs e)
    {
      bool isChecked = (sender as CheckBox).Checked;

      // Get change value and switch ui visibility between two stages
      this.textBoxAddressSecondary.Enabled = isChecked;
      this.textBoxPort.Enabled = isChecked;
      this.labelPort.Enabled = isChecked;
      this.labelAddressSecondary.Enabled = isChecked;
      this.buttonResetSecondary.Enabled = isChecked;
      this.buttonTestSecondary.Enabled = isChecked;

      // The flag is stored inverted and saved at once, outside Apply.
      Properties.Settings.Default.UrlSecondaryDisabled = !isChecked;
      Properties.Settings.Default.Save();
    }

    private void textBoxPort_KeyPress_1(object sender, KeyPressEventArgs e)
    {
      // Control keys such as backspace, digits, '.' and '+' pass through; setting Handled discards
      // every other key.
      if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
          (e.KeyChar != '.') && (e.KeyChar != '+'))
      {
        e.Handled = true;
      }
    }
    #endregion

    #region Form_Designer

    /// <summary>
    /// Container for designer components; Dispose releases it when disposing is true.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private System.Windows.Forms.CheckBox checkBoxEnableUpdates;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.CheckBox checkBoxSecondaryAddress;
    private System.Windows.Forms.CheckBox checkBoxPrimaryAddress;
    private System.Windows.Forms.Label labelAddressSecondary;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button buttonApply;
    private System.Windows.Forms.Label labelPort;
    private System.Windows.Forms.Button buttonTestDefault;
    private System.Windows.Forms.Button buttonTestSecondary;
    private System.Windows.Forms.TextBox textBoxAddressPrimary;
    private System.Windows.Forms.TextBox textBoxAddressSecondary;
    private System.Windows.Forms.Button buttonResetDefault;
    private System.Windows.Forms.Button buttonResetSecondary;
    private System.Windows.Forms.TextBox textBoxPort;


    /// <summary>
    /// Designer layout: the three text fields are read-only; Apply, the secondary Test button and
    /// both Default buttons are hidden; and only the two checkbox CheckedChanged events and the
    /// primary Test click get handlers here.
    /// </summary>
    private void InitializeComponent()
    {
      this.checkBoxEnableUpdates = new System.Windows.Forms.CheckBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.checkBoxSecondaryAddress = new System.Windows.Forms.CheckBox();
      this.checkBoxPrimaryAddress = new System.Windows.Forms.CheckBox();
      this.labelAddressSecondary = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.buttonApply = new System.Windows.Forms.Button();
      this.labelPort = new System.Windows.Forms.Label();
      this.buttonTestDefault = new System.Windows.Forms.Button();
      this.buttonTestSecondary = new System.Windows.Forms.Button();
      this.textBoxAddressPrimary = new System.Windows.Forms.TextBox();
      this.textBoxAddressSecondary = new System.Windows.Forms.TextBox();
      this.buttonResetDefault = new System.Windows.Forms.Button();
      this.buttonResetSecondary = new System.Windows.Forms.Button();
      this.textBoxPort = new System.Windows.Forms.TextBox();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // checkBoxEnableUpdates
      // 
      this.checkBoxEnableUpdates.AutoSize = true;
      this.checkBoxEnableUpdates.Checked = true;
      this.checkBoxEnableUpdates.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxEnableUpdates.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.checkBoxEnableUpdates.Location = new System.Drawing.Point(8, 9);
      this.checkBoxEnableUpdates.Name = "checkBoxEnableUpdates";
      this.checkBoxEnableUpdates.Size = new System.Drawing.Size(192, 17);
      this.checkBoxEnableUpdates.TabIndex = 8;
      this.checkBoxEnableUpdates.Text = "Enable automatic software updates";
      this.checkBoxEnableUpdates.UseVisualStyleBackColor = true;
      this.checkBoxEnableUpdates.CheckedChanged += new System.EventHandler(this.checkBoxEnableUpdates_CheckedChanged_1);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.checkBoxSecondaryAddress);
      this.groupBox1.Controls.Add(this.checkBoxPrimaryAddress);
      this.groupBox1.Controls.Add(this.labelAddressSecondary);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.buttonApply);
      this.groupBox1.Controls.Add(this.labelPort);
      this.groupBox1.Controls.Add(this.buttonTestDefault);
      this.groupBox1.Controls.Add(this.buttonTestSecondary);
      this.groupBox1.Controls.Add(this.textBoxAddressPrimary);
      this.groupBox1.Controls.Add(this.textBoxAddressSecondary);
      this.groupBox1.Controls.Add(this.buttonResetDefault);
      this.groupBox1.Controls.Add(this.buttonResetSecondary);
      this.groupBox1.Controls.Add(this.textBoxPort);
      this.groupBox1.Location = new System.Drawing.Point(9, 23);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(333, 176);
      this.groupBox1.TabIndex = 7;
      this.groupBox1.TabStop = false;
      // 
      // checkBoxSecondaryAddress
      // 
      this.checkBoxSecondaryAddress.AutoSize = true;
      this.checkBoxSecondaryAddress.Checked = true;
      this.checkBoxSecondaryAddress.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxSecondaryAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.checkBoxSecondaryAddress.Location = new System.Drawing.Point(6, 99);
      this.checkBoxSecondaryAddress.Name = "checkBoxSecondaryAddress";
      this.checkBoxSecondaryAddress.Size = new System.Drawing.Size(69, 17);
      this.checkBoxSecondaryAddress.TabIndex = 6;
      this.checkBoxSecondaryAddress.Text = "(optional)";
      this.checkBoxSecondaryAddress.UseVisualStyleBackColor = true;
      this.checkBoxSecondaryAddress.CheckedChanged += new System.EventHandler(this.checkBoxSecondaryAddress_CheckedChanged_1);
      // 
      // checkBoxPrimaryAddress
      // 
      this.checkBoxPrimaryAddress.AutoSize = true;
      this.checkBoxPrimaryAddress.Checked = true;
      this.checkBoxPrimaryAddress.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxPrimaryAddress.Enabled = false;
      this.checkBoxPrimaryAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.checkBoxPrimaryAddress.Location = new System.Drawing.Point(6, 19);
      this.checkBoxPrimaryAddress.Name = "checkBoxPrimaryAddress";
      this.checkBoxPrimaryAddress.Size = new System.Drawing.Size(64, 17);
      this.checkBoxPrimaryAddress.TabIndex = 6;
      this.checkBoxPrimaryAddress.Text = "(default)";
      this.checkBoxPrimaryAddress.UseVisualStyleBackColor = true;
      // 
      // labelAddressSecondary
      // 
      this.labelAddressSecondary.AutoSize = true;
      this.labelAddressSecondary.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.labelAddressSecondary.Location = new System.Drawing.Point(18, 120);
      this.labelAddressSecondary.Name = "labelAddressSecondary";
      this.labelAddressSecondary.Size = new System.Drawing.Size(94, 13);
      this.labelAddressSecondary.TabIndex = 0;
      this.labelAddressSecondary.Text = "Server IP address:";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label1.Location = new System.Drawing.Point(18, 38);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(81, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Server address:";
      // 
      // buttonApply
      // 
      this.buttonApply.Enabled = false;
      this.buttonApply.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonApply.Location = new System.Drawing.Point(21, 225);
      this.buttonApply.Name = "buttonApply";
      this.buttonApply.Size = new System.Drawing.Size(138, 23);
      this.buttonApply.TabIndex = 3;
      this.buttonApply.Text = "Apply";
      this.buttonApply.UseVisualStyleBackColor = true;
      this.buttonApply.Visible = false;
      // 
      // labelPort
      // 
      this.labelPort.AutoSize = true;
      this.labelPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.labelPort.Location = new System.Drawing.Point(240, 120);
      this.labelPort.Name = "labelPort";
      this.labelPort.Size = new System.Drawing.Size(29, 13);
      this.labelPort.TabIndex = 0;
      this.labelPort.Text = "Port:";
      // 
      // buttonTestDefault
      // 
      this.buttonTestDefault.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonTestDefault.Location = new System.Drawing.Point(245, 80);
      this.buttonTestDefault.Name = "buttonTestDefault";
      this.buttonTestDefault.Size = new System.Drawing.Size(75, 23);
      this.buttonTestDefault.TabIndex = 3;
      this.buttonTestDefault.Text = "Test";
      this.buttonTestDefault.UseVisualStyleBackColor = true;
      this.buttonTestDefault.Click += new System.EventHandler(this.buttonTestDefault_Click);
      // 
      // buttonTestSecondary
      // 
      this.buttonTestSecondary.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonTestSecondary.Location = new System.Drawing.Point(243, 182);
      this.buttonTestSecondary.Name = "buttonTestSecondary";
      this.buttonTestSecondary.Size = new System.Drawing.Size(75, 23);
      this.buttonTestSecondary.TabIndex = 3;
      this.buttonTestSecondary.Text = "Test";
      this.buttonTestSecondary.UseVisualStyleBackColor = true;
      this.buttonTestSecondary.Visible = false;
      // 
      // textBoxAddressPrimary
      // 
      this.textBoxAddressPrimary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.textBoxAddressPrimary.Location = new System.Drawing.Point(21, 54);
      this.textBoxAddressPrimary.MaxLength = 1000;
      this.textBoxAddressPrimary.Name = "textBoxAddressPrimary";
      this.textBoxAddressPrimary.ReadOnly = true;
      this.textBoxAddressPrimary.Size = new System.Drawing.Size(299, 20);
      this.textBoxAddressPrimary.TabIndex = 1;
      // 
      // textBoxAddressSecondary
      // 
      this.textBoxAddressSecondary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.textBoxAddressSecondary.Location = new System.Drawing.Point(20, 136);
      this.textBoxAddressSecondary.MaxLength = 22;
      this.textBoxAddressSecondary.Name = "textBoxAddressSecondary";
      this.textBoxAddressSecondary.ReadOnly = true;
      this.textBoxAddressSecondary.Size = new System.Drawing.Size(139, 20);
      this.textBoxAddressSecondary.TabIndex = 1;
      // 
      // buttonResetDefault
      // 
      this.buttonResetDefault.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonResetDefault.Location = new System.Drawing.Point(101, 182);
      this.buttonResetDefault.Name = "buttonResetDefault";
      this.buttonResetDefault.Size = new System.Drawing.Size(75, 23);
      this.buttonResetDefault.TabIndex = 2;
      this.buttonResetDefault.Text = "Default";
      this.buttonResetDefault.UseVisualStyleBackColor = true;
      this.buttonResetDefault.Visible = false;
      // 
      // buttonResetSecondary
      // 
      this.buttonResetSecondary.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonResetSecondary.Location = new System.Drawing.Point(20, 182);
      this.buttonResetSecondary.Name = "buttonResetSecondary";
      this.buttonResetSecondary.Size = new System.Drawing.Size(75, 23);
      this.buttonResetSecondary.TabIndex = 2;
      this.buttonResetSecondary.Text = "Default";
      this.buttonResetSecondary.UseVisualStyleBackColor = true;
      this.buttonResetSecondary.Visible = false;
      // 
      // textBoxPort
      // 
      this.textBoxPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.textBoxPort.Location = new System.Drawing.Point(243, 136);
      this.textBoxPort.MaxLength = 4;
      this.textBoxPort.Name = "textBoxPort";
      this.textBoxPort.ReadOnly = true;
      this.textBoxPort.Size = new System.Drawing.Size(77, 20);
      this.textBoxPort.TabIndex = 1;
      // 
      // ServerSettingsWindow
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(350, 212);
      this.Controls.Add(this.checkBoxEnableUpdates);
      this.Controls.Add(this.groupBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "ServerSettingsWindow";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Update server settings";
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

  }
}
