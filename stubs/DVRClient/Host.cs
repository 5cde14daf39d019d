// Part of the stand-in DVR client (see the README), not of the DVR system:
// it registers event managers as running objects and serves the COM creation of
// CRunningObjectsClass, through the class factory it registers with the stand-in ole32.dll.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using DVRServerTools;

namespace DVRClient
{
    public static class Host
    {
        const uint CLSCTX_LOCAL_SERVER = 4, REGCLS_MULTIPLEUSE = 1;
        static readonly object sync = new object();
        static ClassFactory factory;
        static int started;

        [DllImport("ole32.dll")]
        static extern int CoRegisterClassObject(ref Guid clsid, [MarshalAs(UnmanagedType.IUnknown)] object factory,
            uint context, uint flags, out uint cookie);

        /// <summary>The event manager the last Start loaded.</summary>
        public static ClientEventManager Manager { get; private set; }

        /// <summary>
        /// Loads an event manager from the data file, registers it as a running object and
        /// returns its name, the argument the configurator takes.
        /// </summary>
        public static string Start(string dataFilePath)
        {
            var manager = ClientEventManager.Load(dataFilePath);
            lock (sync)
            {
                if (factory == null)
                    factory = RegisterClassFactory();
                string name = "DVRClient.EventManager." + Process.GetCurrentProcess().Id + "." + ++started;
                RunningObjects.Register(name, manager);
                Manager = manager;
                return name;
            }
        }

        static ClassFactory RegisterClassFactory()
        {
            var created = new ClassFactory();
            Guid clsid = typeof(CRunningObjectsClass).GUID;
            Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, created, CLSCTX_LOCAL_SERVER, REGCLS_MULTIPLEUSE, out _));
            return created;
        }
    }

    /// <summary>The process's running objects, by name.</summary>
    public class RunningObjects : IRunningObjects
    {
        const int MK_E_UNAVAILABLE = unchecked((int)0x800401E3);
        static readonly Dictionary<string, object> objects = new Dictionary<string, object>();

        public static void Register(string name, object runningObject)
        {
            lock (objects)
                objects[name] = runningObject;
        }

        public object GetRunningObject(string sMonikerName)
        {
            lock (objects)
                return objects.TryGetValue(sMonikerName ?? "", out var found) ? found
                    : throw new COMException("No running object is named " + sMonikerName, MK_E_UNAVAILABLE);
        }
    }

    [ComImport, Guid("00000001-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IClassFactory
    {
        [PreserveSig]
        int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr instance);

        [PreserveSig]
        int LockServer(bool doLock);
    }

    /// <summary>Creates RunningObjects for CoCreateInstance of CRunningObjectsClass.</summary>
    class ClassFactory : IClassFactory
    {
        const int CLASS_E_NOAGGREGATION = unchecked((int)0x80040110);

        public int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr instance)
        {
            instance = IntPtr.Zero;
            if (outer != IntPtr.Zero)
                return CLASS_E_NOAGGREGATION;
            IntPtr unknown = Marshal.GetIUnknownForObject(new RunningObjects());
            try
            {
                return Marshal.QueryInterface(unknown, ref iid, out instance);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        public int LockServer(bool doLock) => 0;
    }
}
