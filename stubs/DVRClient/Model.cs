// Part of the stand-in DVR client (see the README), not of the DVR system:
// the devices, events, actions, configs, type lists and event map of its in-memory event manager.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using DVRServerEventsShared;

namespace DVRClient
{
    /// <summary>
    /// What every device, event and action carries, committed or in an editable config. Typed
    /// properties (Delay, ClientName, Text, ...) are kept by their data file attribute names.
    /// </summary>
    public abstract class Item
    {
        public const int AllEditFlags = (int)EDIT_FLAG.Rename | (int)EDIT_FLAG.Remove;

        public string Identifier { get; internal set; }
        public string Title { get; set; }
        public int Type { get; internal set; }
        public int Status { get; internal set; } = 1;
        internal int EditFlags = AllEditFlags;
        internal Dictionary<string, string> Properties = new Dictionary<string, string>();

        public bool GetEditFlag(EDIT_FLAG flag) => (EditFlags & (int)flag) != 0;

        /// <summary>The typed property of the calling property's name.</summary>
        protected string GetString([CallerMemberName] string name = null) => Properties.TryGetValue(name, out var v) ? v : "";
        protected int GetInt([CallerMemberName] string name = null) => Properties.ContainsKey(name) ? int.Parse(GetString(name), CultureInfo.InvariantCulture) : 0;
        protected void Set(object value, [CallerMemberName] string name = null) => Properties[name] = Convert.ToString(value, CultureInfo.InvariantCulture);

        internal Item CopyFrom(Item source)
        {
            Identifier = source.Identifier;
            Title = source.Title;
            Type = source.Type;
            Status = source.Status;
            EditFlags = source.EditFlags;
            Properties = new Dictionary<string, string>(source.Properties);
            return this;
        }
    }

    /// <summary>A committed device. UpdateDevice updates it and its events and actions in place.</summary>
    public class Device : Item, IEMDevice
    {
        internal List<Event> EventList = new List<Event>();
        internal List<Action> ActionList = new List<Action>();
        internal Dictionary<CONFIG_TYPE_LIST, Types> TypeLists = new Dictionary<CONFIG_TYPE_LIST, Types>();

        public IEnumerable<IEMEvent> Events => EventList.ToArray();
        public IEnumerable<IEMAction> Actions => ActionList.ToArray();
    }

    public abstract class DeviceItem : Item
    {
        internal Device Parent;
        public IEMDevice ParentTitle => Parent;
    }

    public class Event : DeviceItem, IEMEvent { }
    public class Action : DeviceItem, IEMAction { }
    public class Types : List<IEMType>, IEMTypes { }
    public class Devices : List<IEMDevice>, IEMDevices { }

    /// <summary>A type and its title; a creatable device type also holds its devices' type lists.</summary>
    public class TypeEntry : IEMType
    {
        public int Type { get; internal set; }
        public string Title { get; internal set; }
        internal Dictionary<CONFIG_TYPE_LIST, Types> TypeLists = new Dictionary<CONFIG_TYPE_LIST, Types>();
    }

    /// <summary>
    /// An editable copy of a device and of its events' and actions' configs; only
    /// IClientEventManager.UpdateDevice commits it.
    /// </summary>
    public class DeviceConfig : Item, IEMDeviceConfig
    {
        internal readonly List<Item> EventConfigs = new List<Item>();
        internal readonly List<Item> ActionConfigs = new List<Item>();
        internal Dictionary<CONFIG_TYPE_LIST, Types> TypeLists;
        internal ClientEventManager Manager;

        internal static DeviceConfig Create(int type)
        {
            switch ((EM_TYPE)type)
            {
                case EM_TYPE.Server: return new ServerDeviceConfig();
                case EM_TYPE.Test: return new TestDeviceConfig();
                case EM_TYPE.Client: return new ClientDeviceConfig();
                default: return new DeviceConfig();
            }
        }

        /// <summary>A config of the type's typed interface, if it has one.</summary>
        internal static Item CreateItem(int type, bool isEvent)
        {
            switch ((EM_TYPE)type)
            {
                case EM_TYPE.motion_detected:
                case EM_TYPE.video_restored: return new VideoMotionEventConfig();
                case EM_TYPE.video_lost: return new VideoLostEventConfig();
                case EM_TYPE.digital_input: return new DigitalInputEventConfig();
                case EM_TYPE.go_preset: return new PtzPresetActionConfig();
                case EM_TYPE.show_video: return new PopupVideoActionConfig();
                case EM_TYPE.emergency_rec: return new RecordingActionConfig();
                case EM_TYPE.write_log: return new ApplicationLogActionConfig();
                case EM_TYPE.run_program: return new RunProgramActionConfig();
                default: return isEvent ? new EventConfig() : (Item)new ActionConfig();
            }
        }

        public IEMTypes GetTypes(CONFIG_TYPE_LIST typeList) => TypeLists.TryGetValue(typeList, out var types) ? types : new Types();

        public IEMEventConfig GetEventConfig(IEMEvent @event) => (IEMEventConfig)EventConfigs.Find(c => c.Identifier == @event?.Identifier);

        public IEMActionConfig GetActionConfig(IEMAction action) => (IEMActionConfig)ActionConfigs.Find(c => c.Identifier == action?.Identifier);

        public IEMEventConfig NewEvent(int type) => (IEMEventConfig)New(EventConfigs, type, true, CONFIG_TYPE_LIST.CONFIG_TRIGGER);

        public IEMActionConfig NewAction(int type) => (IEMActionConfig)New(ActionConfigs, type, false, CONFIG_TYPE_LIST.CONFIG_ACTION);

        public void RemoveEvent(IEMEventConfig eventConfig) => EventConfigs.Remove(eventConfig as Item);

        public void RemoveAction(IEMActionConfig actionConfig) => ActionConfigs.Remove(actionConfig as Item);

        Item New(List<Item> configs, int type, bool isEvent, CONFIG_TYPE_LIST creator)
        {
            var item = CreateItem(type, isEvent);
            item.Identifier = Manager.NewIdentifier();
            item.Type = type;
            item.Title = new[] { creator, CONFIG_TYPE_LIST.CONFIG_OBSERVER }.SelectMany(GetTypes)
                .FirstOrDefault(t => t.Type == type)?.Title ?? ClientEventManager.TypeName(type);
            configs.Add(item);
            return item;
        }
    }

    public class ServerDeviceConfig : DeviceConfig, IEMServerDeviceConfig { }
    public class TestDeviceConfig : DeviceConfig, IEMTestDeviceConfig { public int Delay { get => GetInt(); set => Set(value); } }
    public class ClientDeviceConfig : DeviceConfig, IEMClientDeviceConfig { public string ClientName { get => GetString(); set => Set(value); } }
    public class EventConfig : Item, IEMEventConfig { }
    public class ActionConfig : Item, IEMActionConfig { }
    public class VideoMotionEventConfig : EventConfig, IEMVideoMotionEventConfig { public int Delay { get => GetInt(); set => Set(value); } }
    public class VideoLostEventConfig : EventConfig, IEMVideoLostEventConfig { public int Delay { get => GetInt(); set => Set(value); } }
    public class DigitalInputEventConfig : EventConfig, IEMDigitalInputEventConfig { }
    public class PtzPresetActionConfig : ActionConfig, IEMPtzPresetActionConfig { public string Preset { get => GetString(); set => Set(value); } }
    public class PopupVideoActionConfig : ActionConfig, IEMPopupVideoActionConfig { public string VideoSource { get => GetString(); set => Set(value); } }
    public class RecordingActionConfig : ActionConfig, IEMRecordingActionConfig { public int Delay { get => GetInt(); set => Set(value); } }
    public class ApplicationLogActionConfig : ActionConfig, IEMApplicationLogActionConfig { public string Text { get => GetString(); set => Set(value); } }

    public class RunProgramActionConfig : ActionConfig, IEMRunProgramActionConfig
    {
        public string FilePath { get => GetString(); set => Set(value); }
        public string Parameters { get => GetString(); set => Set(value); }
        public int Flags { get => GetInt(); set => Set(value); }
    }

    /// <summary>
    /// An event or action in the map. It keeps its own title and device (ParentTitle), so an
    /// entry whose event or action is gone still shows what it was.
    /// </summary>
    public class MapItem : IEMEventMapItem
    {
        public string Identifier { get; internal set; }
        public string Title { get; internal set; }
        public IEMDevice ParentTitle { get; internal set; }
        internal readonly List<MapItem> Actions = new List<MapItem>();
    }

    /// <summary>A copy of the event map; only IClientEventManager.UpdateEventMap commits it.</summary>
    public class EventMap : IEMEventMap
    {
        internal readonly List<MapItem> Items = new List<MapItem>();
        internal ClientEventManager Manager;

        public IEnumerable<IEMEventMapItem> Events => Items.ToArray();

        MapItem Find(string eventId) => Items.Find(i => i.Identifier == eventId);

        public IEnumerable<IEMEventMapItem> GetActionsForEvent(string eventId) => Find(eventId)?.Actions.ToArray() ?? new MapItem[0];

        public int GetActionCountForEvent(string eventId) => Find(eventId)?.Actions.Count ?? 0;

        public IEMEventMapItem AddEvent(IEMEvent @event) => Find(@event.Identifier) ?? Add(Items, @event.Identifier, @event.Title, @event.ParentTitle);

        public void RemoveEvent(string eventId) => Items.RemoveAll(i => i.Identifier == eventId);

        public IEMEventMapItem AddAction(string eventId, IEMAction action)
        {
            var item = Find(eventId) ?? (MapItem)AddEvent(Manager.FindEvent(eventId)
                ?? throw new ArgumentException("No event has the identifier " + eventId, nameof(eventId)));
            return item.Actions.Find(a => a.Identifier == action.Identifier)
                ?? Add(item.Actions, action.Identifier, action.Title, action.ParentTitle);
        }

        public void RemoveAction(string eventId, string actionId) => Find(eventId)?.Actions.RemoveAll(a => a.Identifier == actionId);

        internal static MapItem Add(List<MapItem> items, string identifier, string title, IEMDevice parent)
        {
            var item = new MapItem { Identifier = identifier, Title = title, ParentTitle = parent };
            items.Add(item);
            return item;
        }
    }
}
