/*
 * Declares COM interop contracts for a DVR server's securable objects and verbs, property-page
 * hooks, a storage helper with schedule profiles, and readers, seekers and helpers for stored
 * streams. None of these types hold managed logic: the runtime builds wrappers so each call goes
 * straight to a native object. Types are wired together through their signatures:
 * ISecurableObjectEx takes and returns an ISecurableVerbsEx, whose LookupByName yields an
 * ISecurableVerbEx. IStreamingHelper builds stored stream readers and hands out motion and
 * interval seekers for a given IStoredStreamReader, and an interval seeker takes an
 * IStoredStreamIntervalSeekerSink through its Sink property.
 */
namespace DVRServerTools
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System;

	/// <summary>
	/// Because the interface is declared IUnknown-only, callers reach it solely through the vtable,
	/// so the declaration order of the methods below is the slot order; reordering, inserting or
	/// removing a method shifts every later slot and makes calls land on the wrong native function.
	/// The three Check methods share one shape (a verb name in, a SECURABLEADMISSIONCHECKRESULT
	/// out) and differ only in the subject they check: a server context, the calling thread's
	/// context, or an identity.
	/// </summary>
	[Guid("729A0A58-80C5-405C-A756-7BC1A473A8F4")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISecurableObjectEx
	{
		/// <summary>
		/// The verb set passed here has the same ISecurableVerbsEx type that GetVerbs returns, and
		/// the administration verb name crosses as a null-terminated UTF-16 string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] ISecurableVerbsEx pSecurableVerbsEx, [In, MarshalAs(UnmanagedType.LPWStr)] string pszAdministrationVerbName, [In, MarshalAs(UnmanagedType.Interface)] DVRServerTools.ISecurableIdentitiesEx pSecurableIdentitiesEx);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetVerbs([MarshalAs(UnmanagedType.Interface)] out ISecurableVerbsEx ppSecurableVerbsEx);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetIdentities([In, MarshalAs(UnmanagedType.Interface)] DVRServerTools.ISecurableIdentitiesEx pSecurableIdentitiesEx);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAdmissions([In, MarshalAs(UnmanagedType.Interface)] DVRServerTools.ISecurableAdmissionsEx pSecurableAdmissionsEx);

		/// <summary>
		/// No method here uses PreserveSig, so the runtime turns a failing HRESULT into an
		/// exception, and pResult is only filled when the call returns normally.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CheckContext([In, MarshalAs(UnmanagedType.Interface)] DVRServer.IServerContextEx pContextEx, [In, MarshalAs(UnmanagedType.LPWStr)] string pszVerbName, out SECURABLEADMISSIONCHECKRESULT pResult);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CheckThreadContext([In, MarshalAs(UnmanagedType.LPWStr)] string pszVerbName, out SECURABLEADMISSIONCHECKRESULT pResult);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CheckIdentity([In, MarshalAs(UnmanagedType.Interface)] ISecurableIdentityEx pIdentityEx, [In, MarshalAs(UnmanagedType.LPWStr)] string pszVerbName, out SECURABLEADMISSIONCHECKRESULT pResult);
	}

	[Guid("C8AC3965-5F2F-4260-A100-F38C94EFCFD1")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface ISecurableVerbEx
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetName([MarshalAs(UnmanagedType.LPWStr)] out string ppszName);
	}

	/// <summary>
	/// With no InterfaceType attribute, a ComImport interface defaults to dual, so its vtable slots
	/// follow those of IDispatch and the DispId values are used for late-bound calls; the
	/// TypeLibType flags are only descriptive metadata.
	/// </summary>
	[Guid("25BC04A3-7013-4CB4-9500-ECE35345BDEA")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ISecurableVerbs : System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard new-enum id, and the custom marshaler wraps the native
		/// IEnumVARIANT as an IEnumerator, which lets foreach work over the collection. The `new`
		/// modifier hides IEnumerable.GetEnumerator so both routes reach this slot, and the
		/// marshaler type string has to resolve to a loadable assembly at run time or the call
		/// throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// The result is a VARIANT surfaced as object; its runtime type is decided natively, so
		/// callers must inspect it before casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAllItems();
	}

	/// <summary>
	/// Initialize and Add take the same triple: a names argument, a descriptions argument and a
	/// count.
	/// </summary>
	[Guid("66668893-81C8-4169-B409-6AA697E40E89")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface ISecurableVerbsEx
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In, MarshalAs(UnmanagedType.LPWStr)] ref string ppszNames, [In, MarshalAs(UnmanagedType.LPWStr)] ref string ppszDescriptions, [In] uint nCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In, MarshalAs(UnmanagedType.LPWStr)] ref string ppszNames, [In, MarshalAs(UnmanagedType.LPWStr)] ref string ppszDescriptions, [In] uint nCount);

		/// <summary>
		/// For an out LPWStr such as ISecurableVerbEx.GetName, the marshaler copies the native
		/// string into a managed string and frees the native buffer with CoTaskMemFree.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LookupByName([In, MarshalAs(UnmanagedType.LPWStr)] string pszName, [MarshalAs(UnmanagedType.Interface)] out ISecurableVerbEx ppSecurableVerbEx);
	}

	[Guid("45E8F7A8-3CFB-44E7-82B0-E777D2469068")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IServerControlPropertySheetTask
	{
		/// <summary>
		/// Both arguments are marshaled as IDispatch, so any managed object passed in must be
		/// visible to COM. DoModal takes the parent window as a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void Initialize([In, MarshalAs(UnmanagedType.IDispatch)] object pApplicationDispatch, [In, MarshalAs(UnmanagedType.IDispatch)] object pContextDispatch);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DoModal([In] int nParentWindow);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("F384CD86-36FA-4EA5-82C5-79F7D794D219")]
	[ComImport]
	public interface ISpecifyClassifiedPropertyPages
	{
		/// <summary>
		/// GetInterfaceHandler returns a class GUID together with a VARIANT of data, and
		/// SpecifyClassifiedPropertyPages answers for the PROPERTYPAGECLASS passed in with a page
		/// count and GUID output.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetInterfaceHandler(out Guid pClass, [MarshalAs(UnmanagedType.Struct)] out object pvData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SpecifyClassifiedPropertyPages([In] DVRServerTools.PROPERTYPAGECLASS Class, out uint pnPageCount, out Guid pPageClasses);
	}

	[Guid("BA42C75F-C033-4F9C-AC91-CDC1668B311D")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISpecifyMediaTypes
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SpecifyMediaType([In] ref byte pMediaType);
	}

	/// <summary>
	/// Initialize and Terminate bracket this helper's use. GetCount reports three counters whose
	/// names parallel the SetEnabled and SetUserEnabled setters, and the profile methods exchange
	/// CRecorderScheduleProfile objects as COM interfaces.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0E83E4C6-123E-4C13-BE96-95996A3E4F6B")]
	[ComImport]
	public interface IStorageHelper
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In, MarshalAs(UnmanagedType.IUnknown)] object pComponentLeapUnknown);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Terminate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCount(out uint pnCount, out uint pnEnabledCount, out uint pnUserEnabledCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Lookup([In, MarshalAs(UnmanagedType.BStr)] string sType, [MarshalAs(UnmanagedType.Interface)] out IRecorderLeap ppRecorderLeap);

		/// <summary>
		/// These flags are plain 32-bit ints rather than bool, so the marshaler passes the value
		/// through without conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetEnabled([In] int bEnabled);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetUserEnabled([In] int bUserEnabled);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateProfile([In, MarshalAs(UnmanagedType.Struct)] object vType, [MarshalAs(UnmanagedType.Interface)] out CRecorderScheduleProfile ppProfile);

		/// <summary>
		/// ApplyProfile and ApplyTemporaryProfile share their last parameter, a by-reference
		/// current profile; the temporary variant adds an int time before it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ApplyProfile([In, MarshalAs(UnmanagedType.Interface)] CRecorderScheduleProfile pProfile, [In, MarshalAs(UnmanagedType.Interface)] ref CRecorderScheduleProfile ppCurrentProfile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ApplyTemporaryProfile([In, MarshalAs(UnmanagedType.Interface)] CRecorderScheduleProfile pProfile, [In] int nTime, [In, MarshalAs(UnmanagedType.Interface)] ref CRecorderScheduleProfile ppCurrentProfile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CancelTemporaryProfile([In] int bApplyPrevious);
	}

	/// <summary>
	/// DateTime parameters in this file cross COM as OLE Automation DATE values, and the samples
	/// come back inside a single VARIANT.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("8913DFDB-3CF7-4161-82B1-07DF22F48EF7")]
	[ComImport]
	public interface IStoredAudioStreamReader
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void GetNextSamples([In] int nMaximalCount, [In] DateTime fMaximalRelativeTime, [MarshalAs(UnmanagedType.Struct)] out object pvSamples);
	}

	[Guid("63C129D6-9789-4939-B5B1-7CF6FE603D7D")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IStoredIntervalStreamReader
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DVRServerTools.IStoredStreamIntervalSeeker GetIntervalSeeker();
	}

	/// <summary>
	/// Sink, Time and TillTime have setters only, so callers cannot read them back through this
	/// interface. SeekNext takes a double break length, and Abort is the only other method.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("63CCEB25-05B3-4000-BCB4-2C4A64A77248")]
	[ComImport]
	public interface IStoredStreamIntervalSeeker
	{
		[DispId(1)]
		DVRServerTools.IStoredStreamIntervalSeekerSink Sink { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		[DispId(2)]
		DateTime Time { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }

		[DispId(3)]
		DateTime TillTime { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void SeekNext([In] double fBreakLength);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Abort();
	}

	/// <summary>
	/// The only method of the sink type delivers an int result plus beginning and ending times. A
	/// managed class implementing it must be COM visible so native code can call it through
	/// IDispatch.
	/// </summary>
	[Guid("AB33F1BB-DBD4-471C-A68F-5E3B2D35EE89")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IStoredStreamIntervalSeekerSink
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnSeekCompleted([In] int nResult, [In] DateTime fBeginning, [In] DateTime fEnding);
	}

	/// <summary>
	/// The stream identifiers arrive as one VARIANT, and the time range is bounded by fTimeSince
	/// and fTimeTill.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	[Guid("24108D9D-8AA2-4EAD-848C-01FB5894407A")]
	public interface IStoredStreamManager
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void DeleteStream([In, MarshalAs(UnmanagedType.Struct)] object vStreamIdentifiers, [In] DateTime fTimeSince, [In] DateTime fTimeTill);
	}

	[Guid("8DF68F3A-5D27-46C7-9CA5-E36189E815B7")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IStoredStreamMotionSeeker
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SeekNext([In, MarshalAs(UnmanagedType.Struct)] object vRegion);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SeekPrevious([In, MarshalAs(UnmanagedType.Struct)] object vRegion);
	}

	/// <summary>
	/// DispIds run from 1 to 13 in declaration order, and because the interface is dual, that same
	/// order also fixes the vtable slots after IDispatch.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("3E15439A-9DAE-4890-8E16-EAAA6F15020C")]
	[ComImport]
	public interface IStoredStreamReader
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void GetStreamIdentifier([MarshalAs(UnmanagedType.BStr)] out string psIdentifier);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Recede();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Refresh([In] DVRServerTools.READERREFRESHFLAGS Flags, [In, MarshalAs(UnmanagedType.Struct)] object vParameters);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void GetBoundaries(out DateTime pfTimeFirst, out DateTime pfTimeLast);

		/// <summary>
		/// Besides the count, the sample times and their flags come back as two separate VARIANTs.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSampleTimes([In] DateTime fTimeFrom, [In] DateTime fTimeTill, out int pnSampleCount, [MarshalAs(UnmanagedType.Struct)] out object pvSampleTimes, [MarshalAs(UnmanagedType.Struct)] out object pvSampleFlags);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SeekFirst();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SeekTime([In] DateTime fTime);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void SeekNext();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void SeekPrevious();

		/// <summary>
		/// The Ex seek variants take three int masks: an inversion mask, a mask of flags that must
		/// all be set, and a mask of which any one must be set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void SeekNextEx([In] int nInversionFlagMask, [In] int nAllRequiredFlags, [In] int nAnyRequiredFlags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void SeekPreviousEx([In] int nInversionFlagMask, [In] int nAllRequiredFlags, [In] int nAnyRequiredFlags);

		/// <summary>
		/// GetSampleFormat and GetSample share their first three out parameters; GetSample also
		/// returns the data VARIANT.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSampleFormat(out DateTime pfTime, out int pnFlags, [MarshalAs(UnmanagedType.Struct)] out object pvFormat);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSample(out DateTime pfTime, out int pnFlags, [MarshalAs(UnmanagedType.Struct)] out object pvFormat, [MarshalAs(UnmanagedType.Struct)] out object pvData);
	}

	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	[Guid("881A3E64-838F-492A-A020-EFBD951627E1")]
	public interface IStoredStreamStatistics
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetStreams();
	}

	/// <summary>
	/// This returns the same IStoredStreamMotionSeeker type that
	/// IStreamingHelper.GetStoredStreamMotionSeeker gives for a reader.
	/// </summary>
	[Guid("8020B1D8-B1C8-4926-8060-CB6D1379D812")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IStoredVideoMotionStreamReader
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DVRServerTools.IStoredStreamMotionSeeker GetMotionSeeker();
	}

	/// <summary>
	/// The first three methods take and return VARIANTs that hold whole sets of readers or samples,
	/// and the last two wrap a single IStoredStreamReader in a seeker.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("934ADFBF-F44B-46B9-B0DC-F7BFB5E6477F")]
	[ComImport]
	public interface IStreamingHelper
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object CreateStoredStreamReaders([In, MarshalAs(UnmanagedType.Struct)] object vInputStreamDatas);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetStoredStreamReaderSamples([In, MarshalAs(UnmanagedType.Struct)] object vStoredStreamReaders, [In] int nContainment);

		/// <summary>
		/// This differs from GetStoredStreamReaderSamples only by the extra vPosition VARIANT
		/// placed before the containment int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetSeekedStoredStreamReaderSamples([In, MarshalAs(UnmanagedType.Struct)] object vStoredStreamReaders, [In, MarshalAs(UnmanagedType.Struct)] object vPosition, [In] int nContainment);

		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		DVRServerTools.IStoredStreamMotionSeeker GetStoredStreamMotionSeeker([In, MarshalAs(UnmanagedType.Interface)] DVRServerTools.IStoredStreamReader pStoredStreamReader);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DVRServerTools.IStoredStreamIntervalSeeker GetStoredStreamIntervalSeeker([In, MarshalAs(UnmanagedType.Interface)] DVRServerTools.IStoredStreamReader pStoredStreamReader);
	}
}
