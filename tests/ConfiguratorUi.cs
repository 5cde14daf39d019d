using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DVRClient;
using Ralsavel.DVRClient.EventConfigurator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Joins the configurator to the stand-in client as Program does, and drives its windows through
/// their controls, found by name.
/// </summary>
static class ConfiguratorUi
{
    /// <summary>The first exception raised in a message loop or a dialog answer, rethrown by the next click.</summary>
    static Exception failure;

    static ConfiguratorUi()
    {
        Application.ThreadException += (s, e) => failure = failure ?? e.Exception;
    }

    public static readonly string SampleData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.xml");

    /// <summary>Loads the sample data into a new running event manager and initializes EventManager with its name.</summary>
    public static ClientEventManager StartEventManager()
    {
        EventManager.Initialize(Host.Start(SampleData));
        EventManager.ClearCache();
        return Host.Manager;
    }

    /// <summary>Shows the main window and waits for its lists to fill.</summary>
    public static EventToActionMapForm OpenMainForm()
    {
        var form = new EventToActionMapForm();
        form.Show();
        WaitForLists(form);
        return form;
    }

    public static void WaitForLists(Form form)
    {
        Pump(() => !Find<Panel>(form, "panelLoading").Visible);
    }

    public static void Pump(Func<bool> done)
    {
        var watch = Stopwatch.StartNew();
        while (!done())
        {
            if (watch.Elapsed > TimeSpan.FromSeconds(20))
                throw new TimeoutException();
            Application.DoEvents();
            ThrowFailure();
            Thread.Sleep(5);
        }
    }

    /// <summary>The control of that name under root.</summary>
    public static T Find<T>(Control root, string name) where T : Control
    {
        // Where an editor hosts another with a field of the same name, the one shown is meant.
        var found = root.Controls.Find(name, true);
        return (T)(found.Length == 1 ? found[0] : found.Single(c => c.Visible));
    }

    /// <summary>A designer field that is no control, such as a menu item or a dialog component.</summary>
    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    /// <summary>Raises a protected On... event method, as a user's mouse would.</summary>
    public static void Raise(Control control, string method, EventArgs e)
    {
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
    }

    /// <summary>
    /// A right click on a row. Mono's grid keeps other rows selected where .NET's single-selection
    /// grid drops them, so the selection is cleared first, as .NET does.
    /// </summary>
    public static void RightClick(DataGridView grid, int row)
    {
        grid.ClearSelection();
        Raise(grid, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(1, row, 1, 1, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0)));
    }

    /// <summary>
    /// Runs answer on the next visible form for which isDialog holds, once the modal loop that
    /// shows it is running.
    /// </summary>
    public static void OnDialog(Func<Form, bool> isDialog, Action<Form> answer)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 20 };
        timer.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && isDialog(f));
            if (dialog == null)
                return;
            timer.Dispose();
            try
            {
                answer(dialog);
            }
            catch (Exception ex)
            {
                failure = failure ?? ex;
                dialog.Close();
            }
        };
        timer.Start();
    }

    public static void OnDialog<T>(Action<T> answer) where T : Form
    {
        OnDialog(f => f is T, f => answer((T)f));
    }

    /// <summary>Answers the next message box with the button of that text.</summary>
    public static void AnswerMessageBox(string button)
    {
        OnDialog(f => f.GetType().Name == "MessageBoxForm", f => Click(f.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == button)));
    }

    public static void Click(ToolStripItem item)
    {
        item.PerformClick();
        ThrowFailure();
    }

    public static void Click(Button button)
    {
        button.PerformClick();
        ThrowFailure();
    }

    static void ThrowFailure()
    {
        var f = failure;
        failure = null;
        if (f != null)
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(f).Throw();
    }

    public static void Click(Control root, string button)
    {
        Click(Find<Button>(root, button));
    }

    public static void ClickMenu(Form form, string item)
    {
        Click(Field<ToolStripItem>(form, item));
    }

    public static string[] Cells(DataGridView grid, bool visibleOnly = false)
    {
        return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible || !visibleOnly)
            .Select(r => r.Cells[0].Value + " | " + r.Cells[1].Value).ToArray();
    }

    public static DataGridViewRow Row(DataGridView grid, string text)
    {
        return grid.Rows.Cast<DataGridViewRow>().First(r => (r.Cells[0].Value + " | " + r.Cells[1].Value).Contains(text));
    }

    /// <summary>A left click on the row that holds the text.</summary>
    public static void Select(DataGridView grid, string text)
    {
        grid.ClearSelection();
        Row(grid, text).Selected = true;
    }

    public static string SavedState()
    {
        var writer = new StringWriter();
        Host.Manager.Save(writer);
        return writer.ToString();
    }
}
