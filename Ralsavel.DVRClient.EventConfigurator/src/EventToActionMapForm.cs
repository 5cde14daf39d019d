/*
 * Lists device events and actions from EventManager and edits a local copy of the event-to-action
 * map, which appears as a third grid between them. Loading runs in three steps: BeginRefreshLists
 * disables the UI and starts a worker thread, RefreshLists_ThreadStart fills the two identifier
 * dictionaries, and EndRefreshLists returns to the UI thread to rebuild all three grids and run an
 * optional callback. The add and remove handlers change localEventMap and the map grid rows
 * together and set LocalEventMapChanged, which also drives the Save button. The map goes back to
 * the server only when the user answers Yes in ShowSaveEventMapDialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Ralsavel.DVRClientTasks;
using DVRServerEventsShared;
using Ralsavel.DVRClient.EventConfigurator.Properties;

namespace Ralsavel.DVRClient.EventConfigurator
    {
    public partial class EventToActionMapForm : ClientTaskMainForm
        {
        /// <summary>
        /// Keyed by Identifier and filled by the worker thread. Map rows use these dictionaries for
        /// current titles and colours, and the add and edit menu handlers keep them up to date.
        /// </summary>
        readonly Dictionary<string, IEMEvent> eventById = new Dictionary<string, IEMEvent>();
        readonly Dictionary<string, IEMAction> actionById = new Dictionary<string, IEMAction>();
        /// <summary>
        /// Working copy taken from EventManager.GetEventMap in RefreshEventMap and changed in place
        /// by the map buttons. Every refresh replaces it, so unsaved links are lost unless the
        /// caller asked to save first.
        /// </summary>
        IEMEventMap localEventMap;

        bool localEventMapChanged;

        /// <summary>
        /// Setting the flag also sets buttonSave.Enabled, so Save is clickable only while the local
        /// map has unsaved changes.
        /// </summary>
        bool LocalEventMapChanged
            {
            get { return localEventMapChanged; }
            set
                {
                buttonSave.Enabled = localEventMapChanged = value;
                }
            }

        /// <summary>
        /// Used for events or actions whose Status is 0.
        /// </summary>
        static readonly Color InactiveObjectForeColor = Color.DarkGray;
        /// <summary>
        /// Used for map cells whose identifier is in neither dictionary, so the map names an event
        /// or action that no device lists any more.
        /// </summary>
        static readonly Color MissingObjectForeColor = Color.Crimson;

        /// <summary>
        /// Set by each BeginRefreshLists call and invoked at the end of EndRefreshLists; null means
        /// nothing runs after the load.
        /// </summary>
        Action OnRefreshListsCompleted;

        public EventToActionMapForm()
            {
            InitializeComponent();
            Icon = Program.GetFormIcon();
            }

        /// <summary>
        /// Appends the server name to the caption, hooks the three filter boxes to their grid
        /// filters, then starts the first load.
        /// </summary>
        void EventConfiguratorForm_Load(object sender, EventArgs e)
            {
            Text = Text + " - " + EventManager.ServerName;
            filterControlEventList.FilterTextChanged += FilterEventList;
            filterControlActionList.FilterTextChanged += FilterActionList;
            filterControlEventMap.FilterTextChanged += FilterEventMap;
            BeginRefreshLists();
            }

        void BeginRefreshLists()
            {
            BeginRefreshLists(null);
            }

        void BeginRefreshLists(Action onCompleted)
            {
            // Every refresh overwrites this, so a callback passed to an earlier refresh that has
            // not yet ended is dropped.
            OnRefreshListsCompleted = onCompleted;
            panelLoading.Visible = true;
            // Menus, panels and buttons stay disabled while the worker thread clears and refills
            // the dictionaries, so no handler can read them halfway through.
            menuStrip.Enabled = false;
            panelEvents.Enabled = false;
            panelEventMap.Enabled = false;
            panelActions.Enabled = false;
            buttonSave.Enabled = false;
            buttonClose.Enabled = false;
            new Thread(RefreshLists_ThreadStart).Start();
            }

        /// <summary>
        /// Runs on a worker thread while the panels are disabled. Dictionary.Add throws if two
        /// events or two actions share an Identifier; such an error, or one of the event manager,
        /// is handed to the UI thread's exception handler, and the refresh still ends.
        /// </summary>
        void RefreshLists_ThreadStart()
            {
            try
                {
                EventManager.ClearCache();
                eventById.Clear();
                actionById.Clear();
                foreach (IEMDevice dev in EventManager.GetDevices())
                    {
                    foreach (IEMEvent ev in dev.Events)
                        eventById.Add(ev.Identifier, ev);
                    foreach (IEMAction act in dev.Actions)
                        actionById.Add(act.Identifier, act);
                    }
                }
            catch (Exception ex)
                {
                BeginInvoke(new Action(() => Application.OnThreadException(ex)));
                }
            // EndRefreshLists is queued after any exception report, so the UI is re-enabled even
            // when loading fails; the dictionaries may then be only partly filled.
            BeginInvoke(new Action(EndRefreshLists));
            }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke.
        /// </summary>
        void EndRefreshLists()
            {
            menuStrip.Enabled = true;
            panelEvents.Enabled = true;
            panelEventMap.Enabled = true;
            panelActions.Enabled = true;
            // RefreshEventMap below sets LocalEventMapChanged to false, which turns Save off
            // again, so Save ends up enabled only once a later edit sets the flag.
            buttonSave.Enabled = true;
            buttonClose.Enabled = true;
            // Filters are cleared before the rebuild because UpdateGridRows makes every row
            // visible again, and the filter text must match that.
            filterControlEventList.ClearFilterText(false);
            filterControlActionList.ClearFilterText(false);
            filterControlEventMap.ClearFilterText(false);
            RefreshEventList();
            RefreshActionList();
            RefreshEventMap();
            // Comes after the grids are filled because it reads their selections.
            UpdateButtonState();
            panelLoading.Visible = false;
            if (OnRefreshListsCompleted != null)
                OnRefreshListsCompleted();
            }

        /// <summary>
        /// Builds a detached two-cell row. Each Tag holds the model object behind its cell, and the
        /// comparers, button handlers and double-click handlers read these tags back by casting.
        /// </summary>
        static DataGridViewRow CreateDataGridRow(string column1Text, object column1Tag, string toolTip1, string column2Text, object column2Tag, string toolTip2)
            {
            return new DataGridViewRow
                {
                    Cells =
                        {
                            new DataGridViewTextBoxCell {Value = column1Text, Tag = column1Tag, ToolTipText = toolTip1},
                            new DataGridViewTextBoxCell {Value = column2Text, Tag = column2Tag, ToolTipText = toolTip2}
                        }
                };
            }

        /// <summary>
        /// The device goes in the first cell and the event in the second; only the event cell is
        /// coloured by status.
        /// </summary>
        static DataGridViewRow CreateEventRow(IEMDevice d, IEMEvent e)
            {
            var r = CreateDataGridRow(d.Title, d, d.Title, e.Title, e, e.Title);
            r.Cells[1].Style.ForeColor = GetEventCellForeColor(e);
            return r;
            }

        static DataGridViewRow CreateActionRow(IEMDevice d, IEMAction a)
            {
            var r = CreateDataGridRow(d.Title, d, d.Title, a.Title, a, a.Title);
            r.Cells[1].Style.ForeColor = GetActionCellForeColor(a);
            return r;
            }

        /// <summary>
        /// Uses the live event's titles when its identifier is still known, and otherwise the
        /// titles stored in the map item. For example, device "Door" with event "Open" gives "Door
        /// -&gt; Open".
        /// </summary>
        string BuildEventName(IEMEventMapItem me)
            {
            IEMEvent realEvent;
            return eventById.TryGetValue(me.Identifier, out realEvent)
                ? (realEvent.ParentTitle.Title + " -> " + realEvent.Title)
                : (me.ParentTitle.Title + " -> " + me.Title);
            }

        string BuildActionName(IEMEventMapItem ma)
            {
            IEMAction realAction;
            return actionById.TryGetValue(ma.Identifier, out realAction)
                ? (realAction.ParentTitle.Title + " -> " + realAction.Title)
                : (ma.ParentTitle.Title + " -> " + ma.Title);         
            }

        /// <summary>
        /// Placeholder row for an event that has no actions: the action cell has empty text and a
        /// null Tag. UpdateButtonState depends on that null Tag to disable Remove Action.
        /// </summary>
        DataGridViewRow CreateMapRow(IEMEventMapItem e)
            {
            string eventName = BuildEventName(e);
            var r = CreateDataGridRow(eventName, e, eventName, "", null, "");
            r.Cells[0].Style.ForeColor = GetMapEventCellForeColor(e.Identifier);
            return r;
            }
        
        /// <summary>
        /// One row per event-action link. Each cell's colour comes from whether its identifier is
        /// known and from its status.
        /// </summary>
        DataGridViewRow CreateMapRow(IEMEventMapItem e, IEMEventMapItem a)
            {
            string eventName = BuildEventName(e);
            string actionName = BuildActionName(a);
            var r = CreateDataGridRow(eventName, e, eventName, actionName, a, actionName);
            r.Cells[0].Style.ForeColor = GetMapEventCellForeColor(e.Identifier);
            r.Cells[1].Style.ForeColor = GetMapActionCellForeColor(a.Identifier);
            return r;
            }

        /// <summary>
        /// Compares map items by Identifier, case-insensitive and ordinal; the map grid's Paint
        /// handler passes it to MergeColumnCells for the event column.
        /// </summary>
        static int CompareEventMapCells(DataGridViewCell c1, DataGridViewCell c2)
            {
            IEMEventMapItem e1 = (IEMEventMapItem)c1.Tag;
            IEMEventMapItem e2 = (IEMEventMapItem)c2.Tag;
            return string.Compare(e1.Identifier, e2.Identifier, StringComparison.OrdinalIgnoreCase);
            }

        /// <summary>
        /// Compares devices by Identifier, not by title, so two devices with the same title still
        /// count as different.
        /// </summary>
        static int CompareDeviceCells(DataGridViewCell c1, DataGridViewCell c2)
            {
            IEMDevice d1 = (IEMDevice)c1.Tag;
            IEMDevice d2 = (IEMDevice)c2.Tag;
            return string.Compare(d1.Identifier, d2.Identifier, StringComparison.OrdinalIgnoreCase);
            }

        static int CompareEventCells(DataGridViewCell c1, DataGridViewCell c2)
            {
            IEMEvent e1 = (IEMEvent)c1.Tag;
            IEMEvent e2 = (IEMEvent)c2.Tag;
            return string.Compare(e1.Identifier, e2.Identifier, StringComparison.OrdinalIgnoreCase);
            }

        static int CompareActionCells(DataGridViewCell c1, DataGridViewCell c2)
            {
            IEMAction a1 = (IEMAction)c1.Tag;
            IEMAction a2 = (IEMAction)c2.Tag;
            return string.Compare(a1.Identifier, a2.Identifier, StringComparison.OrdinalIgnoreCase);
            }

        /// <summary>
        /// Sorts by device identifier, then by event identifier. Both the Sort call in
        /// RefreshEventList and the merge in UpdateGridRows use it, so the two orders agree; for
        /// example, device "a" comes before "B" under the ignore-case ordinal rule.
        /// </summary>
        static int CompareEventListRows(DataGridViewRow r1, DataGridViewRow r2)
            {
            int compareCode = CompareDeviceCells(r1.Cells[0], r2.Cells[0]);
            return compareCode == 0
                ? CompareEventCells(r1.Cells[1], r2.Cells[1])
                : compareCode;
            }

        static int CompareActionListRows(DataGridViewRow r1, DataGridViewRow r2)
            {
            int compareCode = CompareDeviceCells(r1.Cells[0], r2.Cells[0]);
            return compareCode == 0
                ? CompareActionCells(r1.Cells[1], r2.Cells[1])
                : compareCode;
            }

        /// <summary>
        /// Status 0 means inactive and is shown in dark grey; any other value uses the default
        /// control text colour.
        /// </summary>
        static Color GetEventCellForeColor(IEMEvent e)
            {           
            return e.Status==0
                ? InactiveObjectForeColor
                : DefaultForeColor;
            }

        static Color GetActionCellForeColor(IEMAction a)
            {        
            return a.Status==0
                ? InactiveObjectForeColor
                : DefaultForeColor;
            }

        /// <summary>
        /// Unknown identifiers are shown in crimson; known ones take the colour of the live event's
        /// status.
        /// </summary>
        Color GetMapEventCellForeColor(string eventId)
            {
            return eventById.ContainsKey(eventId)
                ? GetEventCellForeColor(eventById[eventId])
                : MissingObjectForeColor;
            }

        Color GetMapActionCellForeColor(string actionId)
            {
            return actionById.ContainsKey(actionId)
                ? GetActionCellForeColor(actionById[actionId])
                : MissingObjectForeColor;
            }

        /// <summary>
        /// Merges two sorted sequences so that existing row objects are reused. Both the grid rows
        /// and newRows must already be ordered by compareRows. Trace: grid [A,C] with new rows
        /// [A,B,D] updates A, inserts B before C, removes C, and then appends D, giving [A,B,D].
        /// </summary>
        static void UpdateGridRows(DataGridView grid, List<DataGridViewRow> newRows, Comparison<DataGridViewRow> compareRows)
            {
            grid.SuspendLayout();
            // Filtering hides rows, and every caller has just cleared its filter text, so all rows
            // are shown again to match the empty filter. This comes before the merge, because a
            // grid that removes its current row while other rows are hidden can lose track of its
            // current cell.
            foreach (DataGridViewRow row in grid.Rows)
                row.Visible = true;
            int i = 0;
            int j = 0;
            for (; i < grid.Rows.Count && j < newRows.Count; )
                {
                // A negative result means the grid row is absent from the new list and is removed.
                // A positive result means the new row is missing from the grid and goes in before
                // it. On a match the existing grid row stays and takes the text, objects and
                // colours of newRows[j].
                int code = compareRows(grid.Rows[i], newRows[j]);
                if (code == 0)
                    {
                    foreach (DataGridViewCell cell in grid.Rows[i].Cells)
                        {
                        DataGridViewCell newCell = newRows[j].Cells[cell.ColumnIndex];
                        cell.Value = newCell.Value;
                        cell.Tag = newCell.Tag;
                        cell.ToolTipText = newCell.ToolTipText;
                        cell.Style = newCell.Style;
                        }
                    i++;
                    j++;
                    }
                else if (code < 0)
                    grid.Rows.RemoveAt(i);
                else
                    grid.Rows.Insert(i++, newRows[j++]);
                }
            // Grid rows left over after the new list runs out have no match and are removed.
            while (i < grid.Rows.Count)
                grid.Rows.RemoveAt(i);
            // New rows left over after the grid runs out sort after every kept row, so they are
            // appended.
            while (j < newRows.Count)
                grid.Rows.Add(newRows[j++]);
            grid.ResumeLayout();
            }

        /// <summary>
        /// Calls GetDevices again on the UI thread, sorts the rows the same way the merge compares
        /// them, then selects the first row, if there is one.
        /// </summary>
        void RefreshEventList()
            {
            var newRows = new List<DataGridViewRow>();
            foreach (IEMDevice device in EventManager.GetDevices())
                foreach (IEMEvent e in device.Events)
                    newRows.Add(CreateEventRow(device, e));
            newRows.Sort(CompareEventListRows);
            UpdateGridRows(dataGridEvents, newRows, CompareEventListRows);
            if (dataGridEvents.Rows.Count > 0)
                dataGridEvents.Rows[0].Selected = true;
            }

        void RefreshActionList()
            {
            var newRows = new List<DataGridViewRow>();
            foreach (IEMDevice device in EventManager.GetDevices())
                foreach (IEMAction a in device.Actions)
                    newRows.Add(CreateActionRow(device, a));
            newRows.Sort(CompareActionListRows);
            UpdateGridRows(dataGridActions, newRows, CompareActionListRows);
            if (dataGridActions.Rows.Count > 0)
                dataGridActions.Rows[0].Selected = true;
            }

        void RefreshEventMap()
            {
            // This discards any unsaved local edits; the menu handlers that lead here offer to
            // save first.
            localEventMap = EventManager.GetEventMap();
            LocalEventMapChanged = false;
            var newRows = new List<DataGridViewRow>();
            // An event with actions A1 and A2 gives two rows, E|A1 and E|A2; an event with no
            // actions gives the single placeholder row E|"". The rows of one event follow each
            // other.
            foreach (IEMEventMapItem e in localEventMap.Events)
                {
                if (localEventMap.GetActionCountForEvent(e.Identifier) == 0)
                    newRows.Add(CreateMapRow(e));
                else
                    foreach (IEMEventMapItem ma in localEventMap.GetActionsForEvent(e.Identifier))
                        newRows.Add(CreateMapRow(e, ma));
                }
            // The map grid is cleared and rebuilt, not merged, because each rebuild comes with a
            // new localEventMap whose items are new tag objects.
            dataGridEventMap.Rows.Clear();
            dataGridEventMap.Rows.AddRange(newRows.ToArray());
            if (dataGridEventMap.Rows.Count > 0)
                dataGridEventMap.Rows[0].Selected = true;
            }

        /// <summary>
        /// Add Event needs a selected event row. Remove Event needs a selected map row. Add Action
        /// needs both a selected map row and a selected action row. Remove Action needs a selected
        /// map row that has an action, not a placeholder.
        /// </summary>
        void UpdateButtonState()
            {
            bool anyEvent = dataGridEvents.SelectedRows.Count > 0;
            bool anyAction = dataGridActions.SelectedRows.Count > 0;
            bool anyEventMap = dataGridEventMap.SelectedRows.Count > 0;
            buttonAddEvent.Enabled = anyEvent;
            buttonRemoveEvent.Enabled = anyEventMap;
            buttonAddAction.Enabled = anyEventMap && anyAction;
            if (anyEventMap)
                {
                bool actionFilled = dataGridEventMap.SelectedRows[0].Cells[columnMapAction.Index].Tag != null;
                buttonRemoveAction.Enabled = actionFilled;
                }
            else
                buttonRemoveAction.Enabled = false;
            }

        void FilterEventList(string filterText)
            {
            // Each grid cell is tested for its text containing the filter text, ignoring case;
            // DataGridTools.FilterRows decides which rows stay visible.
            DataGridTools.FilterRows(dataGridEvents, cell => StringTools.Contains((string)cell.Value, filterText, StringComparison.OrdinalIgnoreCase));
            }

        void FilterActionList(string filterText)
            {
            DataGridTools.FilterRows(dataGridActions, cell => StringTools.Contains((string)cell.Value, filterText, StringComparison.OrdinalIgnoreCase));
            }

        void FilterEventMap(string filterText)
            {
            DataGridTools.FilterRows(dataGridEventMap, cell => StringTools.Contains((string)cell.Value, filterText, StringComparison.OrdinalIgnoreCase));
            }

        /// <summary>
        /// Called only when an event row is selected, because it reads SelectedRows[0] with no
        /// check.
        /// </summary>
        void buttonAddEvent_Click(object sender, EventArgs e)
            {
            DataGridViewRow selRow = dataGridEvents.SelectedRows[0];
            IEMEvent ev = (IEMEvent)selRow.Cells[columnEventsEvent.Index].Tag;
            // An event already in the map is ignored, so each event has at most one group of rows.
            if (EventMapTools.ContainsEvent(localEventMap, ev.Identifier))
                return;
            IEMEventMapItem me = localEventMap.AddEvent(ev);
            LocalEventMapChanged = true;
            var r = CreateMapRow(me);
            // The new placeholder row is appended at the end rather than in sorted position, then
            // selected.
            dataGridEventMap.Rows.Add(r);
            r.Selected = true;
            }

        /// <summary>
        /// Rows are gathered into a list so that the caller removes them outside this loop over
        /// dataGridEventMap.Rows.
        /// </summary>
        List<DataGridViewRow> GetEventMapRows(string eventId)
            {
            var res = new List<DataGridViewRow>();
            foreach (DataGridViewRow r in dataGridEventMap.Rows)
                {
                IEMEventMapItem me = (IEMEventMapItem)r.Cells[columnMapEvent.Index].Tag;
                if (me.Identifier == eventId)
                    res.Add(r);
                }
            return res;
            }

        void buttonRemoveEvent_Click(object sender, EventArgs e)
            {
            DataGridViewRow selRow = dataGridEventMap.SelectedRows[0];
            IEMEventMapItem me = (IEMEventMapItem)selRow.Cells[columnMapEvent.Index].Tag;
            // Removing the event drops all of its links, so every grid row of that event is
            // removed, not only the selected one.
            localEventMap.RemoveEvent(me.Identifier);
            LocalEventMapChanged = true;
            foreach (DataGridViewRow r in GetEventMapRows(me.Identifier))
                dataGridEventMap.Rows.Remove(r);
            UpdateButtonState();
            }

        void buttonAddAction_Click(object sender, EventArgs e)
            {
            DataGridViewRow selMapRow = dataGridEventMap.SelectedRows[0];
            IEMEventMapItem me = (IEMEventMapItem)selMapRow.Cells[columnMapEvent.Index].Tag;
            DataGridViewRow selActionsRow = dataGridActions.SelectedRows[0];
            IEMAction a = (IEMAction)selActionsRow.Cells[columnActionsAction.Index].Tag;
            // A link that already exists is ignored, so each event-action pair appears only once.
            if (EventMapTools.ContainsEventAction(localEventMap, me.Identifier, a.Identifier))
                return;
            IEMEventMapItem ma = localEventMap.AddAction(me.Identifier, a);
            LocalEventMapChanged = true;
            DataGridViewRow r = CreateMapRow(me, ma);
            // Inserting after the selected row keeps the event's rows together and leaves
            // selRow.Index unchanged.
            dataGridEventMap.Rows.Insert(selMapRow.Index + 1, r);
            r.Selected = true;
            // A count of 1 means this was the event's first action, so the selected row was the
            // placeholder and is removed; the new row then moves into its index.
            if (localEventMap.GetActionCountForEvent(me.Identifier) == 1)
                dataGridEventMap.Rows.RemoveAt(selMapRow.Index);
            UpdateButtonState();
            }

        void buttonRemoveAction_Click(object sender, EventArgs e)
            {
            var selRow = dataGridEventMap.SelectedRows[0];
            var me = (IEMEventMapItem)selRow.Cells[columnMapEvent.Index].Tag;
            var ma = (IEMEventMapItem)selRow.Cells[columnMapAction.Index].Tag;
            localEventMap.RemoveAction(me.Identifier, ma.Identifier);
            LocalEventMapChanged = true;
            // When the last action is removed, a placeholder is inserted at the row's index. This
            // pushes selRow down by one, and selRow is then removed by reference, so the event
            // keeps exactly one row.
            if (localEventMap.GetActionCountForEvent(me.Identifier) == 0)
                {
                DataGridViewRow newRow = CreateMapRow(me);
                dataGridEventMap.Rows.Insert(selRow.Index, newRow);
                newRow.Selected = true;
                }
            dataGridEventMap.Rows.Remove(selRow);
            UpdateButtonState();
            }

        void dataGridEvents_DoubleClick(object sender, EventArgs e)
            {
            // The add handler reads SelectedRows[0], so an empty grid returns early.
            if (dataGridEvents.Rows.Count == 0)
                return;
            buttonAddEvent_Click(sender, e);
            }

        void dataGridActions_DoubleClick(object sender, EventArgs e)
            {
            if (dataGridActions.Rows.Count == 0)
                return;
            // Adding an action also needs a map row to attach it to.
            if (dataGridEventMap.SelectedRows.Count == 0)
                return;
            buttonAddAction_Click(sender, e);
            }

        /// <summary>
        /// Selects the event and the action of the double-clicked link in the two side grids;
        /// placeholder rows carry a null action Tag, so only the event is selected for them.
        /// </summary>
        void dataGridEventMap_DoubleClick(object sender, EventArgs e)
            {
            if (dataGridEventMap.Rows.Count == 0)
                return;
            DataGridViewRow selRow = dataGridEventMap.SelectedRows[0];
            IEMEventMapItem mapEvent = (IEMEventMapItem)selRow.Cells[columnMapEvent.Index].Tag;
            IEMEventMapItem mapAction = (IEMEventMapItem)selRow.Cells[columnMapAction.Index].Tag;
            if (mapEvent != null)
                DataGridTools.SelectRows(dataGridEvents, row => ((IEMEvent)row.Cells[columnEventsEvent.Index].Tag).Identifier == mapEvent.Identifier);
            if (mapAction != null)
                DataGridTools.SelectRows(dataGridActions, row => ((IEMAction)row.Cells[columnActionsAction.Index].Tag).Identifier == mapAction.Identifier);
            }

        void dataGridEvents_SelectionChanged(object sender, EventArgs e)
            {
            UpdateButtonState();
            }

        void dataGridActions_SelectionChanged(object sender, EventArgs e)
            {
            UpdateButtonState();
            }

        void dataGridEventMap_SelectionChanged(object sender, EventArgs e)
            {
            UpdateButtonState();
            }

        /// <summary>
        /// On each paint, the map grid's event column gets merged cells wherever neighbouring rows
        /// hold the same event identifier.
        /// </summary>
        void dataGridEventMap_Paint(object sender, PaintEventArgs e)
            {
            DataGridTools.MergeColumnCells(dataGridEventMap, columnMapEvent, CompareEventMapCells);
            }

        void dataGridEvents_Paint(object sender, PaintEventArgs e)
            {
            DataGridTools.MergeColumnCells(dataGridEvents, columnEventsDevice, CompareDeviceCells);
            }

        void dataGridActions_Paint(object sender, PaintEventArgs e)
            {
            DataGridTools.MergeColumnCells(dataGridActions, columnActionsDevice, CompareDeviceCells);
            }

        /// <summary>
        /// A header click only scrolls to the first selected row.
        /// </summary>
        void dataGridEvents_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
            {
            DataGridTools.DisplayFirstSelectedRow(dataGridEvents);         
            }

        void dataGridEventMap_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
            {
            DataGridTools.DisplayFirstSelectedRow(dataGridEventMap);
            }

        void dataGridActions_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
            {
            DataGridTools.DisplayFirstSelectedRow(dataGridActions);
            }

        /// <summary>
        /// Returns OK without asking when nothing changed. Yes saves and clears the flag. No leaves
        /// both the flag and the local map unchanged. Callers treat only Cancel as a reason to
        /// stop.
        /// </summary>
        DialogResult ShowSaveEventMapDialog(bool showCancelButton)
            {
            if (!LocalEventMapChanged)
                return DialogResult.OK;
            MessageBoxButtons buttons = showCancelButton
                ? MessageBoxButtons.YesNoCancel
                : MessageBoxButtons.YesNo;
            var res = MessageBox.Show(Resources.sSaveDialogText, Resources.sSaveDialogTitle, buttons);
            if (res == DialogResult.Yes)
                {
                EventManager.UpdateEventMap(localEventMap);
                LocalEventMapChanged = false;
                }
            return res;
            }
        
        void buttonSave_Click(object sender, EventArgs e)
            {
            // Save offers no Cancel button, since only Yes or No make sense here.
            ShowSaveEventMapDialog(false);
            }

        void buttonClose_Click(object sender, EventArgs e)
            {
            // After Yes or No the window closes; No discards the unsaved links.
            var res = ShowSaveEventMapDialog(true);
            if (res == DialogResult.Cancel)
                return;
            Close();
            }

        void toolsConfigureMenuItem_Click(object sender, EventArgs e)
            {
            var res = ShowSaveEventMapDialog(true);
            if (res == DialogResult.Cancel)
                return;
            // Runs modally, so the refresh below starts only after the device form closes and
            // picks up any changes made there.
            var form = new DeviceConfiguratorForm();
            form.ShowDialog(this);
            // Selection runs after the reload, because the rebuilt grids hold new tag objects;
            // rows are matched by identifier against what the device form reports.
            Action afterLoad = () =>
                {
                if (form.SelectedEvent != null)
                    DataGridTools.SelectRows(dataGridEvents, row => ((IEMEvent)row.Cells[columnEventsEvent.Index].Tag).Identifier == form.SelectedEvent.Identifier);
                if (form.SelectedAction != null)
                    DataGridTools.SelectRows(dataGridActions, row => ((IEMAction)row.Cells[columnActionsAction.Index].Tag).Identifier == form.SelectedAction.Identifier);    
                };
            BeginRefreshLists(afterLoad);
            }

        void toolsRefreshMenuItem_Click(object sender, EventArgs e)
            {
            // The refresh reloads the map from the server, so unsaved links are offered for saving
            // first.
            var res = ShowSaveEventMapDialog(true);
            if (res == DialogResult.Cancel)
                return;
            BeginRefreshLists();
            }

        /// <summary>
        /// Imports the event sources of EventService.cfg and the mappings of
        /// EventService.cfg.automap from the chosen folder, lists what failed, then reloads.
        /// </summary>
        void toolsImportMenuItem_Click(object sender, EventArgs e)
            {
            // The refresh below reloads the map from the server, so unsaved links are offered for
            // saving first.
            var res = ShowSaveEventMapDialog(true);
            // Cancelling either the save question or the folder browser ends the import with
            // nothing imported.
            if (res == DialogResult.Cancel || folderBrowserDialog.ShowDialog(this) != DialogResult.OK)
                return;
            // Each out array lists the entries that could not be imported; a combined length above
            // zero shows both lists, one per line, in a single message.
            string[] failedSources;
            string[] failedEvents;
            Import.ImportEvents(System.IO.Path.Combine(folderBrowserDialog.SelectedPath, "EventService.cfg"), out failedSources);
            Import.ImportActions(System.IO.Path.Combine(folderBrowserDialog.SelectedPath, "EventService.cfg.automap"), out failedEvents);
            if (failedSources.Length + failedEvents.Length > 0)
                MessageBox.Show(string.Format(Resources.sImportFailedText, string.Join(Environment.NewLine, failedSources), string.Join(Environment.NewLine, failedEvents)), Resources.sImportFailedTitle);
            // The reload runs whether or not some entries failed, so everything that did import
            // shows up.
            BeginRefreshLists();
            }

        void dataGridEvents_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
            {
            // Only right clicks on a real cell open the menu; header clicks arrive with a row or
            // column index of -1.
            if (e.Button != MouseButtons.Right 
                || e.RowIndex < 0 
                || !(0 <= e.ColumnIndex && e.ColumnIndex < dataGridEvents.Columns.Count))
                return;
            var row = dataGridEvents.Rows[e.RowIndex];
            // The row is selected first because the menu handlers read SelectedRows[0].
            row.Selected = true;
            var device = (IEMDevice)row.Cells[columnEventsDevice.Index].Tag;
            IEMDeviceConfig cfg = EventManager.GetDeviceConfig(device);
            // Adding an event is offered only when the device config lists at least one trigger or
            // observer type.
            addEventToolStripMenuItem.Enabled = cfg.GetTypes(CONFIG_TYPE_LIST.CONFIG_TRIGGER).Count > 0 || cfg.GetTypes(CONFIG_TYPE_LIST.CONFIG_OBSERVER).Count > 0;
            Rectangle rect = dataGridEvents.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
            // e.X and e.Y are relative to the cell, so the cell's origin is added to place the
            // menu at the pointer.
            contextMenuEvents.Show(dataGridEvents, rect.X + e.X, rect.Y + e.Y);
            }

        void addEventToolStripMenuItem_Click(object sender, EventArgs e)
            {
            var row = dataGridEvents.SelectedRows[0];
            IEMDevice device = (IEMDevice)row.Cells[columnEventsDevice.Index].Tag;
            // A null result leaves the dictionary and grid as they were.
            IEMEvent ev = DeviceConfiguratorForm.AddEvent(device, this);
            if (ev != null)
                {
                eventById.Add(ev.Identifier, ev); // it must not exist, otherwise AddEvent or EditEvent function must be repeated
                DataGridViewRow newRow = CreateEventRow(device, ev);
                // insert after selected row to preserve sorting
                dataGridEvents.Rows.Insert(row.Index + 1, newRow);
                newRow.Selected = true;
                }        
            }

        void editEventToolStripMenuItem_Click(object sender, EventArgs e)
            {
            var row = dataGridEvents.SelectedRows[0];
            IEMDevice device = (IEMDevice)row.Cells[columnEventsDevice.Index].Tag;
            IEMEvent ev = (IEMEvent)row.Cells[columnEventsEvent.Index].Tag;
            // The event dialog returns a replacement event, or null when nothing changed.
            ev = DeviceConfiguratorForm.EditEvent(device, ev, this);
            if (ev != null)
                {
                eventById[ev.Identifier] = ev; // must exist already
                DataGridViewRow newRow = CreateEventRow(device, ev);
                // insert/remove row to preserve sorting
                dataGridEvents.Rows.Insert(row.Index + 1, newRow);
                newRow.Selected = true;
                dataGridEvents.Rows.RemoveAt(row.Index);
                }
            }

        void dataGridActions_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
            {
            if (e.Button != MouseButtons.Right
                || e.RowIndex < 0
                || !(0 <= e.ColumnIndex && e.ColumnIndex < dataGridActions.Columns.Count))
                return;
            var row = dataGridActions.Rows[e.RowIndex];
            row.Selected = true;
            var device = (IEMDevice)row.Cells[columnActionsDevice.Index].Tag;
            IEMDeviceConfig cfg = EventManager.GetDeviceConfig(device);
            // Adding an action is offered only when the device config lists at least one action
            // type.
            addActionToolStripMenuItem.Enabled = cfg.GetTypes(CONFIG_TYPE_LIST.CONFIG_ACTION).Count > 0;
            Rectangle rect = dataGridActions.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
            contextMenuActions.Show(dataGridActions, rect.X + e.X, rect.Y + e.Y);
            }

        void addActionToolStripMenuItem_Click(object sender, EventArgs e)
            {
            DataGridViewRow row = dataGridActions.SelectedRows[0];
            IEMDevice device = (IEMDevice)row.Cells[columnActionsDevice.Index].Tag;
            // A null result means no action was added, and nothing changes here.
            IEMAction a = DeviceConfiguratorForm.AddAction(device, this);
            if (a!=null)
                {
                actionById.Add(a.Identifier, a); // it must not exist, otherwise AddAction function must be repeated
                DataGridViewRow newRow = CreateActionRow(device, a);
                // insert after selected row to preserve sorting
                dataGridActions.Rows.Insert(row.Index + 1, newRow);
                newRow.Selected = true;
                }       
            }

        void editActionToolStripMenuItem_Click(object sender, EventArgs e)
            {
            DataGridViewRow row = dataGridActions.SelectedRows[0];
            IEMDevice device = (IEMDevice)row.Cells[columnActionsDevice.Index].Tag;
            IEMAction a = (IEMAction)row.Cells[columnActionsAction.Index].Tag;
            // The action dialog returns a replacement action, or null when nothing changed; a null
            // result leaves the row in place.
            a = DeviceConfiguratorForm.EditAction(device, a, this);
            if (a!=null)
                {
                actionById[a.Identifier] = a; // must exist already
                DataGridViewRow newRow = CreateActionRow(device, a);
                // insert/remove row to preserve sorting
                dataGridActions.Rows.Insert(row.Index + 1, newRow);
                newRow.Selected = true;
                dataGridActions.Rows.RemoveAt(row.Index);
                }
            }
        }
    }
