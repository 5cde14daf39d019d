// Part of the stand-in DVR client (see the README), not of the DVR system:
// an in-memory event manager that does the real work of IClientEventManager, loaded from and
// saved to the data file format (see sample.xml).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DVRServerEventsShared;

namespace DVRClient
{
    public class ClientEventManager : IClientEventManager
    {
        static readonly string[] ConfigListNames = { "CONFIG_TRIGGER", "CONFIG_OBSERVER", "CONFIG_ACTION" };

        readonly List<Device> devices = new List<Device>();
        readonly Types creatorTypes = new Types();
        readonly HashSet<string> usedIdentifiers = new HashSet<string>();
        EventMap eventMap;
        int lastIdentifier;

        public string ServerTitle { get; private set; }

        public IEMDevices GetDevices()
        {
            var list = new Devices();
            list.AddRange(devices);
            return list;
        }

        public IEMDeviceConfig GetDeviceConfig(IEMDevice device)
        {
            var committed = devices.Find(d => d.Identifier == device.Identifier)
                ?? throw new ArgumentException("No device has the identifier " + device.Identifier);
            var config = NewDeviceConfig(committed.Type, committed.TypeLists);
            config.CopyFrom(committed);
            config.EventConfigs.AddRange(committed.EventList.Select(e => DeviceConfig.CreateItem(e.Type, true).CopyFrom(e)));
            config.ActionConfigs.AddRange(committed.ActionList.Select(a => DeviceConfig.CreateItem(a.Type, false).CopyFrom(a)));
            return config;
        }

        /// <summary>A config for a new device, with its identifier; UpdateDevice adds the device.</summary>
        public IEMDeviceConfig CreateDeviceConfig(IEMType type)
        {
            var config = NewDeviceConfig(type.Type, (type as TypeEntry)?.TypeLists ?? new Dictionary<CONFIG_TYPE_LIST, Types>());
            config.Identifier = NewIdentifier();
            config.Type = type.Type;
            config.Title = type.Title;
            return config;
        }

        DeviceConfig NewDeviceConfig(int type, Dictionary<CONFIG_TYPE_LIST, Types> typeLists)
        {
            var config = DeviceConfig.Create(type);
            config.TypeLists = typeLists;
            config.Manager = this;
            return config;
        }

        /// <summary>
        /// Commits the config into its device (a new device if none has its identifier) and returns
        /// the device. The device object and the objects of the events and actions it keeps stay
        /// the same, so references held from before show the committed state.
        /// </summary>
        public IEMDevice UpdateDevice(IEMDeviceConfig deviceConfig)
        {
            var config = (DeviceConfig)deviceConfig;
            eventMap = CopyMap(eventMap); // the map keeps the last titles of what this removes
            var device = devices.Find(d => d.Identifier == config.Identifier);
            if (device == null)
                devices.Add(device = new Device());
            device.CopyFrom(config);
            device.TypeLists = config.TypeLists;
            device.EventList = Commit(device, device.EventList, config.EventConfigs);
            device.ActionList = Commit(device, device.ActionList, config.ActionConfigs);
            return device;
        }

        static List<T> Commit<T>(Device device, List<T> committed, List<Item> configs) where T : DeviceItem, new()
        {
            return configs.Select(c =>
            {
                var item = committed.Find(i => i.Identifier == c.Identifier) ?? new T();
                item.CopyFrom(c);
                item.Parent = device;
                return item;
            }).ToList();
        }

        /// <summary>Removes the device; its entries stay in the event map, which then shows them as missing.</summary>
        public void RemoveDevice(IEMDeviceConfig deviceConfig)
        {
            eventMap = CopyMap(eventMap);
            devices.RemoveAll(d => d.Identifier == deviceConfig.Identifier);
        }

        public IEMTypes GetTypes(TYPE_LIST typeList) => typeList == TYPE_LIST.Creator ? creatorTypes : new Types();

        public IEMEventMap GetEventMap() => CopyMap(eventMap);

        public void UpdateEventMap(IEMEventMap eventMap) => this.eventMap = CopyMap((EventMap)eventMap);

        internal Event FindEvent(string identifier) => devices.SelectMany(d => d.EventList).FirstOrDefault(e => e.Identifier == identifier);

        internal Action FindAction(string identifier) => devices.SelectMany(d => d.ActionList).FirstOrDefault(a => a.Identifier == identifier);

        /// <summary>An identifier that no item, config or map entry has had.</summary>
        internal string NewIdentifier()
        {
            string identifier;
            while (!usedIdentifiers.Add(identifier = "new" + ++lastIdentifier)) { }
            return identifier;
        }

        /// <summary>
        /// A deep copy of the map whose entries take the titles and devices of the events and
        /// actions that still exist; the others keep what they had.
        /// </summary>
        EventMap CopyMap(EventMap source)
        {
            var copy = new EventMap { Manager = this };
            foreach (var item in source.Items)
            {
                var live = FindEvent(item.Identifier);
                var added = EventMap.Add(copy.Items, item.Identifier, live?.Title ?? item.Title, live?.Parent ?? item.ParentTitle);
                foreach (var action in item.Actions)
                {
                    var liveAction = FindAction(action.Identifier);
                    EventMap.Add(added.Actions, action.Identifier, liveAction?.Title ?? action.Title, liveAction?.Parent ?? action.ParentTitle);
                }
            }
            return copy;
        }

        public static ClientEventManager Load(string dataFilePath)
        {
            var root = XElement.Load(dataFilePath);
            var manager = new ClientEventManager { ServerTitle = (string)root.Attribute("ServerTitle") ?? "" };
            manager.creatorTypes.AddRange(root.Elements("Types").SelectMany(ReadTypes));
            foreach (var x in root.Elements("Device"))
            {
                var device = manager.Read(x, new Device());
                device.TypeLists = ReadTypeLists(x);
                device.EventList = x.Elements("Event").Select(e => manager.Read(e, new Event { Parent = device })).ToList();
                device.ActionList = x.Elements("Action").Select(a => manager.Read(a, new Action { Parent = device })).ToList();
                manager.devices.Add(device);
            }
            var map = new EventMap();
            foreach (var x in root.Elements("Map").Elements("Event"))
            {
                var item = EventMap.Add(map.Items, manager.ReadMapItem(x, out var parent), (string)x.Attribute("Title"), parent);
                foreach (var a in x.Elements("Action"))
                    EventMap.Add(item.Actions, manager.ReadMapItem(a, out parent), (string)a.Attribute("Title"), parent);
            }
            manager.eventMap = manager.CopyMap(map);
            return manager;
        }

        string ReadMapItem(XElement x, out IEMDevice parent)
        {
            parent = new Device { Title = (string)x.Attribute("ParentTitle") ?? "" };
            var identifier = (string)x.Attribute("Id");
            usedIdentifiers.Add(identifier);
            return identifier;
        }

        T Read<T>(XElement x, T item) where T : Item
        {
            foreach (var attribute in x.Attributes())
            {
                string value = attribute.Value;
                switch (attribute.Name.LocalName)
                {
                    case "Id": item.Identifier = value; usedIdentifiers.Add(value); break;
                    case "Title": item.Title = value; break;
                    case "Type": item.Type = ParseType(value); break;
                    case "Status": item.Status = int.Parse(value); break;
                    case "Edit":
                        item.EditFlags = value.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries)
                            .Aggregate(0, (flags, name) => flags | (int)Enum.Parse(typeof(EDIT_FLAG), name));
                        break;
                    default: item.Properties[attribute.Name.LocalName] = value; break;
                }
            }
            return item;
        }

        static IEnumerable<TypeEntry> ReadTypes(XElement list) => list.Elements("Type").Select(t => new TypeEntry
        {
            Type = ParseType((string)t.Attribute("Type")),
            Title = (string)t.Attribute("Title") ?? "",
            TypeLists = ReadTypeLists(t),
        });

        static Dictionary<CONFIG_TYPE_LIST, Types> ReadTypeLists(XElement x)
        {
            var lists = new Dictionary<CONFIG_TYPE_LIST, Types>();
            foreach (var list in x.Elements("Types"))
            {
                var types = new Types();
                types.AddRange(ReadTypes(list));
                lists[(CONFIG_TYPE_LIST)Enum.Parse(typeof(CONFIG_TYPE_LIST), (string)list.Attribute("List"))] = types;
            }
            return lists;
        }

        static int ParseType(string type) => (int)Enum.Parse(typeof(EM_TYPE), type);

        internal static string TypeName(int type) => Enum.IsDefined(typeof(EM_TYPE), type) ? ((EM_TYPE)type).ToString() : type.ToString();

        /// <summary>Writes the state in the data file format (without an XML declaration).</summary>
        public void Save(TextWriter writer)
        {
            writer.WriteLine(new XElement("EventManager", new XAttribute("ServerTitle", ServerTitle),
                WriteTypes("Creator", creatorTypes),
                devices.Select(d => Write("Device", d, WriteTypeLists(d.TypeLists),
                    d.EventList.Select(e => Write("Event", e)), d.ActionList.Select(a => Write("Action", a)))),
                new XElement("Map", CopyMap(eventMap).Items.Select(e => WriteMapItem("Event", e, e.Actions.Select(a => WriteMapItem("Action", a)))))));
        }

        static XElement Write(string name, Item item, params object[] content) => new XElement(name,
            new XAttribute("Id", item.Identifier ?? ""), new XAttribute("Title", item.Title ?? ""), new XAttribute("Type", TypeName(item.Type)),
            item.Status == 1 ? null : new XAttribute("Status", item.Status),
            item.EditFlags == Item.AllEditFlags ? null : new XAttribute("Edit", string.Join(" ",
                new[] { EDIT_FLAG.Rename, EDIT_FLAG.Remove }.Where(f => (item.EditFlags & (int)f) != 0))),
            item.Properties.Select(p => new XAttribute(p.Key, p.Value)), content);

        static XElement WriteMapItem(string name, MapItem item, object content = null) => new XElement(name,
            new XAttribute("Id", item.Identifier), new XAttribute("Title", item.Title ?? ""), new XAttribute("ParentTitle", item.ParentTitle?.Title ?? ""), content);

        static XElement WriteTypes(string listName, IEnumerable<IEMType> types) => new XElement("Types", new XAttribute("List", listName),
            types.Cast<TypeEntry>().Select(t => new XElement("Type", new XAttribute("Type", TypeName(t.Type)), new XAttribute("Title", t.Title), WriteTypeLists(t.TypeLists))));

        static IEnumerable<XElement> WriteTypeLists(Dictionary<CONFIG_TYPE_LIST, Types> lists) =>
            lists.OrderBy(l => l.Key).Select(l => WriteTypes(ConfigListNames[(int)l.Key], l.Value));
    }
}
