// Stand-in declarations of the DVR system's DVRServerEventsShared type library (the client's event
// manager), which was not shipped: only the names and members the event configurator uses. The
// stand-in DVR client (stubs/DVRClient) implements them.
using System.Collections.Generic;

namespace DVRServerEventsShared
{
    public enum TYPE_LIST
    {
        Creator = 0,
    }

    /// <summary>
    /// The configuration lists of a device. The two forms name them differently: each alias names
    /// the same list as the member it equals.
    /// </summary>
    public enum CONFIG_TYPE_LIST
    {
        CONFIG_TRIGGER = 0,
        CONFIG_OBSERVER = 1,
        CONFIG_ACTION = 2,
        EventCreator = CONFIG_TRIGGER,
        AllowConfigure = CONFIG_OBSERVER,
        ActionCreator = CONFIG_ACTION,
    }

    public enum EDIT_FLAG
    {
        Rename = 1,
        Remove = 2,
    }

    public enum EM_TYPE
    {
        // Event types
        motion_detected = 1001,
        video_lost = 1002,
        video_restored = 1003,
        digital_input = 1004,
        error = 1005,
        periodic = 1006,
        // Action types
        go_preset = 2001,
        show_video = 2002,
        emergency_rec = 2003,
        write_log = 2004,
        run_program = 2005,
        // Device types
        ApplicationLogWriter = 3001,
        RunProgram = 3002,
        Server = 3003,
        Test = 3004,
        Client = 3005,
        ComPort = 3006,
        TCPClient = 3007,
        MailNoticeSender = 3008,
    }

    public enum EM_DEVICES
    {
        event_log = EM_TYPE.ApplicationLogWriter,
    }

    public interface IClientEventManager
    {
        string ServerTitle { get; }
        IEMDevices GetDevices();
        IEMDeviceConfig GetDeviceConfig(IEMDevice device);
        IEMDeviceConfig CreateDeviceConfig(IEMType type);
        IEMDevice UpdateDevice(IEMDeviceConfig deviceConfig);
        void RemoveDevice(IEMDeviceConfig deviceConfig);
        IEMTypes GetTypes(TYPE_LIST typeList);
        IEMEventMap GetEventMap();
        void UpdateEventMap(IEMEventMap eventMap);
    }

    public interface IEMDevices : IEnumerable<IEMDevice>
    {
    }

    public interface IEMDevice
    {
        string Identifier { get; }
        string Title { get; }
        int Type { get; }
        IEnumerable<IEMEvent> Events { get; }
        IEnumerable<IEMAction> Actions { get; }
    }

    public interface IEMEvent
    {
        string Identifier { get; }
        string Title { get; }
        int Type { get; }
        int Status { get; }
        /// <summary>The owning device, whose Title is the event's parent title.</summary>
        IEMDevice ParentTitle { get; }
    }

    public interface IEMAction
    {
        string Identifier { get; }
        string Title { get; }
        int Type { get; }
        int Status { get; }
        IEMDevice ParentTitle { get; }
    }

    public interface IEMTypes : IEnumerable<IEMType>
    {
        int Count { get; }
    }

    public interface IEMType
    {
        int Type { get; }
        string Title { get; }
    }

    public interface IEMDeviceConfig
    {
        string Identifier { get; }
        string Title { get; set; }
        bool GetEditFlag(EDIT_FLAG flag);
        IEMTypes GetTypes(CONFIG_TYPE_LIST typeList);
        IEMEventConfig GetEventConfig(IEMEvent @event);
        IEMActionConfig GetActionConfig(IEMAction action);
        IEMEventConfig NewEvent(int type);
        IEMActionConfig NewAction(int type);
        void RemoveEvent(IEMEventConfig eventConfig);
        void RemoveAction(IEMActionConfig actionConfig);
    }

    public interface IEMEventConfig
    {
        string Identifier { get; }
        string Title { get; set; }
        bool GetEditFlag(EDIT_FLAG flag);
    }

    public interface IEMActionConfig
    {
        string Identifier { get; }
        string Title { get; set; }
        bool GetEditFlag(EDIT_FLAG flag);
    }

    public interface IEMClientDeviceConfig : IEMDeviceConfig
    {
        string ClientName { get; set; }
    }

    public interface IEMServerDeviceConfig : IEMDeviceConfig
    {
    }

    public interface IEMTestDeviceConfig : IEMDeviceConfig
    {
        int Delay { get; set; }
    }

    public interface IEMVideoMotionEventConfig : IEMEventConfig
    {
        int Delay { get; set; }
    }

    public interface IEMVideoLostEventConfig : IEMEventConfig
    {
        int Delay { get; set; }
    }

    public interface IEMDigitalInputEventConfig : IEMEventConfig
    {
    }

    public interface IEMPtzPresetActionConfig : IEMActionConfig
    {
        string Preset { get; set; }
    }

    public interface IEMPopupVideoActionConfig : IEMActionConfig
    {
        string VideoSource { get; set; }
    }

    public interface IEMRecordingActionConfig : IEMActionConfig
    {
        int Delay { get; set; }
    }

    public interface IEMApplicationLogActionConfig : IEMActionConfig
    {
        string Text { get; set; }
    }

    public interface IEMRunProgramActionConfig : IEMActionConfig
    {
        string FilePath { get; set; }
        string Parameters { get; set; }
        int Flags { get; set; }
    }

    public interface IEMEventMap
    {
        IEnumerable<IEMEventMapItem> Events { get; }
        IEnumerable<IEMEventMapItem> GetActionsForEvent(string eventId);
        int GetActionCountForEvent(string eventId);
        IEMEventMapItem AddEvent(IEMEvent @event);
        void RemoveEvent(string eventId);
        /// <summary>Adds the event too when it is not in the map yet.</summary>
        IEMEventMapItem AddAction(string eventId, IEMAction action);
        void RemoveAction(string eventId, string actionId);
    }

    public interface IEMEventMapItem
    {
        string Identifier { get; }
        string Title { get; }
        IEMDevice ParentTitle { get; }
    }
}
