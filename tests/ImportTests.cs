/*
 * Tests importing the event service's INI-style files. EventService.cfg has a section for each
 * event source, with a config line and event entries; EventService.cfg.automap maps those events
 * to actions. Folder writes both files into a fresh temporary folder. One test imports through the
 * main window's menu, answering the folder dialog and the failure message box. The others call
 * Import.ImportEvents and Import.ImportActions directly and check the out array of failures and
 * the saved state.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralsavel.DVRClient.EventConfigurator;
using Xunit;
using static ConfiguratorUi;

public class ImportTests
{
    static string Folder(string events, string actions)
    {
        string folder = Path.Combine(Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, "EventService.cfg"), events);
        File.WriteAllText(Path.Combine(folder, "EventService.cfg.automap"), actions);
        return folder;
    }

    [Fact]
    public void ImportMenuImportsSourcesAndMappingsAndListsFailures()
    {
        // Test sequence's config line carries a delay of 15, while Fire panel's has no number
        // after its type; the import lists Fire panel as failed.
        string folder = Folder(
            "[Test sequence]\nconfig=TEST_SEQUENCE, 15\nEvery second=1\nEvery hour=3600\n\n[Fire panel]\nconfig=TEST_SEQUENCE\nAlarm=1\n",
            "[Test sequence]\nEvery second=EVENT_LOG, Second passed\nEvery hour=EXECUTE_PROGRAM, minimize,/usr/bin/backup,--all\n");
        StartEventManager();
        string failures = null;
        using (var form = OpenMainForm())
        {
            Field<FolderBrowserDialog>(form, "folderBrowserDialog").SelectedPath = folder;
            // The folder dialog is accepted with the path preset in its SelectedPath.
            OnDialog(f => f.GetType().Name == "DialogForm", f => Click((Button)f.AcceptButton));
            OnDialog(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                // Mono's message box keeps its text in a field of its own.
                failures = string.Join("|", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f)));
                f.Close();
            });
            ClickMenu(form, "toolsImportMenuItem");
            WaitForLists(form);
            Assert.Contains("Test sequence | Every second", Cells(Find<DataGridView>(form, "dataGridEvents")));
            Assert.Contains("Test sequence -> Every second | Application log -> Write log", Cells(Find<DataGridView>(form, "dataGridEventMap")));
            Assert.Contains("Test sequence -> Every hour | Program runner -> Run program", Cells(Find<DataGridView>(form, "dataGridEventMap")));
        }
        // Failed sources are listed under an "Event sources:" heading, one per line.
        Assert.Contains("Event sources:" + Environment.NewLine + "Fire panel" + Environment.NewLine, failures);
        string state = SavedState();
        // The 15 on the config line becomes Delay, each EVENT_LOG entry becomes a write_log action
        // with its text, and EXECUTE_PROGRAM becomes run_program with its path and parameters.
        foreach (var expected in new[] { "Delay=\"15\"", "Title=\"Every second\" Type=\"periodic\"", "Title=\"Every hour\" Type=\"periodic\"", "Title=\"Write log\" Type=\"write_log\" Text=\"Second passed\"", "Title=\"Run program\" Type=\"run_program\" FilePath=\"/usr/bin/backup\" Parameters=\"--all\" Flags=\"6\"" })
            Assert.Contains(expected, state);
        // Fire panel failed, so its Alarm event is not imported.
        Assert.DoesNotContain("Title=\"Alarm\"", state);
    }

    [Fact]
    public void EventSourcesOfEveryTypeImportOrFail()
    {
        // The numbers after MOTION_DETECTED and VIDEO_LOST become delays 7 and 20. Every other
        // section is expected to fail, and failures are listed in file order.
        string folder = Folder(
            "[Camera 1]\nconfig=SERVER_DEVICE\nm=MOTION_DETECTED, 7\nl=VIDEO_LOST, 20\nr=VIDEO_RESTORED\ne=DEVICE_ERROR\n" +
            "[Operator desk]\nconfig=SERVER_DEVICE\nm=MOTION_DETECTED\n" +
            "[Program runner]\nconfig=COM_PORT, 1, 9600\n[Application log]\nconfig=TCP_CLIENT, host, 80\n[Test sequence]\nconfig=ORION_PROXY\n",
            "");
        var manager = StartEventManager();
        string[] failed;
        Import.ImportEvents(Path.Combine(folder, "EventService.cfg"), out failed);
        Assert.Equal(new[] { "Operator desk", "Program runner", "Application log", "Test sequence" }, failed);
        string state = SavedState();
        Assert.Contains("Title=\"Motion detected\" Type=\"motion_detected\" Edit=\"Rename\" Delay=\"7\"", state);
        Assert.Contains("Title=\"Video lost\" Type=\"video_lost\" Edit=\"Rename\" Delay=\"20\"", state);
        Assert.Contains("Type=\"error\"", state);

        // Camera 1 is the one server device: video lost without a delay fails, and so does an
        // unknown source type.
        File.WriteAllText(Path.Combine(folder, "EventService.cfg"), "[Camera 1]\nconfig=SERVER_DEVICE\nl=VIDEO_LOST\n[Test sequence]\nconfig=SOMETHING\n");
        Import.ImportEvents(Path.Combine(folder, "EventService.cfg"), out failed);
        Assert.Equal(new[] { "Camera 1", "Test sequence" }, failed);
        // A DIGITAL_INPUT entry fails the whole Camera 1 section.
        File.WriteAllText(Path.Combine(folder, "EventService.cfg"), "[Camera 1]\nconfig=SERVER_DEVICE\ni=DIGITAL_INPUT\n");
        Import.ImportEvents(Path.Combine(folder, "EventService.cfg"), out failed);
        Assert.Equal(new[] { "Camera 1" }, failed);
    }

    [Fact]
    public void CameraMappingsAddOrReuseTheCamerasActions()
    {
        // The events file is empty, so only mappings to the sample's existing events are imported.
        string folder = Folder("",
            "[Camera 1]\nMotion detected=PTZ_PRESET, Camera 1, 3\nVideo lost=SHOW_VIDEO, Camera 1, Camera 2\nVideo restored=EMERGENCY_REC, Camera 1, 45\n" +
            "Door=PTZ_PRESET, Camera 1, high\nGate=PTZ_PRESET, Camera 9, 1\nSiren=SOUND, loud\n" +
            "[Test sequence]\nEvery minute=EMERGENCY_REC\nNight check=EXECUTE_PROGRAM\nFire=EVENT_LOG, fire\n[Fire panel]\nAlarm=EVENT_LOG, fire\n");
        var manager = StartEventManager();
        string[] failed;
        Import.ImportActions(Path.Combine(folder, "EventService.cfg.automap"), out failed);
        // Failures come back as "section : entry" in file order; only Camera 1's first three
        // mappings pass.
        Assert.Equal(new[] { "Camera 1 : Door", "Camera 1 : Gate", "Camera 1 : Siren", "Test sequence : Every minute", "Test sequence : Night check", "Test sequence : Fire", "Fire panel : Alarm" }, failed);
        var map = manager.GetEventMap();
        // PTZ_PRESET with preset 3 adds a new go_preset action titled "Preset #3".
        Assert.Equal(new[] { "Preset #3" }, map.GetActionsForEvent("cam1.motion").Select(a => a.Title).Where(t => t.StartsWith("Preset")));
        // SHOW_VIDEO and EMERGENCY_REC reuse the camera's existing actions. The saved state below
        // shows them taking the new values: Camera 2 as the video source and 45 as the delay.
        Assert.Equal(new[] { "cam1.popup" }, map.GetActionsForEvent("cam1.lost").Select(a => a.Identifier));
        Assert.Equal(new[] { "cam1.rec" }, map.GetActionsForEvent("cam1.restored").Select(a => a.Identifier));
        string state = SavedState();
        Assert.Contains("Title=\"Pop up video\" Type=\"show_video\" Edit=\"Rename\" VideoSource=\"Camera 2\"", state);
        Assert.Contains("Title=\"Emergency recording\" Type=\"emergency_rec\" Edit=\"Rename\" Delay=\"45\"", state);
        Assert.Contains("Title=\"Preset #3\" Type=\"go_preset\" Preset=\"3\"", state);
        // No EVENT_LOG mapping was imported, so no action carries the text "fire".
        Assert.DoesNotContain("Text=\"fire\"", state);
    }
}
