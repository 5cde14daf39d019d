/*
 * Declares five creatable COM classes. Managed code creates each with new and then uses it through
 * the interfaces the class lists. No member has a managed body: every method and event accessor is
 * an extern InternalCall stub, and the runtime routes each call to the native object's
 * implementation of the matching interface member. Creation looks up the CLSID in each class's
 * Guid attribute, so the native server must be registered before any constructor runs. Arguments
 * cross as BSTR strings, VARIANTs or interface pointers, as each MarshalAs states, and two classes
 * also expose events through COM connection points.
 */
namespace DVRServerTools
{
    /// <summary>
    /// ComImport with the Guid below makes new CModuleConfigurationClass() call CoCreateInstance
    /// with that CLSID. If no server is registered for it, construction throws a COMException
    /// instead of returning an object, and changing the Guid breaks creation the same way.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("59FA0595-3DC9-4392-B2A1-0983273FAD61")]
    public class CModuleConfigurationClass : IModuleConfiguration, CModuleConfiguration, IModuleConfigurationDatabase
    {
        /// <summary>
        /// The key comes back through an out int. No method here uses PreserveSig, so a failing
        /// HRESULT from the native call is raised as an exception instead of being returned as a
        /// code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetServerKey(out int pnKey);
        /// <summary>
        /// The session arrives as a raw IUnknown held in an object. The caller must cast it to the
        /// COM interface it needs, and that cast runs QueryInterface, throwing InvalidCastException
        /// if the native object does not support the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateSession([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppOpenRowsetUnknown);
    }

    /// <summary>
    /// The DispId values on this class's members run from 1 to 9 in declaration order. IDispatch
    /// callers reach the members by these numbers, so the numbers must stay equal to the dispatch
    /// IDs the native type library assigns.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("2B9F2D34-810E-4990-AE71-9C51D89D5FE5")]
    public class CModuleDebugClass : IModuleDebug, CModuleDebug
    {
        /// <summary>
        /// UnmanagedType.Struct on the return marks the value as a VARIANT. The runtime converts it
        /// to a matching managed type, such as a string for VT_BSTR or an array for a SAFEARRAY, so
        /// callers must test the runtime type of the object they receive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetHeapData();
        /// <summary>
        /// This is also a VARIANT result, with the same Struct marshaling that SetModuleData below
        /// uses for its argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetModuleData();
        /// <summary>
        /// The In-only VARIANT is built from the managed object on the way to native code. Passing
        /// null sends a VT_EMPTY VARIANT, and a managed array becomes a SAFEARRAY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void SetModuleData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vData);
        /// <summary>
        /// The result is a VARIANT like the other getters here. If it holds a SAFEARRAY, it arrives
        /// as a managed array whose element type follows the array's VARTYPE.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetDirtyObjects();
        /// <summary>
        /// It takes no arguments and returns nothing, so the only outcome a caller can observe is
        /// an exception when the native HRESULT signals failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void ClearLogFiles();
        /// <summary>
        /// The result is an IDispatch pointer wrapped in an object. Its members are reachable late
        /// bound, for example through dynamic, or by casting to an interface the object supports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CreateProblemReport();
        /// <summary>
        /// Like ClearLogFiles, success is silent and failure surfaces only as an exception raised
        /// from the returned HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void SaveHeapDumpData();
        /// <summary>
        /// The method is parameterless, so any input it acts on comes from state held by the native
        /// object, not from this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void InitiateSystemShutdownW();
        /// <summary>
        /// It takes no arguments and returns no value, like the method above it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void AbortSystemShutdownW();
    }

    /// <summary>
    /// ComSourceInterfaces names the outgoing event interface as a string list in which each name
    /// ends with a null character and the list ends with one more. The runtime uses it to connect
    /// the StreamSubscribed and StreamUnsubscribed events below to the native object's connection
    /// point.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("DVRServerTools._ModuleInfrastructureEvents\0\0")]
    [System.Runtime.InteropServices.Guid("C0BAD164-D8BD-4942-8790-70F5183F28A1")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CModuleInfrastructureClass : IModuleInfrastructure, CModuleInfrastructure, _ModuleInfrastructureEvents_Event, IModuleInfrastructure2, IComponentSite, IExternalComponentManager
    {
        /// <summary>
        /// GetComponents, GetManager, GetStreams and CreateSubscription each appear twice in this
        /// class: once here with a DVRServer.CContext first argument and once further down without
        /// it. The two forms come from different listed interfaces, and C# picks between them by
        /// argument list alone. The context crosses as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IComponents GetComponents([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DVRServer.CContext pContext);
        /// <summary>
        /// Returns a typed IComponentManager. The runtime wraps the native pointer in a runtime
        /// callable wrapper, and a null pointer from the native side arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IComponentManager GetManager([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DVRServer.CContext pContext);
        /// <summary>
        /// The result is a BSTR that the marshaler copies into a managed string and then frees, so
        /// the caller owns no native memory afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetStreamGroups([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DVRServer.CContext pContext);
        /// <summary>
        /// One int goes in, and two values come back through out parameters: an int and a VARIANT.
        /// The VARIANT's managed type depends on what the native side stores in it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void GetStreams([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DVRServer.CContext pContext, [System.Runtime.InteropServices.In] int nKnownVersion, out int pnCurrentVersion, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvStreams);
        /// <summary>
        /// Returns ISubscription as a typed wrapper. The native reference is released when the
        /// wrapper is finalized, or earlier through Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ISubscription CreateSubscription([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DVRServer.CContext pContext);
        /// <summary>
        /// bSetThreadContext is a C# bool with no MarshalAs, so in a COM interface call it crosses
        /// as a VARIANT_BOOL. The name is sent as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IComponent GetComponent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DVRServer.CContext pContext, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, [System.Runtime.InteropServices.In] bool bSetThreadContext);
        /// <summary>
        /// This context-free twin carries no DispId, so the runtime reaches it only through the
        /// vtable slot of the interface that declares it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IComponents GetComponents();
        /// <summary>
        /// This is the context-free twin of the DispId 2 method and returns the same interface
        /// type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IComponentManager GetManager();
        /// <summary>
        /// It has the same int in, int out and VARIANT out shape as the context form above, without
        /// the context argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetStreams([System.Runtime.InteropServices.In] int nKnownVersion, out int pnCurrentVersion, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvStreams);
        /// <summary>
        /// This is the context-free twin of the DispId 5 method and also returns a typed
        /// ISubscription wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ISubscription CreateSubscription();
        /// <summary>
        /// Criteria go in as a VARIANT and results come back as one. A managed array passed as
        /// vCriteria is marshaled as a SAFEARRAY inside that VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object FindComponents([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vCriteria);
        /// <summary>
        /// It has the same VARIANT-in, VARIANT-out shape as FindComponents, and the same conversion
        /// rules apply to both values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object FindComponentLeaps([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vCriteria);
        /// <summary>
        /// This is a third method with the VARIANT criteria and VARIANT result shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetDigitalOutputs([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vCriteria);
        /// <summary>
        /// pszName is LPWStr, unlike the BStr strings elsewhere in this class. The native side
        /// therefore receives a null-terminated UTF-16 buffer with no length prefix, and a name
        /// that contains an embedded null character is cut at that point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnRenaming([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IComponent pComponent, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszName);
        /// <summary>
        /// If the argument is a managed object, the runtime exposes it through a COM callable
        /// wrapper, and that wrapper keeps the object alive while the native side holds a
        /// reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RegisterExternalComponent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IExternalComponent pExternalComponent);
        /// <summary>
        /// The runtime keeps one COM callable wrapper per managed object, so passing the same
        /// managed object here and to RegisterExternalComponent hands the native side the same
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterExternalComponent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IExternalComponent pExternalComponent);
        /// <summary>
        /// A BSTR identifier goes in, and the interface comes back through an out parameter instead
        /// of a return value. If the native side writes a null pointer, the out variable is null,
        /// and the caller must check for that.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetExternalComponent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIdentifier, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IExternalComponent ppExternalComponent);
        /// <summary>
        /// Passes the component as an interface pointer and the path as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnExternalComponentDataUpdated([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IExternalComponent pExternalComponent, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsPath);
        /// <summary>
        /// It has the same component-and-BSTR argument shape as OnExternalComponentDataUpdated,
        /// carrying a title string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnExternalComponentTitleChanged([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IExternalComponent pExternalComponent, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsTitle);
        /// <summary>
        /// The handle crosses as an interface pointer, and the native side writes a uint through
        /// pnCookie.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Subscribe([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IExternalComponentManagerEventHandle pHandle, out uint pnCookie);
        /// <summary>
        /// Takes a single uint, the same type that Subscribe writes out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Unsubscribe([System.Runtime.InteropServices.In] uint nCookie);
        /// <summary>
        /// The identifiers come back through an out VARIANT. If it holds a SAFEARRAY of strings, it
        /// arrives as a managed array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetExternalComponentIdentifiers([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvIdentifiers);
        /// <summary>
        /// vbEnabled has no MarshalAs, so it crosses as a VARIANT_BOOL, the COM default for bool in
        /// interface calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnExternalComponentEnabledChanged([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IExternalComponent pExternalComponent, [System.Runtime.InteropServices.In] bool vbEnabled);
        /// <summary>
        /// Adding a handler makes the runtime advise the connection point for the event interface
        /// named in ComSourceInterfaces, and removing the handler unadvises it. Handlers run on the
        /// thread the native object raises them from, subject to COM apartment rules.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ModuleInfrastructureEvents_StreamSubscribedEventHandler StreamSubscribed;
        /// <summary>
        /// This event is wired through the same connection point mechanism as StreamSubscribed.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ModuleInfrastructureEvents_StreamUnsubscribedEventHandler StreamUnsubscribed;
    }

    /// <summary>
    /// The class lists seven interfaces, two of them from the DVRServer namespace. A caller holding
    /// a reference of one interface type can cast it to another, and that cast runs QueryInterface
    /// on the native object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("2DDAFC3C-AEBC-4119-8616-DB094A5E199B")]
    [System.Runtime.InteropServices.ComSourceInterfaces("DVRServerTools._ModuleSecurityEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CModuleSecurityClass : IModuleSecurity, CModuleSecurity, _ModuleSecurityEvents_Event, IModuleSecurityEx, DVRServer.IModule, ISecurableObject, DVRServer.IThreadContextAware
    {
        /// <summary>
        /// It returns nothing, so a caller learns the outcome only from whether the call throws.
        /// Both strings cross as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void AuthorizeContext([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DVRServer.CContext pContext, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUsername, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPassword);
        /// <summary>
        /// The bool result is marshaled as a VARIANT_BOOL. sVerb is a single BSTR, while
        /// QueryPermissions below takes its verbs as one VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern bool QueryPermission([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DVRServer.CContext pContext, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUsername, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sVerb);
        /// <summary>
        /// vVerbs is a VARIANT, so a managed string array becomes a SAFEARRAY of BSTR. The result
        /// is another VARIANT whose managed type the caller must check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object QueryPermissions([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DVRServer.CContext pContext, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUsername, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vVerbs);
        /// <summary>
        /// This overloads the out-parameter GetIdentities below, which takes no context and returns
        /// a different interface type, ISecurableIdentitiesEx. Each overload comes from a different
        /// interface on this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IModuleSecurityIdentities GetIdentities([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DVRServer.CContext pContext);
        /// <summary>
        /// It takes no arguments and returns no value, so failure is visible only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void MakePersistent();
        /// <summary>
        /// It takes the same username and password BSTR pair as AuthorizeContext but no context
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void QueryAuthorization([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUsername, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPassword);
        /// <summary>
        /// pvNonce is the only ref VARIANT in the class and is marked both In and Out. The caller's
        /// value is sent, and on return the variable holds whatever VARIANT the native side wrote,
        /// so it must be read again after the call. The other three VARIANTs are In only, and a
        /// managed byte array among them travels as a SAFEARRAY of unsigned bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void QueryAuthorizationEx([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUsername, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vMethod, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvNonce, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vClientNonce, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vPasswordDigest);
        /// <summary>
        /// pObject is marshaled as IUnknown, so any COM object can be passed. A managed object is
        /// wrapped in a COM callable wrapper first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object QueryObjectPermissions([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pObject, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUsername, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vVerbs);
        /// <summary>
        /// It takes the same three arguments as AuthorizeContext plus a trailing VARIANT. Passing
        /// null for vParameters sends VT_EMPTY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void AuthorizeContext2([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DVRServer.CContext pContext, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUsername, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPassword, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vParameters);
        /// <summary>
        /// This context-free overload returns its interface through an out parameter instead of as
        /// the return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetIdentities([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISecurableIdentitiesEx ppIdentities);
        /// <summary>
        /// The context comes back as a typed DVRServer.IServerContextEx wrapper through an out
        /// parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetServerContext([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out DVRServer.IServerContextEx ppContext);
        /// <summary>
        /// The enum out parameter crosses as its underlying integer, so a value the native side
        /// writes that is not a named member still arrives unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPersistentStateType(out MODULESECURITYPERSISTENTSTATETYPE pPersistentStateType);
        /// <summary>
        /// The capabilities come back through an out VARIANT, with the same type-testing needs as
        /// the other VARIANT results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCapabilities([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvCapabilities);
        /// <summary>
        /// SpecialName marks this method as a property getter accessor that matches the Name
        /// property of an implemented interface. The value comes back as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name();
        /// <summary>
        /// This is another getter accessor marked SpecialName. It returns a typed
        /// DVRServer.IApplication wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DVRServer.IApplication get_Application();
        /// <summary>
        /// The application crosses as an interface pointer. If the argument is a managed object, it
        /// is wrapped in a COM callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DVRServer.IApplication pApplication);
        /// <summary>
        /// It takes no arguments, and failure is visible only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        /// <summary>
        /// The interface identifier is passed by ref, so it crosses as a pointer to the GUID, the
        /// REFIID form COM uses. The result is an IDispatch pointer wrapped as an object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object SetInterfaceThreadContext([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DVRServer.CContext pContext, [System.Runtime.InteropServices.In] ref System.Guid pInterfaceIdentifier);
        /// <summary>
        /// The source is marshaled as an IDispatch pointer rather than a typed interface. The GUID
        /// uses the same by-ref REFIID form as SetInterfaceThreadContext.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CopyInterfaceThreadContext([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pSourceThreadContextAwareObject, [System.Runtime.InteropServices.In] ref System.Guid pInterfaceIdentifier);
        /// <summary>
        /// Adding or removing a handler advises or unadvises the connection point for the event
        /// interface named in this class's ComSourceInterfaces.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ModuleSecurityEvents_ContextAuthorizedEventHandler ContextAuthorized;
    }

    /// <summary>
    /// This class is created through its own CLSID in the same way as the others and exposes one
    /// method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("51C6489B-F78A-4C58-A817-DC87917249F4")]
    public class CModuleSecurityThreadContextHelperClass : IModuleSecurityThreadContextHelper, CModuleSecurityThreadContextHelper
    {
        /// <summary>
        /// It takes one verb name as a BSTR and returns no value, so the only result a caller sees
        /// is whether it throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryGlobalPermission([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sVerbName);
    }
}
