namespace Ralsavel.DVRClient.EventConfigurator
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Resources;
  using System.Windows.Forms;
  using System.Linq;
  using DVRServerEvents = DVRServerEventsShared;
  using DVRServerTools;
  using DVRClientTasks;

  /// <summary>
  /// Lists every event device as a top-level node with its events and actions as direct children.
  /// Each node's Tag holds the IEMDevice, IEMEvent or IEMAction it shows, and the form decides how
  /// to handle a node from that Tag alone.
  /// </summary>
  public class DeviceConfiguratorForm : ClientTaskMainForm
  {
    public DeviceConfiguratorForm()
    {
      // InitializeComponent
      this.InitializeComponent();

      // Set form icon
      this.Icon = Program.GetFormIcon();

      // Prepare icon list
      try
      {
        // Images are added by position, and the GetImageIndex overloads return those positions.
        // The order of the Add calls below must match the indices 0 to 10 used there and the key
        // order set in InitializeComponent.
        var resources = Properties.Resources.ResourceManager;
        // Clearing first drops the images loaded from the designer stream. If a resource load
        // throws, only the images added before it remain, and construction carries on.
        this.imageListIcons.Images.Clear();
        this.imageListIcons.Images.Add("App. log device.png", (Bitmap)resources.GetObject("App__log_device"));
        this.imageListIcons.Images.Add("Run program device.png", (Bitmap)resources.GetObject("Run_program_device"));
        this.imageListIcons.Images.Add("Server device.png", (Bitmap)resources.GetObject("Server_device"));
        this.imageListIcons.Images.Add("Test device.png", (Bitmap)resources.GetObject("Test_device"));
        this.imageListIcons.Images.Add("Client device.png", (Bitmap)resources.GetObject("Client_device"));
        this.imageListIcons.Images.Add("COM port device.png", (Bitmap)resources.GetObject("COM_port_device"));
        this.imageListIcons.Images.Add("TCP client device.png", (Bitmap)resources.GetObject("TCP_client_device"));
        this.imageListIcons.Images.Add("Mail notification device.png", (Bitmap)resources.GetObject("Mail_notification_device"));
        this.imageListIcons.Images.Add("Unknown device.png", (Bitmap)resources.GetObject("Unknown_device"));
        this.imageListIcons.Images.Add("Action.png", (Bitmap)resources.GetObject("Action"));
        this.imageListIcons.Images.Add("Event.png", (Bitmap)resources.GetObject("Event"));
      }
      catch
      {
      }

      // Setup general settings
      this.treeViewDevices.ShowNodeToolTips = false;
    }

    //
    // General settings
    //
    private void EventListForm_Load(object sender, EventArgs e)
    {
      // Enable add button only if there are any device creators
      this.buttonAddDevice.Enabled = (EventManager.GetTypes(DVRServerEvents.TYPE_LIST.Creator).Count > 0);

      // Assign handler to filter changes
      this.filterControl.FilterTextChanged += this.FilterDeviceList;

      // Fill device list and select first node
      this.FillDeviceList();
    }

    //
    // Browse event list
    //
    static Int32 GetImageIndex(DVRServerEvents.IEMEvent e)
    {
      // This must equal the position of "Event.png" in the constructor's Add order.
      return 10; // Event.png
    }

    static TreeNode CreateEventNode(DVRServerEvents.IEMEvent e)
    {
      var imageIndex = GetImageIndex(e);
      return new TreeNode()
      {
        Text = e.Title,
        Tag = e,
        ToolTipText = e.Identifier,
        ImageIndex = imageIndex,
        SelectedImageIndex = imageIndex,
      };
    }

    static Int32 GetImageIndex(DVRServerEvents.IEMAction e)
    {
      // This must equal the position of "Action.png" in the constructor's Add order.
      return 9; // Action.png
    }

    static TreeNode CreateActionNode(DVRServerEvents.IEMAction a)
    {
      var imageIndex = GetImageIndex(a);
      return new TreeNode()
      {
        Text = a.Title,
        Tag = a,
        ToolTipText = a.Identifier,
        ImageIndex = imageIndex,
        SelectedImageIndex = imageIndex,
      };
    }

    //
    // Browse device list
    //

    static Int32 GetImageIndex(DVRServerEvents.IEMDevice d)
    {
      // Any type value without a case here gets index 8, the unknown-device icon.
      switch ((DVRServerEvents.EM_TYPE)d.Type)
      {
        case DVRServerEvents.EM_TYPE.ApplicationLogWriter: return 0;
        case DVRServerEvents.EM_TYPE.RunProgram: return 1;
        case DVRServerEvents.EM_TYPE.Server: return 2;
        case DVRServerEvents.EM_TYPE.Test: return 3;
        case DVRServerEvents.EM_TYPE.Client: return 4;
        case DVRServerEvents.EM_TYPE.ComPort: return 5;
        case DVRServerEvents.EM_TYPE.TCPClient: return 6;
        case DVRServerEvents.EM_TYPE.MailNoticeSender: return 7;
        default: return 8;
      }
    }

    /// <summary>
    /// Builds a device node with all its events first and then all its actions as child nodes. The
    /// tree is only two levels deep, so GetDeviceNode can rely on Parent.
    /// </summary>
    static TreeNode CreateDeviceNode(DVRServerEvents.IEMDevice es)
    {
      var imageIndex = GetImageIndex(es);
      var node = new TreeNode()
      {
        Text = es.Title,
        Tag = es,
        ToolTipText = es.Identifier,
        ImageIndex = imageIndex,
        SelectedImageIndex = imageIndex,
      };

      // Fill event list
      foreach (var e in es.Events)
      {
        node.Nodes.Add(CreateEventNode(e));
      }

      // Fill action list
      foreach (var a in es.Actions)
      {
        node.Nodes.Add(CreateActionNode(a));
      }

      return node;
    }

    //
    // Tree items
    //
    static NodeType GetItemType(TreeNode item)
    {
      // The tests are made on the runtime type of Tag. A node whose Tag is none of the three
      // interfaces falls through to the exception.
      if (item.Tag is DVRServerEvents.IEMDevice)
      {
        return NodeType.Device;
      }
      else if (item.Tag is DVRServerEvents.IEMEvent)
      {
        return NodeType.Event;
      }
      else if (item.Tag is DVRServerEvents.IEMAction)
      {
        return NodeType.Action;
      }

      throw new ApplicationException("Bad line type");
    }

    /// <summary>
    /// Returns the owning device node for any node, so handlers can work the same way whether a
    /// device, an event or an action is selected.
    /// </summary>
    static TreeNode GetDeviceNode(TreeNode node)
    {
      var type = GetItemType(node);
      switch (type)
      {
        case NodeType.Device: // Current node is device
          return node;
        case NodeType.Event: // Current node is event
          // Event and action nodes are always direct children of a device node.
          return node.Parent;
        case NodeType.Action:
          return node.Parent;
      }
      throw new ApplicationException(); // never
    }

    //
    // Filtering device list
    //
    private readonly List<TreeNode> deviceNodes = new List<TreeNode>();

    /// <summary>
    /// Appends to deviceNodes without clearing it, so this must run only once per form; it is
    /// called from Load.
    /// </summary>
    private void FillDeviceList()
    {
      // Prepare initial device list
      // First query all devices
      var devices = EventManager.GetDevices();
      foreach (var device in devices)
      {
        var node = CreateDeviceNode(device);
        this.deviceNodes.Add(node);
      }

      // Sort node items
      this.deviceNodes.Sort((node1, node2) => String.Compare(node1.Text, node2.Text, StringComparison.Ordinal));

      // Then set device nodes for device tree
      this.FilterDeviceList("");
    }

    /// <summary>
    /// The tree shows clones of deviceNodes, so a device whose title, events or actions change in
    /// the tree is built again in deviceNodes, where the next filtering starts from.
    /// </summary>
    private void UpdateDeviceNode(TreeNode deviceNode)
    {
      var index = this.deviceNodes.FindIndex(n => n.Tag == deviceNode.Tag);
      this.deviceNodes[index] = CreateDeviceNode((DVRServerEvents.IEMDevice)deviceNode.Tag);
    }

    private void FilterDeviceList(string filterText)
    {
      // The predicate compares node titles ignoring case, using the text passed in from the filter
      // control.
      var filteredNodes = TreeViewTools.FilterNodes(this.deviceNodes, (node) => StringTools.Contains(node.Text, filterText, StringComparison.OrdinalIgnoreCase));

      this.treeViewDevices.Nodes.Clear();
      this.treeViewDevices.Nodes.AddRange(filteredNodes.ToArray());

      // Expand all device nodes here, as they are no longer child nodes of root node
      this.allowNodeToExpandOrCollapse = true; // Allowed node collapsion from code
      this.treeViewDevices.ExpandAll(); // Expand all nodes (devices contain events)
      this.allowNodeToExpandOrCollapse = false; // Disallow node collapsion from UI

      // Select first node
      if (this.treeViewDevices.Nodes.Count > 0)
      {
        // Setting SelectedNode raises AfterSelect, which sets the button states for the first
        // device.
        this.treeViewDevices.SelectedNode = this.treeViewDevices.Nodes[0];
      }
      else
      {
        // No node is left to select. Clearing the nodes raises no AfterSelect, so the buttons are
        // set here as for no selection.
        this.treeViewDevices.SelectedNode = null;
        this.treeViewDevices_AfterSelect(this.treeViewDevices, null);
      }
    }

    /// <summary>
    /// Works out the button states from the selected node and the configuration of its device.
    /// Remove depends on the edit flag of the device, event or action that is selected.
    /// </summary>
    private void treeViewDevices_AfterSelect(object sender, TreeViewEventArgs e)
    {
      this.selectedNode = this.treeViewDevices.SelectedNode;
      if (this.treeViewDevices.SelectedNode == null)
      {
        this.buttonAddEvent.Enabled = false;
        this.buttonAddAction.Enabled = false;
        this.buttonEdit.Enabled = false;
        this.buttonRemove.Enabled = false;
        return;
      }

      // Get selected node
      var node = this.treeViewDevices.SelectedNode;

      // Get current node type
      var type = GetItemType(node);

      // Get device node and device configuration
      var deviceNode = GetDeviceNode(node);
      var device = (DVRServerEvents.IEMDevice)deviceNode.Tag;
      // The configuration is fetched again on every selection change, so the flags shown always
      // come from EventManager.
      var config = EventManager.GetDeviceConfig(device);

      // Update remove button state
      if (type == NodeType.Device) // Current node type is device
      {
        this.buttonRemove.Enabled = config.GetEditFlag(DVRServerEvents.EDIT_FLAG.Remove);
      }

      // Update remove button state
      if (type == NodeType.Event) // Current node type is event
      {
        var selectedEvent = (DVRServerEvents.IEMEvent)node.Tag;
        var eventConfig = config.GetEventConfig(selectedEvent);
        this.buttonRemove.Enabled = eventConfig.GetEditFlag(DVRServerEvents.EDIT_FLAG.Remove);
      }
      else if (type == NodeType.Action) // Current node type is action
      {
        var selectedAction = (DVRServerEvents.IEMAction)node.Tag;
        var actionConfig = config.GetActionConfig(selectedAction);
        this.buttonRemove.Enabled = actionConfig.GetEditFlag(DVRServerEvents.EDIT_FLAG.Remove);
      }

      // Update event add button
      this.buttonAddEvent.Enabled = config.GetTypes(DVRServerEvents.CONFIG_TYPE_LIST.EventCreator).Count > 0 || config.GetTypes(DVRServerEvents.CONFIG_TYPE_LIST.AllowConfigure).Count > 0;
      this.buttonAddAction.Enabled = config.GetTypes(DVRServerEvents.CONFIG_TYPE_LIST.ActionCreator).Count > 0 || config.GetTypes(DVRServerEvents.CONFIG_TYPE_LIST.AllowConfigure).Count > 0;
      // Every node kind has an editor, so Edit is enabled whenever something is selected.
      this.buttonEdit.Enabled = true;
    }

    //
    // Add device
    //
    public static DVRServerEvents.IEMDevice AddDevice(IWin32Window dialogOwner)
    {
      // Create device editor form
      var form = new DeviceEditorForm();
      // Returns null when the dialog is cancelled; callers treat null as "nothing added".
      if (form.ShowDialog(dialogOwner) == DialogResult.OK)
      {
        return EventManager.UpdateDevice(form.Config);
      }

      return null;
    }

    //
    // Add event
    //
    public static DVRServerEvents.IEMEvent AddEvent(DVRServerEvents.IEMDevice device, IWin32Window dialogOwner)
    {
      // The editor changes this config object directly; it is written back only after OK.
      var config = EventManager.GetDeviceConfig(device);

      // Create event editor form
      var form = new EventEditorForm(config);

      // Set owner and event handler
      if (form.ShowDialog(dialogOwner) == DialogResult.OK)
      {
        // Update device
        device = EventManager.UpdateDevice(config);

        // Return device with specified identifier
        return DeviceTools.GetEvent(device, form.Config.Identifier);
      }

      return null;
    }

    //
    // Add action
    //
    public static DVRServerEvents.IEMAction AddAction(DVRServerEvents.IEMDevice device, IWin32Window dialogOwner)
    {
      var config = EventManager.GetDeviceConfig(device);

      // Create action editor form
      var form = new ActionEditorForm(config);

      if (form.ShowDialog(dialogOwner) == DialogResult.OK)
      {
        // Update device
        device = EventManager.UpdateDevice(config);

        // Return device with specified identifier
        return DeviceTools.GetAction(device, form.Config.Identifier);
      }

      return null;
    }

    //
    // Edit device
    //
    public static DVRServerEvents.IEMDevice EditDevice(DVRServerEvents.IEMDevice device, IWin32Window dialogOwner)
    {
      // Get config
      var config = EventManager.GetDeviceConfig(device);

      // Show editor form
      var form = new DeviceEditorForm(config);

      // Returns null both on cancel and when OK is pressed without changes, so the caller leaves
      // the node as it is.
      if (form.ShowDialog(dialogOwner) == DialogResult.OK)
      {
        // If configuration changed, apply new one, otherwise leave unchanged
        if (form.ConfigChanged)
        {
          // Add device to the list and update treeview
          return EventManager.UpdateDevice(config);
        }
      }

      // All is same
      return null;
    }

    //
    // Edit event
    //
    public static DVRServerEvents.IEMEvent EditEvent(DVRServerEvents.IEMDevice device, DVRServerEvents.IEMEvent @event, IWin32Window dialogOwner)
    {
      // Get config
      var config = EventManager.GetDeviceConfig(device);

      // Get event config (that should be edited)
      var eventConfig = config.GetEventConfig(@event);

      // Show editor form with passed event config
      var form = new EventEditorForm(config, eventConfig);

      // The event is looked up by eventConfig.Identifier on the device returned by UpdateDevice.
      if (form.ShowDialog(dialogOwner) == DialogResult.OK)
      {
        // If configuration changed, apply new one, otherwise leave unchanged
        if (form.ConfigChanged)
        {
          // Update device
          device = EventManager.UpdateDevice(config);

          // Return device with specified identifier
          return DeviceTools.GetEvent(device, eventConfig.Identifier);
        }
      }

      // All is same
      return null;
    }

    //
    // Edit action
    //
    public static DVRServerEvents.IEMAction EditAction(DVRServerEvents.IEMDevice device, DVRServerEvents.IEMAction action, IWin32Window dialogOwner)
    {
      // Get config
      var config = EventManager.GetDeviceConfig(device);

      // Get action config (that should be edited)
      var actionConfig = config.GetActionConfig(action);

      // Show editor form with passed event config
      var form = new ActionEditorForm(config, actionConfig);

      if (form.ShowDialog(dialogOwner) == DialogResult.OK)
      {
        // If configuration changed, apply new one, otherwise leave unchanged
        if (form.ConfigChanged)
        {
          // Update device
          device = EventManager.UpdateDevice(config);

          // Return device with specified identifier
          return DeviceTools.GetAction(device, actionConfig.Identifier);
        }
      }

      // All is same
      return null;
    }

    //
    // Remove device
    //
    public static void RemoveDevice(DVRServerEvents.IEMDevice device)
    {
      // Get config
      var config = EventManager.GetDeviceConfig(device);

      // Remove device
      EventManager.RemoveDevice(config);
    }

    //
    // Remove event
    //
    public static void RemoveEvent(DVRServerEvents.IEMDevice device, DVRServerEvents.IEMEvent @event)
    {
      // Get config
      var config = EventManager.GetDeviceConfig(device);

      // Get event configuration
      var eventConfig = config.GetEventConfig(@event);

      // Remove event
      config.RemoveEvent(eventConfig);

      // Update device
      EventManager.UpdateDevice(config);
    }

    //
    // Remove action
    //
    public static void RemoveAction(DVRServerEvents.IEMDevice device, DVRServerEvents.IEMAction action)
    {
      // Get config
      var config = EventManager.GetDeviceConfig(device);

      // Get action configuration
      var actionConfig = config.GetActionConfig(action);

      // Remove action
      config.RemoveAction(actionConfig);

      // Update device
      EventManager.UpdateDevice(config);
    }

    //
    // Accept/prevent collapsing from code
    //
    private bool allowNodeToExpandOrCollapse;

    /// <summary>
    /// Expanding and collapsing is allowed only from code, or from a click on the plus/minus glyph.
    /// This keeps a double-click, which opens the editor, from also toggling the node.
    /// </summary>
    private void treeViewDevices_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
    {
      e.Cancel = !this.allowNodeToExpandOrCollapse;
    }

    private void treeViewDevices_BeforeExpand(object sender, TreeViewCancelEventArgs e)
    {
      e.Cancel = !this.allowNodeToExpandOrCollapse;
    }

    /// <summary>
    /// MouseDown comes before the expand or collapse caused by a click. The flag is true only when
    /// the click lands on the plus/minus glyph.
    /// </summary>
    private void treeViewDevices_MouseDown(object sender, MouseEventArgs e)
    {
      var hitTest = this.treeViewDevices.HitTest(e.X, e.Y);
      this.allowNodeToExpandOrCollapse = (hitTest.Location == TreeViewHitTestLocations.PlusMinus);
    }

    //
    // Buttons
    //
    private void buttonAddDevice_Click(object sender, EventArgs e)
    {
      // Add device
      var device = AddDevice(this);
      if (device != null)
      {
        // Create device node
        var node = CreateDeviceNode(device);

        // Add new device to device list, and to the list that filtering starts from
        this.treeViewDevices.Nodes.Add(node);
        this.deviceNodes.Add(node);

        // Select added node
        this.treeViewDevices.SelectedNode = node;

        // Expand device node (we add new device so no events in it)
        node.Expand();
      }
    }

    private void buttonAddEvent_Click(object sender, EventArgs e)
    {
      var node = this.treeViewDevices.SelectedNode;

      // Resolving the device node lets "add event" work whether a device, event or action is
      // selected.
      var deviceNode = GetDeviceNode(node);

      // Add event to real device
      var @event = AddEvent((DVRServerEvents.IEMDevice)deviceNode.Tag, this);
      if (@event != null)
      {
        // Create event node
        var eventNode = CreateEventNode(@event);

        // Add node to parent device node
        deviceNode.Nodes.Add(eventNode);

        // Select added node
        this.treeViewDevices.SelectedNode = eventNode;

        // Expand device node
        deviceNode.Expand();
        this.UpdateDeviceNode(deviceNode);
      }
    }

    private void buttonAddAction_Click(object sender, EventArgs e)
    {
      var node = this.treeViewDevices.SelectedNode;

      // Resolving the device node lets "add action" work whether a device, event or action is
      // selected.
      var deviceNode = GetDeviceNode(node);

      // Add action to real device
      var action = AddAction((DVRServerEvents.IEMDevice)deviceNode.Tag, this);
      if (action != null)
      {
        // Create action node
        var actionNode = CreateActionNode(action);

        // Add node to parent device node
        deviceNode.Nodes.Add(actionNode);

        // Select added node
        this.treeViewDevices.SelectedNode = actionNode;

        // Expand device node
        deviceNode.Expand();
        this.UpdateDeviceNode(deviceNode);
      }
    }

    private void buttonEditDevice_Click(object sender, EventArgs e)
    {
      var node = this.treeViewDevices.SelectedNode;

      // Edit device
      var device = EditDevice((DVRServerEvents.IEMDevice)node.Tag, this);
      // A null result means cancelled or unchanged, so the title is left as it is.
      if (device != null)
      {
        // Update node title
        node.Text = device.Title;
        this.UpdateDeviceNode(node);
      }
    }

    private void buttonEditEvent_Click(object sender, EventArgs e)
    {
      var node = this.treeViewDevices.SelectedNode;

      var deviceNode = GetDeviceNode(this.treeViewDevices.SelectedNode);

      // Edit event
      var @event = EditEvent((DVRServerEvents.IEMDevice)deviceNode.Tag, (DVRServerEvents.IEMEvent)node.Tag, this);
      if (@event != null)
      {
        // Update node title
        node.Text = @event.Title;
        this.UpdateDeviceNode(deviceNode);
      }
    }

    private void buttonEditAction_Click(object sender, EventArgs e)
    {
      var node = this.treeViewDevices.SelectedNode;

      var deviceNode = GetDeviceNode(node);

      // Edit action
      var action = EditAction((DVRServerEvents.IEMDevice)deviceNode.Tag, (DVRServerEvents.IEMAction)node.Tag, this);
      if (action != null)
      {
        // Update node title
        node.Text = action.Title;
        this.UpdateDeviceNode(deviceNode);
      }
    }

    /// <summary>
    /// Sends the click to the device, event or action handler that matches the selected node's Tag.
    /// It expects a node to be selected.
    /// </summary>
    private void buttonEdit_Click(object sender, EventArgs e)
    {
      // Call corresponding handler
      var type = GetItemType(this.treeViewDevices.SelectedNode);
      switch (type)
      {
        case NodeType.Device:
          this.buttonEditDevice_Click(sender, e); break;
        case NodeType.Event:
          this.buttonEditEvent_Click(sender, e); break;
        case NodeType.Action:
          this.buttonEditAction_Click(sender, e); break;
      }
    }

    /// <summary>
    /// A double-click opens the same editor as the Edit button.
    /// </summary>
    private void treeViewEvents_DoubleClick(object sender, EventArgs e)
    {
      // A filter can leave no node to edit.
      if (this.treeViewDevices.SelectedNode == null)
      {
        return;
      }

      // Call corresponding (configure) handler
      this.buttonEdit_Click(sender, e);
    }

    private void buttonRemoveDevice_Click(object sender, EventArgs e)
    {
      var node = this.treeViewDevices.SelectedNode;

      // Remove device
      RemoveDevice((DVRServerEvents.IEMDevice)node.Tag);

      // Remove device node, also from the list that filtering starts from
      this.treeViewDevices.Nodes.Remove(node);
      this.deviceNodes.RemoveAll(n => n.Tag == node.Tag);
    }

    private void buttonRemoveEvent_Click(object sender, EventArgs e)
    {
      var node = this.treeViewDevices.SelectedNode;

      var deviceNode = GetDeviceNode(node);

      // Remove event
      RemoveEvent((DVRServerEvents.IEMDevice)deviceNode.Tag, (DVRServerEvents.IEMEvent)node.Tag);

      // Remove event node
      deviceNode.Nodes.Remove(node);
      this.UpdateDeviceNode(deviceNode);
    }

    private void buttonRemoveAction_Click(object sender, EventArgs e)
    {
      var node = this.treeViewDevices.SelectedNode;

      var deviceNode = GetDeviceNode(node);

      // Remove action
      RemoveAction((DVRServerEvents.IEMDevice)deviceNode.Tag, (DVRServerEvents.IEMAction)node.Tag);

      // Remove action node
      deviceNode.Nodes.Remove(node);
      this.UpdateDeviceNode(deviceNode);
    }

    private void buttonRemove_Click(object sender, EventArgs e)
    {
      var type = GetItemType(this.treeViewDevices.SelectedNode);
      switch (type)
      {
        case NodeType.Device:
          this.buttonRemoveDevice_Click(sender, e); break;
        case NodeType.Event:
          this.buttonRemoveEvent_Click(sender, e); break;
        case NodeType.Action:
          this.buttonRemoveAction_Click(sender, e); break;
      }
    }

    /// <summary>
    /// Each add, edit and remove has already been passed to EventManager, so OK only reports the
    /// result to the caller.
    /// </summary>
    private void buttonOK_Click(object sender, EventArgs e)
    {
      // Return OK button to caller
      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    // The node selected last, which the properties below read after the dialog has closed: Mono's
    // TreeView forgets its selection when the closed dialog's handle is destroyed.
    private TreeNode selectedNode;

    // Get selected device
    public DVRServerEvents.IEMDevice SelectedDevice
    {
      // Returns the owning device even when an event or action node is selected.
      get
      {
        if (this.selectedNode == null)
        {
          return null;
        }
        var deviceNode = GetDeviceNode(this.selectedNode);
        return (DVRServerEvents.IEMDevice)deviceNode.Tag;
      }
    }

    // Get selected event
    public DVRServerEvents.IEMEvent SelectedEvent
    {
      // Returns null unless an event node itself is selected.
      get
      {
        var node = this.selectedNode;
        if (node == null)
        {
          return null;
        }
        var type = GetItemType(node);
        if (type == NodeType.Event)
        {
          return (DVRServerEvents.IEMEvent)node.Tag;
        }
        return null;
      }
    }

    // Get selected action
    public DVRServerEvents.IEMAction SelectedAction
    {
      // Returns null unless an action node itself is selected.
      get
      {
        var node = this.selectedNode;
        if (node == null)
        {
          return null;
        }
        var type = GetItemType(node);
        if (type == NodeType.Action)
        {
          return (DVRServerEvents.IEMAction)node.Tag;
        }
        return null;
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(Boolean disposing)
    {
      if (disposing && (components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      ComponentResourceManager resources = new CustomComponentResourceManager(typeof(DeviceConfiguratorForm));
      this.buttonAddDevice = new System.Windows.Forms.Button();
      this.buttonAddEvent = new System.Windows.Forms.Button();
      this.buttonOK = new System.Windows.Forms.Button();
      this.buttonEdit = new System.Windows.Forms.Button();
      this.buttonRemove = new System.Windows.Forms.Button();
      this.treeViewDevices = new System.Windows.Forms.TreeView();
      this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.buttonAddAction = new System.Windows.Forms.Button();
      this.filterControl = new FilterControl();
      this.SuspendLayout();
      // 
      // buttonAddDevice
      // 
      resources.ApplyResources(this.buttonAddDevice, "buttonAddDevice");
      this.buttonAddDevice.Name = "buttonAddDevice";
      this.buttonAddDevice.UseVisualStyleBackColor = true;
      this.buttonAddDevice.Click += new System.EventHandler(this.buttonAddDevice_Click);
      // 
      // buttonAddEvent
      // 
      resources.ApplyResources(this.buttonAddEvent, "buttonAddEvent");
      this.buttonAddEvent.Name = "buttonAddEvent";
      this.buttonAddEvent.UseVisualStyleBackColor = true;
      this.buttonAddEvent.Click += new System.EventHandler(this.buttonAddEvent_Click);
      // 
      // buttonOK
      // 
      resources.ApplyResources(this.buttonOK, "buttonOK");
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.UseVisualStyleBackColor = true;
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // buttonEdit
      // 
      resources.ApplyResources(this.buttonEdit, "buttonEdit");
      this.buttonEdit.Name = "buttonEdit";
      this.buttonEdit.UseVisualStyleBackColor = true;
      this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
      // 
      // buttonRemove
      // 
      resources.ApplyResources(this.buttonRemove, "buttonRemove");
      this.buttonRemove.Name = "buttonRemove";
      this.buttonRemove.UseVisualStyleBackColor = true;
      this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
      // 
      // treeViewDevices
      // 
      resources.ApplyResources(this.treeViewDevices, "treeViewDevices");
      this.treeViewDevices.FullRowSelect = true;
      this.treeViewDevices.HideSelection = false;
      this.treeViewDevices.ImageList = this.imageListIcons;
      this.treeViewDevices.Name = "treeViewDevices";
      this.treeViewDevices.ShowNodeToolTips = true;
      this.treeViewDevices.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewDevices_BeforeExpand);
      this.treeViewDevices.DoubleClick += new System.EventHandler(this.treeViewEvents_DoubleClick);
      this.treeViewDevices.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewDevices_BeforeCollapse);
      this.treeViewDevices.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDevices_AfterSelect);
      this.treeViewDevices.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewDevices_MouseDown);
      // 
      // imageListIcons
      // 
      this.imageListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIcons.ImageStream")));
      this.imageListIcons.TransparentColor = System.Drawing.Color.Transparent;
      this.imageListIcons.Images.SetKeyName(0, "App. log device.png");
      this.imageListIcons.Images.SetKeyName(1, "Run program device.png");
      this.imageListIcons.Images.SetKeyName(2, "Server device.png");
      this.imageListIcons.Images.SetKeyName(3, "Test device.png");
      this.imageListIcons.Images.SetKeyName(4, "Client device.png");
      this.imageListIcons.Images.SetKeyName(5, "COM port device.png");
      this.imageListIcons.Images.SetKeyName(6, "TCP client device.png");
      this.imageListIcons.Images.SetKeyName(7, "Mail notification device.png");
      this.imageListIcons.Images.SetKeyName(8, "Unknown device.png");
      this.imageListIcons.Images.SetKeyName(9, "Action.png");
      this.imageListIcons.Images.SetKeyName(10, "Event.png");
      // 
      // buttonAddAction
      // 
      resources.ApplyResources(this.buttonAddAction, "buttonAddAction");
      this.buttonAddAction.Name = "buttonAddAction";
      this.buttonAddAction.UseVisualStyleBackColor = true;
      this.buttonAddAction.Click += new System.EventHandler(this.buttonAddAction_Click);
      // 
      // filterControl
      // 
      resources.ApplyResources(this.filterControl, "filterControl");
      this.filterControl.Name = "filterControl";
      // 
      // DeviceConfiguratorForm
      // 
      this.AcceptButton = this.buttonOK;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.filterControl);
      this.Controls.Add(this.treeViewDevices);
      this.Controls.Add(this.buttonOK);
      this.Controls.Add(this.buttonRemove);
      this.Controls.Add(this.buttonEdit);
      this.Controls.Add(this.buttonAddAction);
      this.Controls.Add(this.buttonAddEvent);
      this.Controls.Add(this.buttonAddDevice);
      this.Name = "DeviceConfiguratorForm";
      this.Load += new System.EventHandler(this.EventListForm_Load);
      this.ResumeLayout(false);

    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button buttonAddDevice;
    private System.Windows.Forms.Button buttonAddEvent;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.Button buttonEdit;
    private System.Windows.Forms.Button buttonRemove;
    private System.Windows.Forms.TreeView treeViewDevices;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.ImageList imageListIcons;
    private System.Windows.Forms.Button buttonAddAction;
    private FilterControl filterControl;

    /// <summary>
    /// Node type.
    /// </summary>
    private enum NodeType
    {
      // Device
      Device = 0,
      // Device event
      Event = 1,
      // Device action
      Action = 2,
    }
  }
}
