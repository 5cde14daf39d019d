namespace Ralsavel.DVRClient.EventConfigurator
    {
    partial class EventToActionMapForm
        {
        /// <summary>
        /// Required designer variable.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new CustomComponentResourceManager(typeof(EventToActionMapForm));
            this.buttonAddAction = new System.Windows.Forms.Button();
            this.buttonAddEvent = new System.Windows.Forms.Button();
            this.buttonRemoveAction = new System.Windows.Forms.Button();
            this.buttonRemoveEvent = new System.Windows.Forms.Button();
            this.dataGridEventMap = new System.Windows.Forms.DataGridView();
            this.columnMapEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMapAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.dataGridEvents = new System.Windows.Forms.DataGridView();
            this.columnEventsDevice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnEventsEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuEvents = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridActions = new System.Windows.Forms.DataGridView();
            this.columnActionsDevice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnActionsAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuActions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.eventsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsConfigureMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsRefreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsImportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEvents = new System.Windows.Forms.Panel();
            this.filterControlEventList = new FilterControl();
            this.panelEventMap = new System.Windows.Forms.Panel();
            this.filterControlEventMap = new FilterControl();
            this.panelLoading = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panelActions = new System.Windows.Forms.Panel();
            this.filterControlActionList = new FilterControl();
            this.label3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEventMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEvents)).BeginInit();
            this.contextMenuEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridActions)).BeginInit();
            this.contextMenuActions.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.panelEvents.SuspendLayout();
            this.panelEventMap.SuspendLayout();
            this.panelLoading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelActions.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAddAction
            // 
            resources.ApplyResources(this.buttonAddAction, "buttonAddAction");
            this.buttonAddAction.Name = "buttonAddAction";
            this.buttonAddAction.UseVisualStyleBackColor = true;
            this.buttonAddAction.Click += new System.EventHandler(this.buttonAddAction_Click);
            // 
            // buttonAddEvent
            // 
            resources.ApplyResources(this.buttonAddEvent, "buttonAddEvent");
            this.buttonAddEvent.Name = "buttonAddEvent";
            this.buttonAddEvent.UseVisualStyleBackColor = true;
            this.buttonAddEvent.Click += new System.EventHandler(this.buttonAddEvent_Click);
            // 
            // buttonRemoveAction
            // 
            resources.ApplyResources(this.buttonRemoveAction, "buttonRemoveAction");
            this.buttonRemoveAction.Name = "buttonRemoveAction";
            this.buttonRemoveAction.UseVisualStyleBackColor = true;
            this.buttonRemoveAction.Click += new System.EventHandler(this.buttonRemoveAction_Click);
            // 
            // buttonRemoveEvent
            // 
            resources.ApplyResources(this.buttonRemoveEvent, "buttonRemoveEvent");
            this.buttonRemoveEvent.Name = "buttonRemoveEvent";
            this.buttonRemoveEvent.UseVisualStyleBackColor = true;
            this.buttonRemoveEvent.Click += new System.EventHandler(this.buttonRemoveEvent_Click);
            // 
            // dataGridEventMap
            // 
            this.dataGridEventMap.AllowUserToAddRows = false;
            this.dataGridEventMap.AllowUserToDeleteRows = false;
            this.dataGridEventMap.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridEventMap, "dataGridEventMap");
            this.dataGridEventMap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridEventMap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnMapEvent,
            this.columnMapAction});
            this.dataGridEventMap.MultiSelect = false;
            this.dataGridEventMap.Name = "dataGridEventMap";
            this.dataGridEventMap.ReadOnly = true;
            this.dataGridEventMap.RowHeadersVisible = false;
            this.dataGridEventMap.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridEventMap.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridEventMap.StandardTab = true;
            this.dataGridEventMap.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridEventMap_ColumnHeaderMouseClick);
            this.dataGridEventMap.DoubleClick += new System.EventHandler(this.dataGridEventMap_DoubleClick);
            this.dataGridEventMap.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGridEventMap_Paint);
            this.dataGridEventMap.SelectionChanged += new System.EventHandler(this.dataGridEventMap_SelectionChanged);
            // 
            // columnMapEvent
            // 
            resources.ApplyResources(this.columnMapEvent, "columnMapEvent");
            this.columnMapEvent.Name = "columnMapEvent";
            this.columnMapEvent.ReadOnly = true;
            // 
            // columnMapAction
            // 
            resources.ApplyResources(this.columnMapAction, "columnMapAction");
            this.columnMapAction.Name = "columnMapAction";
            this.columnMapAction.ReadOnly = true;
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.BackColor = System.Drawing.SystemColors.Control;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // dataGridEvents
            // 
            this.dataGridEvents.AllowUserToAddRows = false;
            this.dataGridEvents.AllowUserToDeleteRows = false;
            this.dataGridEvents.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridEvents, "dataGridEvents");
            this.dataGridEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnEventsDevice,
            this.columnEventsEvent});
            this.dataGridEvents.MultiSelect = false;
            this.dataGridEvents.Name = "dataGridEvents";
            this.dataGridEvents.ReadOnly = true;
            this.dataGridEvents.RowHeadersVisible = false;
            this.dataGridEvents.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridEvents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridEvents.StandardTab = true;
            this.dataGridEvents.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridEvents_CellMouseClick);
            this.dataGridEvents.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridEvents_ColumnHeaderMouseClick);
            this.dataGridEvents.DoubleClick += new System.EventHandler(this.dataGridEvents_DoubleClick);
            this.dataGridEvents.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGridEvents_Paint);
            this.dataGridEvents.SelectionChanged += new System.EventHandler(this.dataGridEvents_SelectionChanged);
            // 
            // columnEventsDevice
            // 
            resources.ApplyResources(this.columnEventsDevice, "columnEventsDevice");
            this.columnEventsDevice.Name = "columnEventsDevice";
            this.columnEventsDevice.ReadOnly = true;
            // 
            // columnEventsEvent
            // 
            resources.ApplyResources(this.columnEventsEvent, "columnEventsEvent");
            this.columnEventsEvent.Name = "columnEventsEvent";
            this.columnEventsEvent.ReadOnly = true;
            // 
            // contextMenuEvents
            // 
            this.contextMenuEvents.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addEventToolStripMenuItem,
            this.editEventToolStripMenuItem});
            this.contextMenuEvents.Name = "contextMenuEvents";
            resources.ApplyResources(this.contextMenuEvents, "contextMenuEvents");
            // 
            // addEventToolStripMenuItem
            // 
            this.addEventToolStripMenuItem.Name = "addEventToolStripMenuItem";
            resources.ApplyResources(this.addEventToolStripMenuItem, "addEventToolStripMenuItem");
            this.addEventToolStripMenuItem.Click += new System.EventHandler(this.addEventToolStripMenuItem_Click);
            // 
            // editEventToolStripMenuItem
            // 
            this.editEventToolStripMenuItem.Name = "editEventToolStripMenuItem";
            resources.ApplyResources(this.editEventToolStripMenuItem, "editEventToolStripMenuItem");
            this.editEventToolStripMenuItem.Click += new System.EventHandler(this.editEventToolStripMenuItem_Click);
            // 
            // dataGridActions
            // 
            this.dataGridActions.AllowUserToAddRows = false;
            this.dataGridActions.AllowUserToDeleteRows = false;
            this.dataGridActions.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridActions, "dataGridActions");
            this.dataGridActions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridActions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnActionsDevice,
            this.columnActionsAction});
            this.dataGridActions.MultiSelect = false;
            this.dataGridActions.Name = "dataGridActions";
            this.dataGridActions.ReadOnly = true;
            this.dataGridActions.RowHeadersVisible = false;
            this.dataGridActions.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridActions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridActions.StandardTab = true;
            this.dataGridActions.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridActions_CellMouseClick);
            this.dataGridActions.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridActions_ColumnHeaderMouseClick);
            this.dataGridActions.DoubleClick += new System.EventHandler(this.dataGridActions_DoubleClick);
            this.dataGridActions.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGridActions_Paint);
            this.dataGridActions.SelectionChanged += new System.EventHandler(this.dataGridActions_SelectionChanged);
            // 
            // columnActionsDevice
            // 
            resources.ApplyResources(this.columnActionsDevice, "columnActionsDevice");
            this.columnActionsDevice.Name = "columnActionsDevice";
            this.columnActionsDevice.ReadOnly = true;
            // 
            // columnActionsAction
            // 
            resources.ApplyResources(this.columnActionsAction, "columnActionsAction");
            this.columnActionsAction.Name = "columnActionsAction";
            this.columnActionsAction.ReadOnly = true;
            // 
            // contextMenuActions
            // 
            this.contextMenuActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addActionToolStripMenuItem,
            this.editActionToolStripMenuItem});
            this.contextMenuActions.Name = "contextMenuActions";
            resources.ApplyResources(this.contextMenuActions, "contextMenuActions");
            // 
            // addActionToolStripMenuItem
            // 
            this.addActionToolStripMenuItem.Name = "addActionToolStripMenuItem";
            resources.ApplyResources(this.addActionToolStripMenuItem, "addActionToolStripMenuItem");
            this.addActionToolStripMenuItem.Click += new System.EventHandler(this.addActionToolStripMenuItem_Click);
            // 
            // editActionToolStripMenuItem
            // 
            this.editActionToolStripMenuItem.Name = "editActionToolStripMenuItem";
            resources.ApplyResources(this.editActionToolStripMenuItem, "editActionToolStripMenuItem");
            this.editActionToolStripMenuItem.Click += new System.EventHandler(this.editActionToolStripMenuItem_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(235)))));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(235)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Name = "label1";
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eventsToolStripMenuItem});
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Name = "menuStrip";
            // 
            // eventsToolStripMenuItem
            // 
            this.eventsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsConfigureMenuItem,
            this.toolsRefreshMenuItem,
            this.toolsImportMenuItem});
            this.eventsToolStripMenuItem.Name = "eventsToolStripMenuItem";
            resources.ApplyResources(this.eventsToolStripMenuItem, "eventsToolStripMenuItem");
            // 
            // toolsConfigureMenuItem
            // 
            this.toolsConfigureMenuItem.Name = "toolsConfigureMenuItem";
            resources.ApplyResources(this.toolsConfigureMenuItem, "toolsConfigureMenuItem");
            this.toolsConfigureMenuItem.Click += new System.EventHandler(this.toolsConfigureMenuItem_Click);
            // 
            // toolsRefreshMenuItem
            // 
            this.toolsRefreshMenuItem.Name = "toolsRefreshMenuItem";
            resources.ApplyResources(this.toolsRefreshMenuItem, "toolsRefreshMenuItem");
            this.toolsRefreshMenuItem.Click += new System.EventHandler(this.toolsRefreshMenuItem_Click);
            // 
            // toolsImportMenuItem
            // 
            this.toolsImportMenuItem.Name = "toolsImportMenuItem";
            resources.ApplyResources(this.toolsImportMenuItem, "toolsImportMenuItem");
            this.toolsImportMenuItem.Click += new System.EventHandler(this.toolsImportMenuItem_Click);
            // 
            // panelEvents
            // 
            this.panelEvents.Controls.Add(this.filterControlEventList);
            this.panelEvents.Controls.Add(this.label1);
            this.panelEvents.Controls.Add(this.dataGridEvents);
            resources.ApplyResources(this.panelEvents, "panelEvents");
            this.panelEvents.Name = "panelEvents";
            // 
            // filterControlEventList
            // 
            this.filterControlEventList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.filterControlEventList, "filterControlEventList");
            this.filterControlEventList.Name = "filterControlEventList";
            // 
            // panelEventMap
            // 
            this.panelEventMap.Controls.Add(this.filterControlEventMap);
            this.panelEventMap.Controls.Add(this.dataGridEventMap);
            this.panelEventMap.Controls.Add(this.buttonRemoveEvent);
            this.panelEventMap.Controls.Add(this.buttonAddEvent);
            this.panelEventMap.Controls.Add(this.buttonRemoveAction);
            this.panelEventMap.Controls.Add(this.buttonAddAction);
            this.panelEventMap.Controls.Add(this.label2);
            resources.ApplyResources(this.panelEventMap, "panelEventMap");
            this.panelEventMap.Name = "panelEventMap";
            // 
            // filterControlEventMap
            // 
            this.filterControlEventMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.filterControlEventMap, "filterControlEventMap");
            this.filterControlEventMap.Name = "filterControlEventMap";
            // 
            // panelLoading
            // 
            this.panelLoading.Controls.Add(this.pictureBox1);
            this.panelLoading.Controls.Add(this.label4);
            resources.ApplyResources(this.panelLoading, "panelLoading");
            this.panelLoading.Name = "panelLoading";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ralsavel.DVRClient.EventConfigurator.Properties.Resources.Loading;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panelActions
            // 
            this.panelActions.Controls.Add(this.filterControlActionList);
            this.panelActions.Controls.Add(this.label3);
            this.panelActions.Controls.Add(this.dataGridActions);
            resources.ApplyResources(this.panelActions, "panelActions");
            this.panelActions.Name = "panelActions";
            // 
            // filterControlActionList
            // 
            this.filterControlActionList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.filterControlActionList, "filterControlActionList");
            this.filterControlActionList.Name = "filterControlActionList";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(235)))));
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Name = "label3";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.panelEvents, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.panelActions, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.panelEventMap, 1, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // folderBrowserDialog
            // 
            resources.ApplyResources(this.folderBrowserDialog, "folderBrowserDialog");
            this.folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.folderBrowserDialog.ShowNewFolderButton = false;
            // 
            // EventToActionMapForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelLoading);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonClose);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "EventToActionMapForm";
            this.Load += new System.EventHandler(this.EventConfiguratorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEventMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEvents)).EndInit();
            this.contextMenuEvents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridActions)).EndInit();
            this.contextMenuActions.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panelEvents.ResumeLayout(false);
            this.panelEventMap.ResumeLayout(false);
            this.panelLoading.ResumeLayout(false);
            this.panelLoading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelActions.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

            }

        #endregion

        private System.Windows.Forms.Button buttonAddAction;
        private System.Windows.Forms.Button buttonAddEvent;
        private System.Windows.Forms.Button buttonRemoveAction;
        private System.Windows.Forms.Button buttonRemoveEvent;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridEventMap;
        private System.Windows.Forms.DataGridView dataGridEvents;
        private System.Windows.Forms.DataGridView dataGridActions;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem eventsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsImportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsConfigureMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMapEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMapAction;
        private System.Windows.Forms.Panel panelEvents;
        private System.Windows.Forms.Panel panelEventMap;
        private System.Windows.Forms.Panel panelActions;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ContextMenuStrip contextMenuEvents;
        private System.Windows.Forms.ToolStripMenuItem addEventToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editEventToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuActions;
        private System.Windows.Forms.ToolStripMenuItem addActionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editActionToolStripMenuItem;
        private FilterControl filterControlEventList;
        private FilterControl filterControlEventMap;
        private FilterControl filterControlActionList;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnEventsDevice;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnEventsEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnActionsDevice;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnActionsAction;
        private System.Windows.Forms.Panel panelLoading;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripMenuItem toolsRefreshMenuItem;
        }
    }
