/*
 * Declares managed views of COM interfaces so that .NET code can call COM objects and can also be
 * called back by them. Every interface is marked ComImport, so no interface has a managed body,
 * and the runtime routes each call through COM interop to the object behind the interface pointer.
 * The interfaces link up through their parameters. IHostPing takes an IHostPingSink callback,
 * IExternalComponentManager and IExternalComponent accept pointers to each other, and
 * IExternalComponentManager.Subscribe registers an IExternalComponentManagerEventHandle receiver.
 * No method sets PreserveSig, so a failing HRESULT from the COM side surfaces as a managed
 * exception rather than a return code.
 */
namespace DVRServerTools {
	using System;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Dual automation interface: 4160 is TypeLibTypeFlags.FDual plus FOleAutomation, so Initialize
	/// can be reached early-bound by vtable slot or late-bound through IDispatch with DispId 1. It
	/// takes an IHostPingSink pointer, the host as a BSTR and the port as a 32-bit int. Initialize
	/// has no return value and no out parameter, so a caller that wants anything back gets it only
	/// through the sink object it supplies. Nothing in this declaration limits the port range; any
	/// int is passed through as given.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4160)))]
	[System.Runtime.InteropServices.GuidAttribute("342ED214-A8AF-491A-BF56-6E9BDA080569")]
	public interface IHostPing {
		
		// Automatically generated from IHostPing.Initialize
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IHostPingSink pSink, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sHost, [System.Runtime.InteropServices.InAttribute()] int nPort);
	}
	
	
	/// <summary>
	/// Callback contract that a managed class can implement and pass to IHostPing.Initialize, where
	/// the runtime exposes it to COM through a callable wrapper. OnCompleted receives nStatus and
	/// nTime as plain ints, copied in by value. A managed implementation must keep this GUID and
	/// DispId 1. COM callers find the interface by its id and the method by its slot or dispatch
	/// id, so changing either leaves the callback unreachable.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4160)))]
	[System.Runtime.InteropServices.GuidAttribute("8EC1113B-69ED-450B-8521-57234C8BF501")]
	public interface IHostPingSink {
		
		// Automatically generated from IHostPingSink.OnCompleted
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnCompleted([System.Runtime.InteropServices.InAttribute()] int nStatus, [System.Runtime.InteropServices.InAttribute()] int nTime);
	}
	
	
	/// <summary>
	/// IUnknown-based interface: InterfaceType 1 is ComInterfaceType.InterfaceIsIUnknown, so it has
	/// no IDispatch support, no DispIds, and every call binds by vtable slot in declaration order.
	/// Inserting, removing or reordering any of the nine methods shifts every later slot, and calls
	/// then land on the wrong COM function. Components are passed in as IExternalComponent pointers
	/// but looked up by a BSTR identifier in GetExternalComponent, which returns its result through
	/// an out parameter. Subscribe yields a uint cookie, and that cookie is the only argument
	/// Unsubscribe takes, so a subscriber has to keep it. GetExternalComponentIdentifiers returns a
	/// VARIANT as object, and its element type is not fixed here.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("7E5F6075-813D-4E97-8392-C89393A0DB2C")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(((System.Int16)(1)))]
	public interface IExternalComponentManager {
		
		// Automatically generated from IExternalComponentManager.RegisterExternalComponent
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RegisterExternalComponent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IExternalComponent pExternalComponent);
		
		// Automatically generated from IExternalComponentManager.UnregisterExternalComponent
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void UnregisterExternalComponent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IExternalComponent pExternalComponent);
		
		// Automatically generated from IExternalComponentManager.GetExternalComponent
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetExternalComponent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIdentifier, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IExternalComponent ppExternalComponent);
		
		// Automatically generated from IExternalComponentManager.OnExternalComponentDataUpdated
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnExternalComponentDataUpdated([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IExternalComponent pExternalComponent, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsPath);
		
		// Automatically generated from IExternalComponentManager.OnExternalComponentTitleChanged
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnExternalComponentTitleChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IExternalComponent pExternalComponent, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsTitle);
		
		// Automatically generated from IExternalComponentManager.Subscribe
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Subscribe([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IExternalComponentManagerEventHandle pHandle, out uint pnCookie);
		
		// Automatically generated from IExternalComponentManager.Unsubscribe
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Unsubscribe([System.Runtime.InteropServices.InAttribute()] uint nCookie);
		
		// Automatically generated from IExternalComponentManager.GetExternalComponentIdentifiers
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetExternalComponentIdentifiers([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvIdentifiers);
		
		// Automatically generated from IExternalComponentManager.OnExternalComponentEnabledChanged
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnExternalComponentEnabledChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IExternalComponent pExternalComponent, [System.Runtime.InteropServices.InAttribute()] bool vbEnabled);
	}
	
	
	/// <summary>
	/// Event receiver passed to IExternalComponentManager.Subscribe. It is IUnknown-based, so a
	/// managed implementation is called by slot in the order its four methods appear. Every
	/// callback here names the component only by its BSTR identifier, unlike the manager's On
	/// methods, which take an IExternalComponent pointer. A handler that needs the component object
	/// can fetch it with GetExternalComponent. vbEnabled is a bool with no MarshalAs, and COM
	/// interop maps such a bool to VARIANT_BOOL by default.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("820F179E-8CFA-40DB-935B-93FF25C53C0B")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(((System.Int16)(1)))]
	public interface IExternalComponentManagerEventHandle {
		
		// Automatically generated from IExternalComponentManagerEventHandle.OnRegisterExternalComponent
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnRegisterExternalComponent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIdentifier);
		
		// Automatically generated from IExternalComponentManagerEventHandle.OnUnregisterExternalComponent
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnUnregisterExternalComponent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIdentifier);
		
		// Automatically generated from IExternalComponentManagerEventHandle.OnExternalComponentTitleChanged
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnExternalComponentTitleChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIdentifier, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsTitle);
		
		// Automatically generated from IExternalComponentManagerEventHandle.OnExternalComponentEnabledChanged
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnExternalComponentEnabledChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIdentifier, [System.Runtime.InteropServices.InAttribute()] bool vbEnabled);
	}
	
	
	/// <summary>
	/// Dual automation interface whose DispIds run from 10 to 15 in declaration order.
	/// SetExternalComponentManager hands the component an IExternalComponentManager pointer, the
	/// counterpart of the manager's methods that receive IExternalComponent pointers. GetIdentifier
	/// and GetTitle return BSTRs, which the marshaler converts to managed strings and frees.
	/// GetDataValue and SetDataValue address data by a BSTR path and move values as VARIANTs. Each
	/// VARIANT type maps to the matching managed type, and VT_EMPTY maps to null.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4160)))]
	[System.Runtime.InteropServices.GuidAttribute("DA56DFD1-571B-4538-860F-F013A76BCCFE")]
	public interface IExternalComponent {
		
		// Automatically generated from IExternalComponent.SetExternalComponentManager
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetExternalComponentManager([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IExternalComponentManager pExternalComponentManager);
		
		// Automatically generated from IExternalComponent.UnregisterExternalComponent
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void UnregisterExternalComponent();
		
		// Automatically generated from IExternalComponent.GetIdentifier
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetIdentifier();
		
		// Automatically generated from IExternalComponent.GetTitle
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetTitle();
		
		// Automatically generated from IExternalComponent.GetDataValue
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object GetDataValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsPath);
		
		// Automatically generated from IExternalComponent.SetDataValue
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetDataValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsPath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vData);
	}
	
	
	/// <summary>
	/// Dual events interface whose only method, Completed, has DispId 1 and takes the same int pair
	/// as IHostPingSink.OnCompleted. The two interfaces have different GUIDs, so QueryInterface for
	/// one does not yield the other. A managed class that must serve both callers has to implement
	/// both interfaces.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4160)))]
	[System.Runtime.InteropServices.GuidAttribute("EC16084C-6637-4325-93E3-5C204D1B225E")]
	public interface IHostPingWindowEvents {
		
		// Automatically generated from IHostPingWindowEvents.Completed
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Completed([System.Runtime.InteropServices.InAttribute()] int nStatus, [System.Runtime.InteropServices.InAttribute()] int nTime);
	}
	
	
	/// <summary>
	/// Dual automation interface with DispIds 1, 2 and 7; late-bound callers must use these exact
	/// ids. Initialize takes the ping object as the class type DVRServerTools.CHostPing with
	/// UnmanagedType.Interface, so interop passes that class's default interface pointer, not an
	/// IHostPing pointer. nPort and nParentWindow are 32-bit ints, and bModal goes out as a
	/// VARIANT_BOOL by default. Terminate takes no arguments. SetFinalStatusText passes a single
	/// BSTR.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4160)))]
	[System.Runtime.InteropServices.GuidAttribute("706E6071-D2D9-411B-8757-E7951F61F7B3")]
	public interface IHostPingWindow {
		
		// Automatically generated from IHostPingWindow.Initialize
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DVRServerTools.CHostPing pHostPing, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sHost, [System.Runtime.InteropServices.InAttribute()] int nPort, [System.Runtime.InteropServices.InAttribute()] int nParentWindow, [System.Runtime.InteropServices.InAttribute()] bool bModal);
		
		// Automatically generated from IHostPingWindow.Terminate
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Terminate();
		
		// Automatically generated from IHostPingWindow.SetFinalStatusText
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFinalStatusText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sText);
	}
	
	
	/// <summary>
	/// Dual automation interface with a single method, DispId 1. Ping sends the host as a BSTR and
	/// the timeout as a uint, and returns a uint through the out parameter pnTime. If the call
	/// raises an exception from a failing HRESULT, C# leaves the caller's pnTime variable not
	/// definitely assigned, so it must not be read on that path.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4160)))]
	[System.Runtime.InteropServices.GuidAttribute("FC37FA76-B5E6-43A2-8074-08C355DE2423")]
	public interface IIcmpPing {
		
		// Automatically generated from IIcmpPing.Ping
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Ping([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sHost, [System.Runtime.InteropServices.InAttribute()] uint nTimeout, out uint pnTime);
	}
	
	
	/// <summary>
	/// IUnknown-only interface whose two methods are bound purely by vtable position. GetServerKey
	/// returns an int through an out parameter. CreateSession returns a raw IUnknown as object,
	/// which the caller receives as a runtime callable wrapper. Casting that wrapper to a specific
	/// COM interface performs a QueryInterface and throws InvalidCastException if the object does
	/// not support that interface.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("DB5AA0F6-C44C-4290-9B3B-C9111444BA64")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(((System.Int16)(1)))]
	public interface IModuleConfigurationDatabase {
		
		// Automatically generated from IModuleConfigurationDatabase.GetServerKey
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetServerKey(out int pnKey);
		
		// Automatically generated from IModuleConfigurationDatabase.CreateSession
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CreateSession([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppOpenRowsetUnknown);
	}
	
	
	/// <summary>
	/// Dual automation interface whose DispIds run from 1 to 10 in declaration order; it has two
	/// read-only properties followed by eight methods. Stop, Pause, StepBackward, StepForward and
	/// the two StreamingSeek methods take no arguments, and Play takes a double rate.
	/// GetCurrentSample returns four values through out parameters: a DateTime, which interop
	/// carries as an OLE DATE, int flags, and two VARIANTs, pvFormat and pvData. The managed types
	/// of pvFormat and pvData follow whatever VARIANT types the implementation fills in.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4160)))]
	[System.Runtime.InteropServices.GuidAttribute("5A8E5481-0633-4BE4-B4E1-13C7F3269708")]
	public interface IExternalStoredStreamReaderControl {
		
		// Automatically generated from IExternalStoredStreamReaderControl._reserved_Capabilities
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		int _reserved_Capabilities {
			// TypeLibFunc 64 is TypeLibFuncFlags.FHidden, which hides the getter in type-library
			// browsing. It can still be called early-bound by slot or late-bound by DispId 1.
			[System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(64)))]
			[System.Runtime.InteropServices.DispIdAttribute(1)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		// Automatically generated from IExternalStoredStreamReaderControl.InterfaceHandler
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		object InterfaceHandler {
			// The getter returns a VARIANT mapped to object. A COM object inside that VARIANT
			// arrives as a runtime callable wrapper, which the caller casts to the interface it
			// needs. The property has no setter, so it takes only one vtable slot.
			[System.Runtime.InteropServices.DispIdAttribute(2)]
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		// Automatically generated from IExternalStoredStreamReaderControl.Stop
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Stop();
		
		// Automatically generated from IExternalStoredStreamReaderControl.Play
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Play([System.Runtime.InteropServices.InAttribute()] double fRate);
		
		// Automatically generated from IExternalStoredStreamReaderControl.Pause
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Pause();
		
		// Automatically generated from IExternalStoredStreamReaderControl.GetCurrentSample
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetCurrentSample(out System.DateTime pfTime, out int pnFlags, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvFormat, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvData);
		
		// Automatically generated from IExternalStoredStreamReaderControl.StepBackward
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void StepBackward();
		
		// Automatically generated from IExternalStoredStreamReaderControl.StepForward
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void StepForward();
		
		// Automatically generated from IExternalStoredStreamReaderControl.StreamingSeekPrevious
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void StreamingSeekPrevious();
		
		// Automatically generated from IExternalStoredStreamReaderControl.StreamingSeekNext
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void StreamingSeekNext();
	}
	
	
	/// <summary>
	/// Dual automation interface with one method, DispId 1. SuggestPlayRate takes a double and
	/// returns a double. Because PreserveSig is not set, the COM-side retval out pointer appears
	/// here as the managed return value, and a failing HRESULT is thrown instead of returned.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4160)))]
	[System.Runtime.InteropServices.GuidAttribute("01E1C482-549A-4C59-BDBE-B8708144357C")]
	public interface IExternalStoredStreamReaderControlInterfaceHandler {
		
		// Automatically generated from IExternalStoredStreamReaderControlInterfaceHandler.SuggestPlayRate
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		double SuggestPlayRate([System.Runtime.InteropServices.InAttribute()] double fRequestedRate);
	}
	
	
	/// <summary>
	/// Dual automation interface with eight read-write properties, DispIds 1 to 8, followed by
	/// GetCapabilities and GetFrameSizes with DispIds 9 and 10. Brightness, Contrast, Saturation,
	/// Sharpness and Hue are plain ints, BW is a bool, and FrameSize and FrameQuality use the
	/// DVRServerTools types in their signatures. No range is declared for any int property; any
	/// bounds that apply belong to the implementing object.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4160)))]
	[System.Runtime.InteropServices.GuidAttribute("959ACB1D-4CBD-47E5-926F-8E1A98317209")]
	public interface IFrameControl {
		
		// Automatically generated from IFrameControl.Brightness
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		int Brightness {
			// Both accessors repeat DispId 1, which makes them the propget and propput of one
			// dispatch member. Early-bound, the getter takes the slot before the setter because it
			// is declared first.
			[System.Runtime.InteropServices.DispIdAttribute(1)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// The value parameter is marked In only, so the int is copied to the COM side and
			// nothing comes back through it.
			[System.Runtime.InteropServices.DispIdAttribute(1)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		
		// Automatically generated from IFrameControl.Contrast
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		int Contrast {
			// The getter and setter of every property here must stay in getter-then-setter order.
			// Swapping them swaps their vtable slots and breaks early-bound calls.
			[System.Runtime.InteropServices.DispIdAttribute(2)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// The setter sends a plain int by value. The interface declares no change event, so
			// another client sees a new value only by calling the getter again.
			[System.Runtime.InteropServices.DispIdAttribute(2)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		
		// Automatically generated from IFrameControl.Saturation
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		int Saturation {
			// Saturation's accessors take the two vtable slots right after Contrast's, under
			// DispId 3.
			[System.Runtime.InteropServices.DispIdAttribute(3)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(3)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		
		// Automatically generated from IFrameControl.Sharpness
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		int Sharpness {
			[System.Runtime.InteropServices.DispIdAttribute(4)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(4)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		
		// Automatically generated from IFrameControl.Hue
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		int Hue {
			// Hue follows the same accessor layout under DispId 5, taking the two slots before
			// BW's.
			[System.Runtime.InteropServices.DispIdAttribute(5)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(5)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		
		// Automatically generated from IFrameControl.BW
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		bool BW {
			[System.Runtime.InteropServices.DispIdAttribute(6)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// The bool value has no MarshalAs, so interop sends it as a VARIANT_BOOL: true becomes
			// -1 and false becomes 0.
			[System.Runtime.InteropServices.DispIdAttribute(6)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		
		// Automatically generated from IFrameControl.FrameSize
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		DVRServerTools.FRAMECONTROL_SIZE FrameSize {
			// The getter returns DVRServerTools.FRAMECONTROL_SIZE by value. Its layout is declared
			// elsewhere in the namespace and must match the COM type for values to round-trip.
			[System.Runtime.InteropServices.DispIdAttribute(7)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(7)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		
		// Automatically generated from IFrameControl.FrameQuality
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		DVRServerTools.FRAMECONTROL_QUALITY FrameQuality {
			// FrameQuality uses DispId 8, the last property id; GetCapabilities and GetFrameSizes
			// take the ids and slots that follow its two accessors.
			[System.Runtime.InteropServices.DispIdAttribute(8)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// The setter passes a DVRServerTools.FRAMECONTROL_QUALITY value in only; nothing comes
			// back through it.
			[System.Runtime.InteropServices.DispIdAttribute(8)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		
		// Automatically generated from IFrameControl.GetCapabilities
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.ComAliasNameAttribute("DVRServerTools.FRAMECONTROL_CAPABILITIES")]
		DVRServerTools.FRAMECONTROL_CAPABILITIES GetCapabilities();
		
		// Automatically generated from IFrameControl.GetFrameSizes
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.ComAliasNameAttribute("DVRServerTools.FRAMECONTROL_SIZES")]
		DVRServerTools.FRAMECONTROL_SIZES GetFrameSizes();
	}
	
	
	/// <summary>
	/// Dual automation interface with nine methods, DispIds 1 to 9, of which only SetModuleData
	/// takes an argument. GetHeapData, GetModuleData and GetDirtyObjects return VARIANTs as object,
	/// and SetModuleData accepts one, so a managed null is sent as VT_EMPTY. CreateProblemReport
	/// returns an IDispatch pointer as object, which can be called late-bound through dynamic or
	/// reflection. The other five methods neither take nor return anything, so a caller learns of
	/// their failure only through the exception raised for a failing HRESULT.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4160)))]
	[System.Runtime.InteropServices.GuidAttribute("2485A260-9102-4C4E-965E-B0C9759751C1")]
	public interface IModuleDebug {
		
		// Automatically generated from IModuleDebug.GetHeapData
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object GetHeapData();
		
		// Automatically generated from IModuleDebug.GetModuleData
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object GetModuleData();
		
		// Automatically generated from IModuleDebug.SetModuleData
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetModuleData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vData);
		
		// Automatically generated from IModuleDebug.GetDirtyObjects
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object GetDirtyObjects();
		
		// Automatically generated from IModuleDebug.ClearLogFiles
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ClearLogFiles();
		
		// Automatically generated from IModuleDebug.CreateProblemReport
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object CreateProblemReport();
		
		// Automatically generated from IModuleDebug.SaveHeapDumpData
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SaveHeapDumpData();
		
		// Automatically generated from IModuleDebug.InitiateSystemShutdownW
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void InitiateSystemShutdownW();
		
		// Automatically generated from IModuleDebug.AbortSystemShutdownW
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AbortSystemShutdownW();
	}
	
	
	/// <summary>
	/// Dual automation interface whose DispIds are 3 to 6, then 11 and 12. Late-bound callers must
	/// use exactly these ids, while early-bound calls follow vtable order, where the gaps have no
	/// effect. Activate and Deactivate share one signature, a bool flag sent as VARIANT_BOOL and an
	/// int timeout. GetConnections returns a VARIANT as object. GetSessionValue and SetSessionValue
	/// take a BSTR key and move the value as a VARIANT, so passing null to SetSessionValue sends
	/// VT_EMPTY.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4160)))]
	[System.Runtime.InteropServices.GuidAttribute("4A79CA05-B55B-4EEA-9FB0-FF30D7EA5B8C")]
	public interface IModuleCommunicationTcp {
		
		// Automatically generated from IModuleCommunicationTcp.MakePersistent
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MakePersistent();
		
		// Automatically generated from IModuleCommunicationTcp.GetConnections
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object GetConnections();
		
		// Automatically generated from IModuleCommunicationTcp.Activate
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Activate([System.Runtime.InteropServices.InAttribute()] bool bQuery, [System.Runtime.InteropServices.InAttribute()] int nTimeout);
		
		// Automatically generated from IModuleCommunicationTcp.Deactivate
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Deactivate([System.Runtime.InteropServices.InAttribute()] bool bQuery, [System.Runtime.InteropServices.InAttribute()] int nTimeout);
		
		// Automatically generated from IModuleCommunicationTcp.GetSessionValue
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object GetSessionValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sValue);
		
		// Automatically generated from IModuleCommunicationTcp.SetSessionValue
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetSessionValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sValue, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vValue);
	}
	
	
	/// <summary>
	/// Dual automation interface with DispIds 1 and 2. GetStoredStreams returns a VARIANT as
	/// object. CreateStoredStreamReader takes a BSTR identifier and returns a
	/// DVRServerTools.IStoredStreamReader pointer wrapped for managed use; a null interface pointer
	/// from the COM side becomes a null reference.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4160)))]
	[System.Runtime.InteropServices.GuidAttribute("F733A7FF-28A6-444C-82E9-B56EB053780B")]
	public interface IExternalStoredStream {
		
		// Automatically generated from IExternalStoredStream.GetStoredStreams
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object GetStoredStreams();
		
		// Automatically generated from IExternalStoredStream.CreateStoredStreamReader
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		DVRServerTools.IStoredStreamReader CreateStoredStreamReader([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIdentifier);
	}
}
