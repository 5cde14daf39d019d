/*
 * Keeps one client event manager object, looked up by name among running objects, and passes
 * device, type and event map calls through to it. Initialize must run first, because every other
 * member uses the object it stores. Device configs, the device list and type lists are cached in
 * memory and handed back as the same stored references until they are dropped. Updating or
 * removing a device drops the device list and that device's config, and ClearCache drops all three
 * caches. Event map calls are never cached.
 */
using System.Collections.Generic;

using DVRServerEventsShared;
using DVRServerTools;

namespace Ralsavel.DVRClient.EventConfigurator
{
    static class EventManager
    {
        static IClientEventManager eventManager;

        /// <summary>
        /// Looks up the manager by the name passed on the command line and keeps it for the rest of
        /// the process.
        /// </summary>
        public static void Initialize(string eventManagerObjectName)
        {
            IRunningObjects ro = new CRunningObjectsClass();
            eventManager = (IClientEventManager)ro.GetRunningObject(eventManagerObjectName);
        }

        public static string ServerName
        {
            get { return eventManager.ServerTitle; }
        }

        /// <summary>
        /// Keyed by device identifier, so configs are matched by Identifier and not by object
        /// identity.
        /// </summary>
        static readonly Dictionary<string, IEMDeviceConfig> DeviceConfigCache = new Dictionary<string, IEMDeviceConfig>();
        static readonly Dictionary<TYPE_LIST, IEMTypes> TypeListCache = new Dictionary<TYPE_LIST, IEMTypes>();
        /// <summary>
        /// Null means the list has not been fetched yet or was dropped after a change.
        /// </summary>
        static IEMDevices deviceListCache = null;

        public static void ClearCache()
        {
            DeviceConfigCache.Clear();
            deviceListCache = null;
            TypeListCache.Clear();
        }

        /// <summary>
        /// The manager is asked only on the first request for an identifier; later calls return the
        /// stored object.
        /// </summary>
        public static IEMDeviceConfig GetDeviceConfig(IEMDevice device)
        {
            if (!DeviceConfigCache.ContainsKey(device.Identifier))
            {
                DeviceConfigCache[device.Identifier] = eventManager.GetDeviceConfig(device);
            }
            return DeviceConfigCache[device.Identifier];
        }

        public static IEMDeviceConfig CreateDeviceConfig(IEMType type)
        {
            return eventManager.CreateDeviceConfig(type);
        }

        /// <summary>
        /// Drops the cached list and this device's config before the manager call, so the next
        /// reads fetch fresh data. The type list cache is kept.
        /// </summary>
        public static IEMDevice UpdateDevice(IEMDeviceConfig deviceConfig)
        {
            deviceListCache = null;
            if (DeviceConfigCache.ContainsKey(deviceConfig.Identifier))
            {
                DeviceConfigCache.Remove(deviceConfig.Identifier);
            }
            return eventManager.UpdateDevice(deviceConfig);
        }

        public static void RemoveDevice(IEMDeviceConfig deviceConfig)
        {
            deviceListCache = null;
            if (DeviceConfigCache.ContainsKey(deviceConfig.Identifier))
            {
                DeviceConfigCache.Remove(deviceConfig.Identifier);
            }
            eventManager.RemoveDevice(deviceConfig);
        }

        public static IEMDevices GetDevices()
        {
            if (deviceListCache == null)
            {
                deviceListCache = eventManager.GetDevices();
            }
            return deviceListCache;
        }

        /// <summary>
        /// One entry per TYPE_LIST value, filled on first request and kept until ClearCache.
        /// </summary>
        public static IEMTypes GetTypes(TYPE_LIST typeList)
        {
            if (!TypeListCache.ContainsKey(typeList))
            {
                TypeListCache[typeList] = eventManager.GetTypes(typeList);
            }
            return TypeListCache[typeList];
        }

        public static IEMEventMap GetEventMap()
        {
            return eventManager.GetEventMap();
        }

        public static void UpdateEventMap(IEMEventMap eventMap)
        {
            eventManager.UpdateEventMap(eventMap);
        }
    }
}
