/*
 * Tests the configurator's helper rules and one dialog. Grid and NewRow build two-column grids
 * from "first|second" strings. UpdateGridRows is a private static method, reached by reflection,
 * that merges a sorted row list into a grid. FilterRows and FilterNodes take case-insensitive
 * StringTools.Contains predicates. The device dialog test starts the event manager before opening
 * the dialog, and then reads its buttons' Enabled states.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralsavel.DVRClient.EventConfigurator;
using Xunit;
using static ConfiguratorUi;

public class EventConfiguratorRuleTests
{
    static DataGridView Grid(params string[] rows)
    {
        // With AllowUserToAddRows off, the grid holds only the given rows and no empty new-row
        // line.
        var grid = new DataGridView { AllowUserToAddRows = false };
        grid.Columns.Add("a", "a");
        grid.Columns.Add("b", "b");
        grid.Rows.AddRange(rows.Select(NewRow).ToArray());
        return grid;
    }

    static DataGridViewRow NewRow(string text)
    {
        var row = new DataGridViewRow();
        // Text without '|' fills both cells alike: "C" splits to the single part "C", which is
        // both the first and the last.
        row.Cells.Add(new DataGridViewTextBoxCell { Value = text.Split('|')[0] });
        row.Cells.Add(new DataGridViewTextBoxCell { Value = text.Split('|').Last() });
        return row;
    }

    [Fact]
    public void UpdateGridRowsMergesKeepingTheRowsOfBothLists()
    {
        var grid = Grid("A|old", "C", "D");
        var kept = grid.Rows.Cast<DataGridViewRow>().ToArray();
        // The hidden "D" row checks that the merge shows every row it keeps.
        kept[2].Visible = false;
        var update = typeof(EventToActionMapForm).GetMethod("UpdateGridRows", BindingFlags.NonPublic | BindingFlags.Static);
        Comparison<DataGridViewRow> byFirstCell = (r1, r2) => string.Compare((string)r1.Cells[0].Value, (string)r2.Cells[0].Value, StringComparison.Ordinal);
        // Rows are matched by their first cell, ordinally. A is kept and takes the new second
        // cell, C is dropped, D is kept, and B and E are inserted in order.
        update.Invoke(null, new object[] { grid, new List<DataGridViewRow> { NewRow("A|new"), NewRow("B"), NewRow("D"), NewRow("E") }, byFirstCell });

        Assert.Equal(new[] { "A | new", "B | B", "D | D", "E | E" }, Cells(grid));
        // The matched rows are the same objects as before, so the merge updates them in place.
        Assert.Same(kept[0], grid.Rows[0]);
        Assert.Same(kept[2], grid.Rows[2]);
        Assert.True(grid.Rows.Cast<DataGridViewRow>().All(r => r.Visible));

        // A list that shares no key with the grid replaces every row.
        update.Invoke(null, new object[] { grid, new List<DataGridViewRow> { NewRow("0") }, byFirstCell });
        Assert.Equal(new[] { "0 | 0" }, Cells(grid));

        // A filtered grid whose current row is removed by the merge: the new row in its place can
        // be made current.
        grid = Grid("A", "B", "C");
        // Only C is visible and current; the merge removes C and puts the new D at index 2.
        grid.Rows[0].Visible = grid.Rows[1].Visible = false;
        grid.CurrentCell = grid.Rows[2].Cells[0];
        update.Invoke(null, new object[] { grid, new List<DataGridViewRow> { NewRow("A"), NewRow("B"), NewRow("D") }, byFirstCell });
        grid.CurrentCell = grid.Rows[2].Cells[0];
        Assert.Equal("D", grid.CurrentCell.Value);
    }

    [Fact]
    public void FiltersKeepWhatMatchesInAnyCellOrChildIgnoringCase()
    {
        var grid = Grid("Camera|Motion", "Door|Opened", "Gate|Motion off");
        DataGridTools.FilterRows(grid, cell => StringTools.Contains((string)cell.Value, "MOTION", StringComparison.OrdinalIgnoreCase));
        Assert.Equal(new[] { "Camera | Motion", "Gate | Motion off" }, Cells(grid, true));
        DataGridTools.FilterRows(grid, cell => StringTools.Contains((string)cell.Value, "door", StringComparison.OrdinalIgnoreCase));
        Assert.Equal(new[] { "Door | Opened" }, Cells(grid, true));
        // The assertion expects an empty search text to show all three rows again.
        DataGridTools.FilterRows(grid, cell => StringTools.Contains((string)cell.Value, "", StringComparison.OrdinalIgnoreCase));
        Assert.Equal(3, Cells(grid, true).Length);
        // The row for a user's additions stays as it is.
        grid.AllowUserToAddRows = true;
        DataGridTools.FilterRows(grid, cell => StringTools.Contains((string)cell.Value, "door", StringComparison.OrdinalIgnoreCase));
        Assert.Equal(new[] { "Door | Opened", " | " }, Cells(grid, true));

        var camera = new TreeNode("Camera", new[] { new TreeNode("Motion"), new TreeNode("Video lost") });
        var nodes = new List<TreeNode> { camera, new TreeNode("Door", new[] { new TreeNode("Opened") }), new TreeNode("Motion sensor") };
        // Camera keeps only its Motion child, Door goes because neither it nor its child matches,
        // and Motion sensor stays without children.
        var filtered = TreeViewTools.FilterNodes(nodes, n => StringTools.Contains(n.Text, "motion", StringComparison.OrdinalIgnoreCase));
        Assert.Equal(new[] { "Camera: Motion", "Motion sensor: " }, filtered.Select(n => n.Text + ": " + string.Join(",", n.Nodes.Cast<TreeNode>().Select(c => c.Text))));
        // The source node still has both children, so filtering leaves the input tree as it was.
        Assert.Equal(2, camera.Nodes.Count);
    }

    [Fact]
    public void RemoveIsEnabledByTheSelectedItemsEditFlag()
    {
        // The dialog fills its tree from the event manager, so the manager is started first.
        StartEventManager();
        using (var dialog = new DeviceConfiguratorForm())
        {
            dialog.Show();
            var tree = Find<TreeView>(dialog, "treeViewDevices");
            var remove = Find<Button>(dialog, "buttonRemove");
            // Each lookup searches devices and their direct children, selects the first node with
            // that text, and reads Remove's state.
            Func<string, bool> removable = text =>
            {
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(d => new[] { d }.Concat(d.Nodes.Cast<TreeNode>())).First(n => n.Text == text);
                return remove.Enabled;
            };
            Assert.False(removable("Camera 1"));
            Assert.False(removable("Video lost"));
            Assert.True(removable("Test sequence"));
            Assert.True(removable("Night check"));
            Assert.False(removable("Log motion"));
            Assert.True(removable("Notify guard"));

            // A filter that leaves no node leaves nothing to add to, edit or remove.
            Find<FilterControl>(dialog, "filterControl").Text = "nothing";
            Assert.Empty(tree.Nodes);
            Assert.False(Find<Button>(dialog, "buttonAddEvent").Enabled || Find<Button>(dialog, "buttonAddAction").Enabled || Find<Button>(dialog, "buttonEdit").Enabled || Find<Button>(dialog, "buttonRemove").Enabled);
            // A double-click on the emptied tree must not throw.
            Raise(tree, "OnDoubleClick", EventArgs.Empty);
        }

        // A client device that may not be renamed shows its title locked.
        using (var editor = new DeviceEditorForm(EventManager.GetDeviceConfig(EventManager.GetDevices().First(d => d.Title == "Operator desk"))))
        {
            editor.Show();
            Assert.False(Find<TextBox>(editor, "textBoxTitle").Enabled);
        }
    }
}
