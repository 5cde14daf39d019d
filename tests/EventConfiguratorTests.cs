/*
 * Drives the Event Configurator's main window and dialogs over sample data. The ConfiguratorUi
 * helpers find controls by name, click them, and answer dialogs and message boxes that are queued
 * before the action that opens them. MapIds reads the result back from the event manager;
 * SavedState gives the saved XML text. One test starts the real client under Mono and ends it from
 * outside through xdotool and /proc.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DVRClient;
using DVRServerEventsShared;
using Ralsavel.DVRClient.EventConfigurator;
using Ralsavel.Helpers;
using Xunit;
using static ConfiguratorUi;

public class EventConfiguratorTests
{
    static string[] MapIds(IClientEventManager manager)
    {
        var map = manager.GetEventMap();
        // Flattens the map to each event id followed by one "event>action" id per action, such as
        // "cam1.motion" then "cam1.motion>cam1.popup".
        return map.Events.SelectMany(e => new[] { e.Identifier }.Concat(map.GetActionsForEvent(e.Identifier).Select(a => e.Identifier + ">" + a.Identifier))).ToArray();
    }

    [Fact]
    public void StartTakesOneArgumentAndFillsTheLists()
    {
        var main = typeof(EventManager).Assembly.EntryPoint;
        // The entry point returns 1 for no argument and for two arguments; only a single argument,
        // the data file, starts it.
        Assert.Equal(1, main.Invoke(null, new object[] { new string[0] }));
        Assert.Equal(1, main.Invoke(null, new object[] { new[] { "a", "b" } }));

        StartEventManager();
        using (var form = OpenMainForm())
        {
            // The title ends with the server's name from the sample data.
            Assert.EndsWith(" - Main DVR server", form.Text);
            var events = Find<DataGridView>(form, "dataGridEvents");
            Assert.Equal(new[] { "Camera 1 | Video lost", "Camera 1 | Motion detected", "Camera 1 | Video restored", "Test sequence | Every minute", "Test sequence | Night check" }, Cells(events));
            // The second cell of the Night check row is drawn in DarkGray, unlike the other rows.
            Assert.Equal(Color.DarkGray, Row(events, "Night check").Cells[1].Style.ForeColor);
            Assert.Equal(new[] { "Camera 1 | Pop up video", "Camera 1 | Emergency recording", "Operator desk | Pop up camera 1", "Application log | Log motion", "Program runner | Notify guard" },
                Cells(Find<DataGridView>(form, "dataGridActions")));
            var map = Find<DataGridView>(form, "dataGridEventMap");
            // Map rows read "device -> event | device -> action"; an event with no actions has an
            // empty right cell.
            Assert.Equal(new[]
            {
                "Camera 1 -> Motion detected | Camera 1 -> Pop up video",
                "Camera 1 -> Motion detected | Application log -> Log motion",
                "Camera 1 -> Motion detected | Alarm panel -> Sound siren",
                "Test sequence -> Every minute | ",
                "Door controller -> Door opened | Camera 1 -> Emergency recording",
            }, Cells(map));
            // Sound siren's device, Alarm panel, is missing from the action list, and Door
            // opened's device, Door controller, is missing from the event list; both cells are
            // drawn Crimson.
            Assert.Equal(Color.Crimson, Row(map, "Sound siren").Cells[1].Style.ForeColor);
            Assert.Equal(Color.Crimson, Row(map, "Door opened").Cells[0].Style.ForeColor);
        }

        // A refresh that fails, here on two events of one identifier, shows its error and still
        // gives the window back.
        string duplicate = Path.Combine(Path.GetTempPath(), "duplicate-" + Guid.NewGuid().ToString("N") + ".xml");
        // Renaming "test.night" to "test.minute" gives two events the same identifier.
        File.WriteAllText(duplicate, File.ReadAllText(SampleData).Replace("test.night", "test.minute"));
        EventManager.Initialize(Host.Start(duplicate));
        EventManager.ClearCache();
        using (var form = new EventToActionMapForm())
        {
            form.Show();
            // The first wait surfaces the refresh's ArgumentException; the second expects the
            // window to have settled with Close enabled.
            Assert.Throws<ArgumentException>(() => WaitForLists(form));
            WaitForLists(form);
            Assert.True(Find<Button>(form, "buttonClose").Enabled);
        }
    }

    [Fact]
    public void ConfiguratorEndsWhenTheClientEnds()
    {
        // The server's title tells the client's window from the windows of the tests before.
        string data = Path.Combine(Path.GetTempPath(), "exit-" + Guid.NewGuid().ToString("N") + ".xml");
        // A title of its own lets the xdotool search below match only this client's window.
        File.WriteAllText(data, File.ReadAllText(SampleData).Replace("Main DVR server", "Exit test server"));
        var saved = new StringWriter();
        // The expected output is the unchanged data as Save writes it, compared with what the
        // client prints.
        ClientEventManager.Load(data).Save(saved);
        // An exit that raced the window's painting failed about every other time, so the client
        // is ended three times, each once the window shows; the fourth time the user closes the
        // window first, and the client ends after it.
        for (int run = 0; run < 4; run++)
        {
            var start = new ProcessStartInfo("mono", "DVRClient.exe " + data) { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var client = Process.Start(start))
            {
                // Standard output is read asynchronously from the start, so the client cannot
                // stall on a full pipe while the test waits.
                var output = client.StandardOutput.ReadToEndAsync();
                string window;
                // With --sync, xdotool waits until a visible window with exactly this title
                // exists, then prints its id on the first line.
                using (var search = Process.Start(new ProcessStartInfo("xdotool", "search --sync --onlyvisible --name \"^Event Configurator - Exit test server$\"") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    Assert.True(search.WaitForExit(30000));
                    window = search.StandardOutput.ReadLine();
                }
                if (run == 3)
                    // The Close button sits at (917,578) in the main window.
                    Process.Start("xdotool", "mousemove --window " + window + " 917 578 click 1").WaitForExit();
                else
                {
                    // The keeper child stands for the client (see stubs/DVRClient/Program.cs).
                    string keeper = Directory.GetDirectories("/proc/" + client.Id + "/task").Select(task => File.ReadAllText(task + "/children").Trim()).Single(children => children != "");
                    Process.GetProcessById(int.Parse(keeper)).Kill();
                }
                // A client that hangs is killed so it does not outlive the test, and the assertion
                // after then fails.
                bool ended = client.WaitForExit(20000);
                if (!ended)
                    client.Kill();
                Assert.True(ended);
                Assert.Equal(0, client.ExitCode);
                Assert.Equal(saved.ToString(), output.Result);
            }
        }
    }

    [Fact]
    public void FilterBoxesFilterTheirLists()
    {
        StartEventManager();
        using (var form = OpenMainForm())
        {
            // Each filter box acts only on its own list, ignoring case: "VIDEO" keeps the two
            // video events.
            Find<FilterControl>(form, "filterControlEventList").Text = "VIDEO";
            Find<FilterControl>(form, "filterControlActionList").Text = "log";
            Find<FilterControl>(form, "filterControlEventMap").Text = "door";
            Assert.Equal(new[] { "Camera 1 | Video lost", "Camera 1 | Video restored" }, Cells(Find<DataGridView>(form, "dataGridEvents"), true));
            Assert.Equal(new[] { "Application log | Log motion" }, Cells(Find<DataGridView>(form, "dataGridActions"), true));
            Assert.Equal(new[] { "Door controller -> Door opened | Camera 1 -> Emergency recording" }, Cells(Find<DataGridView>(form, "dataGridEventMap"), true));
            // An empty filter shows all five events again.
            Find<FilterControl>(form, "filterControlEventList").Text = "";
            Assert.Equal(5, Cells(Find<DataGridView>(form, "dataGridEvents"), true).Length);
        }
    }

    [Fact]
    public void MapAddsEventsAndActionsOnceAndRemovesThem()
    {
        var manager = StartEventManager();
        using (var form = OpenMainForm())
        {
            var events = Find<DataGridView>(form, "dataGridEvents");
            var map = Find<DataGridView>(form, "dataGridEventMap");
            // Each add is clicked twice, yet only one map row for Video lost results, holding the
            // action once.
            Select(events, "Video lost");
            Click(form, "buttonAddEvent");
            Click(form, "buttonAddEvent");
            Select(Find<DataGridView>(form, "dataGridActions"), "Emergency recording");
            Click(form, "buttonAddAction");
            Click(form, "buttonAddAction");
            Assert.Equal(new[] { "Camera 1 -> Video lost | Camera 1 -> Emergency recording" }, Cells(map).Where(c => c.Contains("Video lost")));

            Select(events, "Video restored");
            // Double-clicking the event list adds Video restored to the map, like the add button.
            Raise(events, "OnDoubleClick", EventArgs.Empty);
            Select(map, "Sound siren");
            Click(form, "buttonRemoveAction");
            Select(map, "Door opened");
            Click(form, "buttonRemoveEvent");
            Select(map, "Every minute");
            // Every minute has no action, so there is nothing for the action remove button to
            // take.
            Assert.False(Find<Button>(form, "buttonRemoveAction").Enabled);

            // The queued "Yes" answers the message box that Save raises; Save is then disabled,
            // with nothing left unsaved.
            AnswerMessageBox("Yes");
            Click(form, "buttonSave");
            Assert.False(Find<Button>(form, "buttonSave").Enabled);
        }
        // Events remaining in the map keep their order and new ones follow; the siren action and
        // door.open are gone.
        Assert.Equal(new[] { "cam1.motion", "cam1.motion>cam1.popup", "cam1.motion>log.motion", "test.minute", "cam1.lost", "cam1.lost>cam1.rec", "cam1.restored" }, MapIds(manager));
    }

    [Fact]
    public void UnsavedChangesAreOfferedForSavingAndRefreshReloads()
    {
        var manager = StartEventManager();
        using (var form = OpenMainForm())
        {
            var map = Find<DataGridView>(form, "dataGridEventMap");
            Select(map, "Door opened");
            Click(form, "buttonRemoveEvent");
            // With Cancel the close is abandoned: the window stays open and the manager still has
            // door.open.
            AnswerMessageBox("Cancel");
            Click(form, "buttonClose");
            Assert.True(form.Visible);
            Assert.Contains("door.open", MapIds(manager));

            // With "Yes" the pending removal is saved before the device dialog opens, so the
            // reload after OK no longer has door.open.
            AnswerMessageBox("Yes");
            OnDialog<DeviceConfiguratorForm>(dialog => Click(dialog, "buttonOK"));
            ClickMenu(form, "toolsConfigureMenuItem");
            WaitForLists(form);
            Assert.DoesNotContain("door.open", MapIds(manager));

            Select(map, "Every minute");
            Click(form, "buttonRemoveEvent");
            // Cancel stops the refresh before it begins, so the loading panel never shows; "No"
            // then discards the edit and reloads Every minute.
            AnswerMessageBox("Cancel");
            ClickMenu(form, "toolsRefreshMenuItem");
            Assert.False(Find<Panel>(form, "panelLoading").Visible);
            AnswerMessageBox("No");
            ClickMenu(form, "toolsRefreshMenuItem");
            WaitForLists(form);
            Assert.Contains("Test sequence -> Every minute | ", Cells(map));

            Select(map, "Every minute");
            Click(form, "buttonRemoveEvent");
            // "No" closes without saving, so the manager still has test.minute.
            AnswerMessageBox("No");
            Click(form, "buttonClose");
            Assert.False(form.Visible);
        }
        Assert.Contains("test.minute", MapIds(manager));
    }

    [Fact]
    public void ConfigureAddsEditsAndRemovesDevicesEventsAndActions()
    {
        StartEventManager();
        using (var form = OpenMainForm())
        {
            OnDialog<DeviceConfiguratorForm>(dialog =>
            {
                var tree = Find<TreeView>(dialog, "treeViewDevices");
                Func<string, TreeNode> node = text => tree.Nodes.Cast<TreeNode>().SelectMany(d => new[] { d }.Concat(d.Nodes.Cast<TreeNode>())).First(n => n.Text == text);
                // The filter keeps a device only with the matching child: Test sequence with Every
                // minute.
                Find<FilterControl>(dialog, "filterControl").Text = "minute";
                Assert.Equal(new[] { "Test sequence\\Every minute" }, tree.Nodes.Cast<TreeNode>().SelectMany(d => d.Nodes.Cast<TreeNode>()).Select(n => n.FullPath));
                Find<FilterControl>(dialog, "filterControl").Text = "";

                // Each editor handler is set up before the button that opens the editor is
                // clicked.
                OnDialog<DeviceEditorForm>(editor =>
                {
                    var types = Find<ComboBox>(editor, "comboBoxType");
                    types.SelectedItem = types.Items.Cast<IEMType>().Single(t => t.Title == "DVR client");
                    Find<TextBox>(editor, "textBoxTitle").Text = "Lobby desk";
                    Find<RadioButton>(editor, "radioButtonSpecificClient").Checked = true;
                    Find<TextBox>(editor, "textBoxClientName").Text = "LOBBY-02";
                    Click(editor, "buttonOK");
                });
                Click(dialog, "buttonAddDevice");
                Assert.Equal("Lobby desk", tree.SelectedNode.Text);
                // The new client device is in the saved state at once, before the dialog's OK.
                Assert.Contains("Title=\"Lobby desk\" Type=\"Client\" ClientName=\"LOBBY-02\"", SavedState());
                var filter = Find<FilterControl>(dialog, "filterControl");
                filter.Text = "desk";
                // "desk" matches both device titles; clearing the filter then restores the full
                // tree.
                Assert.Equal(new[] { "Lobby desk", "Operator desk" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
                filter.Text = "";

                tree.SelectedNode = node("Test sequence");
                OnDialog<EventEditorForm>(editor => { Find<TextBox>(editor, "textBoxTitle").Text = "Every hour"; Click(editor, "buttonOK"); });
                Click(dialog, "buttonAddEvent");
                tree.SelectedNode = node("Program runner");
                OnDialog<ActionEditorForm>(editor => { Find<TextBox>(editor, "textBoxTitle").Text = "Run backup"; Click(editor, "buttonOK"); });
                Click(dialog, "buttonAddAction");

                tree.SelectedNode = node("Camera 1");
                OnDialog<DeviceEditorForm>(editor => { Find<TextBox>(editor, "textBoxTitle").Text = "Gate camera"; Click(editor, "buttonOK"); });
                Click(dialog, "buttonEdit");
                tree.SelectedNode = node("Every minute");
                OnDialog<EventEditorForm>(editor => { Find<TextBox>(editor, "textBoxTitle").Text = "Each minute"; Click(editor, "buttonOK"); });
                Click(dialog, "buttonEdit");
                tree.SelectedNode = node("Notify guard");
                OnDialog<ActionEditorForm>(editor => { Find<TextBox>(editor, "textBoxTitle").Text = "Call guard"; Click(editor, "buttonOK"); });
                Click(dialog, "buttonEdit");

                // Night check is removable, as the rule test showed, and so is the just-added
                // Lobby desk.
                tree.SelectedNode = node("Night check");
                Click(dialog, "buttonRemove");
                tree.SelectedNode = node("Lobby desk");
                Click(dialog, "buttonRemove");
                // What was added, renamed and removed stays so when the filter changes.
                filter.Text = "desk";
                filter.Text = "";
                Assert.Equal(new[] { "Application log", "Gate camera", "Operator desk", "Program runner", "Test sequence" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
                // Ordinal ordering keeps the uppercase device names in a fixed order against the
                // backslash in the full paths.
                Assert.Equal(new[] { "Application log\\Log motion", "Gate camera\\Emergency recording", "Gate camera\\Motion detected", "Gate camera\\Pop up video", "Gate camera\\Video lost", "Gate camera\\Video restored",
                    "Operator desk\\Pop up camera 1", "Program runner\\Call guard", "Program runner\\Run backup", "Test sequence\\Each minute", "Test sequence\\Every hour" },
                    tree.Nodes.Cast<TreeNode>().SelectMany(d => d.Nodes.Cast<TreeNode>()).Select(n => n.FullPath).OrderBy(t => t, StringComparer.Ordinal));

                // The node selected at OK becomes the selected event row in the main window after
                // the reload.
                tree.SelectedNode = node("Every hour");
                Click(dialog, "buttonOK");
            });
            ClickMenu(form, "toolsConfigureMenuItem");
            WaitForLists(form);
            Assert.True(Row(Find<DataGridView>(form, "dataGridEvents"), "Every hour").Selected);
            // Refresh shows the titles given in the dialog.
            Assert.Contains("Gate camera | Video lost", Cells(Find<DataGridView>(form, "dataGridEvents")));
            Assert.Contains("Test sequence | Each minute", Cells(Find<DataGridView>(form, "dataGridEvents")));
        }
        string state = SavedState();
        foreach (var expected in new[] { "Title=\"Every hour\"", "Title=\"Run backup\"", "Title=\"Gate camera\"", "Title=\"Each minute\"", "Title=\"Call guard\"" })
            Assert.Contains(expected, state);
        Assert.DoesNotContain("Night check", state);
        Assert.DoesNotContain("Lobby desk", state);
    }

    [Fact]
    public void RowMenusAddAndEditEventsAndActionsOfTheRowsDevice()
    {
        StartEventManager();
        using (var form = OpenMainForm())
        {
            var events = Find<DataGridView>(form, "dataGridEvents");
            // A right-click on a row opens its menu; the menu's items work on that row's device or
            // item.
            RightClick(events, Row(events, "Every minute").Index);
            OnDialog<EventEditorForm>(editor => { Find<TextBox>(editor, "textBoxTitle").Text = "Every second"; Click(editor, "buttonOK"); });
            // The menu item is read from a private field of the form and clicked directly.
            Click(Field<ToolStripMenuItem>(form, "addEventToolStripMenuItem"));
            Assert.Equal("Test sequence | Every second", Cells(events)[Row(events, "Every second").Index]);
            Assert.True(Row(events, "Every second").Selected);

            RightClick(events, Row(events, "Video lost").Index);
            OnDialog<EventEditorForm>(editor => { Find<TextBox>(editor, "textBoxTitle").Text = "Signal lost"; Click(editor, "buttonOK"); });
            Click(Field<ToolStripMenuItem>(form, "editEventToolStripMenuItem"));

            var actions = Find<DataGridView>(form, "dataGridActions");
            RightClick(actions, Row(actions, "Log motion").Index);
            OnDialog<ActionEditorForm>(editor => { Find<TextBox>(editor, "textBoxTitle").Text = "Log alarm"; Click(editor, "buttonOK"); });
            Click(Field<ToolStripMenuItem>(form, "addActionToolStripMenuItem"));
            RightClick(actions, Row(actions, "Notify guard").Index);
            OnDialog<ActionEditorForm>(editor => { Find<TextBox>(editor, "textBoxTitle").Text = "Call guard"; Click(editor, "buttonOK"); });
            Click(Field<ToolStripMenuItem>(form, "editActionToolStripMenuItem"));

            Assert.Contains("Camera 1 | Signal lost", Cells(events));
            Assert.Contains("Application log | Log alarm", Cells(actions));
            Assert.Contains("Program runner | Call guard", Cells(actions));
        }
        string state = SavedState();
        // The added event and action carry the types checked here, "periodic" and "write_log", in
        // the saved state.
        foreach (var expected in new[] { "Title=\"Every second\" Type=\"periodic\"", "Title=\"Signal lost\"", "Title=\"Log alarm\" Type=\"write_log\"", "Title=\"Call guard\"" })
            Assert.Contains(expected, state);
    }

    [Fact]
    public void MainWindowAnswersItsMessagesAndPassesOthersOn()
    {
        StartEventManager();
        using (var form = OpenMainForm())
        {
            // WndProc is protected, so it is called by reflection; the Message sits in the
            // argument array so its Result can be read back from there.
            var wndProc = typeof(Form).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            Func<uint, IntPtr> send = msg =>
            {
                var args = new object[] { Message.Create(form.Handle, (int)msg, IntPtr.Zero, IntPtr.Zero) };
                wndProc.Invoke(form, args);
                return ((Message)args[0]).Result;
            };
            // The window answers the registered RM_IS_MAIN_WINDOW message with 1.
            Assert.Equal((IntPtr)1, send(WinApi.RegisterWindowMessage("RM_IS_MAIN_WINDOW")));
            // Under Xvfb there is no window manager to show the activation, so only its answer is seen.
            Assert.Equal(IntPtr.Zero, send(WinApi.RegisterWindowMessage("RM_SET_ACTIVE")));
            Assert.True(form.Visible);
            const uint WM_CLOSE = 0x0010;
            // WM_CLOSE goes on to the normal handling, which closes and disposes the form.
            Assert.Equal(IntPtr.Zero, send(WM_CLOSE));
            Assert.True(form.IsDisposed);
        }
    }
}
