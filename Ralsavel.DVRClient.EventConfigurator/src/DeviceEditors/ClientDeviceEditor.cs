namespace Ralsavel.DVRClient.EventConfigurator.DeviceEditors
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;

  using DVRServerEvents = DVRServerEventsShared;

  /// <summary>
  /// Edits the title and target client of a client device. The config passed in must be an
  /// IEMClientDeviceConfig, or the casts throw InvalidCastException.
  /// </summary>
  public class ClientDeviceEditor : UserControl, IConfigEditor<DVRServerEvents.IEMDeviceConfig>
  {
    public ClientDeviceEditor()
    {
      this.InitializeComponent();
    }

    //
    // Properties
    //

    /// <summary>
    /// Flag that fields was changed.
    /// </summary>
    public Boolean FieldsChanged { get; private set; }

    /// <summary>
    /// Flag that fields have errors in itself.
    /// </summary>
    public Boolean FieldErrorState { get; private set; }

    /// <summary>
    /// Load configuration to form fields.
    /// </summary>
    /// <param name="config">Device configuration.</param>
    public void LoadFields(DVRServerEvents.IEMDeviceConfig config)
    {
      // Load device properties
      this.textBoxTitle.Text = config.Title;
      this.textBoxTitle.Enabled = config.GetEditFlag(DVRServerEvents.EDIT_FLAG.Rename);

      // Load specified properties using device configuration
      var clientConfig = (DVRServerEvents.IEMClientDeviceConfig)config;
      // An empty ClientName selects "all clients"; SaveFields writes it back that way. Setting
      // Text and Checked here raises the change handlers, so FieldsChanged is reset only after
      // them.
      if (clientConfig.ClientName == "")
      {
        // Set radio button to all clients
        this.radioButtonAllClients.Checked = true;
      }
      else
      {
        // Set radio button to specified client
        this.radioButtonSpecificClient.Checked = true;

        // Set client name
        this.textBoxClientName.Text = clientConfig.ClientName;
      }

      // Clear changed flag
      this.FieldsChanged = false;
    }

    /// <summary>
    /// Save current fields to configuration object.
    /// </summary>
    /// <param name="config">Device configuration.</param>
    public void SaveFields(DVRServerEvents.IEMDeviceConfig config)
    {
      config.Title = this.textBoxTitle.Text;

      // Save specified properties using device configuration
      var clientConfig = (DVRServerEvents.IEMClientDeviceConfig)config;
      // When "all clients" is checked, the name box text is dropped and an empty name is stored.
      clientConfig.ClientName = this.radioButtonAllClients.Checked ? "" : this.textBoxClientName.Text;
    }

    //
    // Controls event handlers
    //

    private void radioButton_CheckedChanged(object sender, EventArgs e)
    {
      // Switching between the radio buttons raises this twice, once for the button that is
      // unchecked and once for the one that is checked. Both calls set the same state.
      this.dataField_ValueChanged(sender, e);
      // The client name can be typed only when a specific client is chosen.
      this.textBoxClientName.Enabled = this.radioButtonSpecificClient.Checked;
    }

    private void dataField_ValueChanged(object sender, EventArgs e)
    {
      this.FieldsChanged = true;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(Boolean disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new CustomComponentResourceManager(typeof(ClientDeviceEditor));
      this.textBoxClientName = new System.Windows.Forms.TextBox();
      this.textBoxTitle = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.radioButtonAllClients = new System.Windows.Forms.RadioButton();
      this.radioButtonSpecificClient = new System.Windows.Forms.RadioButton();
      this.SuspendLayout();
      // 
      // textBoxClientName
      // 
      resources.ApplyResources(this.textBoxClientName, "textBoxClientName");
      this.textBoxClientName.Name = "textBoxClientName";
      this.textBoxClientName.TextChanged += new System.EventHandler(this.dataField_ValueChanged);
      // 
      // textBoxTitle
      // 
      resources.ApplyResources(this.textBoxTitle, "textBoxTitle");
      this.textBoxTitle.Name = "textBoxTitle";
      this.textBoxTitle.TextChanged += new System.EventHandler(this.dataField_ValueChanged);
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // radioButtonAllClients
      // 
      resources.ApplyResources(this.radioButtonAllClients, "radioButtonAllClients");
      this.radioButtonAllClients.Name = "radioButtonAllClients";
      this.radioButtonAllClients.TabStop = true;
      this.radioButtonAllClients.UseVisualStyleBackColor = true;
      this.radioButtonAllClients.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
      // 
      // radioButtonSpecificClient
      // 
      resources.ApplyResources(this.radioButtonSpecificClient, "radioButtonSpecificClient");
      this.radioButtonSpecificClient.Name = "radioButtonSpecificClient";
      this.radioButtonSpecificClient.TabStop = true;
      this.radioButtonSpecificClient.UseVisualStyleBackColor = true;
      this.radioButtonSpecificClient.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
      // 
      // ClientDeviceEditor
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.radioButtonAllClients);
      this.Controls.Add(this.radioButtonSpecificClient);
      this.Controls.Add(this.textBoxClientName);
      this.Controls.Add(this.textBoxTitle);
      this.Controls.Add(this.label1);
      this.Name = "ClientDeviceEditor";
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    
    #endregion

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TextBox textBoxClientName;
    private System.Windows.Forms.TextBox textBoxTitle;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.RadioButton radioButtonAllClients;
    private System.Windows.Forms.RadioButton radioButtonSpecificClient;
  }
}
