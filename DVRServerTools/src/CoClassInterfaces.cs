/*
 * Declares the managed coclass interfaces of the server tools' classes. An interface with
 * ComImport, Guid and CoClass lets `new` on it create the named class and gives access to the
 * default interface's members and, where it derives from one, to an _Event interface's events. An
 * interface without those attributes only combines the interfaces it derives from and cannot be
 * created. Several classes share one default interface and so one GUID, and in that case only the
 * CoClass attribute tells them apart.
 */
namespace DVRServerTools
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces, as tlbimp declares them: each takes the GUID of its class's default
    /// interface (the first one the class lists) and derives from it and from the class's event
    /// interface, so `new` on it creates the class. Where the files do not give the default
    /// interface's GUID, the coclass interface is a plain interface.
    /// </summary>
    [ComImport, Guid("7D5DA30E-76D0-4CA9-8DF9-046B395D0A1E"), CoClass(typeof(CBandwidthSubscriptionStreamFilterClass))]
    public interface CBandwidthSubscriptionStreamFilter : ISubscriptionStreamFilter { }

    /// <summary>
    /// Carries no attributes, so it names no class to create and offers only IComponent's members.
    /// </summary>
    public interface CConversionComponent : IComponent { }

    /// <summary>
    /// Takes IComponentLeap from the DVRServer namespace, not from DVRServerTools, and adds the
    /// sample source events.
    /// </summary>
    public interface CConversionComponentLeap : DVRServer.IComponentLeap, ISampleSourceEvents_Event { }

    public interface CDetectorMotion : IComponent, _DetectorMotionEvents_Event { }

    public interface CDetectorMotionLeap : DVRServer.IComponentLeap, _DetectorMotionLeapEvents_Event { }

    public interface CDetectorMotionLeapInterfaceHandler : IClassifiedPropertyPageInterfaceHandler { }

    public interface CDialogManageSchedule : IDialogManageSchedule { }

    public interface CDirectShowAttachableAudioSource : IAudioSource { }

    [ComImport, Guid("342ED214-A8AF-491A-BF56-6E9BDA080569"), CoClass(typeof(CHostPingClass))]
    public interface CHostPing : IHostPing { }

    /// <summary>
    /// Derives from _HostPingWindowEvents_Event, whose ComEventInterface attribute routes a
    /// Completed handler added here to its provider.
    /// </summary>
    [ComImport, Guid("706E6071-D2D9-411B-8757-E7951F61F7B3"), CoClass(typeof(CHostPingWindowClass))]
    public interface CHostPingWindow : IHostPingWindow, _HostPingWindowEvents_Event { }

    [ComImport, Guid("FC37FA76-B5E6-43A2-8074-08C355DE2423"), CoClass(typeof(CIcmpPingClass))]
    public interface CIcmpPing : IIcmpPing { }

    public interface CModuleCommunicationTcp : IModuleSecurityEvents { }

    public interface CModuleConfiguration : IModuleConfiguration { }

    [ComImport, Guid("2485A260-9102-4C4E-965E-B0C9759751C1"), CoClass(typeof(CModuleDebugClass))]
    public interface CModuleDebug : IModuleDebug { }

    public interface CModuleInfrastructure : IModuleInfrastructure, _ModuleInfrastructureEvents_Event { }

    public interface CModuleSecurity : IModuleSecurity, _ModuleSecurityEvents_Event { }

    public interface CModuleSecurityThreadContextHelper : IModuleSecurityThreadContextHelper { }

    public interface CReformatHandlerMjpgMorgan : IReformatHandler { }

    public interface CReformatHandlerMjpgMorganInterfaceHandler : IClassifiedPropertyPageInterfaceHandler { }

    /// <summary>
    /// Shares its GUID with CBandwidthSubscriptionStreamFilter and
    /// CTimeLapseSubscriptionStreamFilter because all three take ISubscriptionStreamFilter as their
    /// default interface. `new CReformatSubscriptionStreamFilter()` still creates
    /// CReformatSubscriptionStreamFilterClass, because of its CoClass attribute.
    /// </summary>
    [ComImport, Guid("7D5DA30E-76D0-4CA9-8DF9-046B395D0A1E"), CoClass(typeof(CReformatSubscriptionStreamFilterClass))]
    public interface CReformatSubscriptionStreamFilter : ISubscriptionStreamFilter { }

    [ComImport, Guid("11FE4192-9722-40A7-ABE3-0E4BC9AD0E3F"), CoClass(typeof(CRunningObjectsClass))]
    public interface CRunningObjects : IRunningObjects { }

    [ComImport, Guid("75F56202-CC19-4679-8F45-438EC873AC4C"), CoClass(typeof(CSampleClass))]
    public interface CSample : ISample { }

    /// <summary>
    /// Has the same GUID as CSample, since both have ISample as their default interface, but its
    /// CoClass attribute makes `new` create CSampleProxyClass instead of CSampleClass.
    /// </summary>
    [ComImport, Guid("75F56202-CC19-4679-8F45-438EC873AC4C"), CoClass(typeof(CSampleProxyClass))]
    public interface CSampleProxy : ISample { }

    /// <summary>
    /// The only sample coclass interface here that also exposes an event, OnStarvation, through
    /// ISamplesEvents_Event.
    /// </summary>
    [ComImport, Guid("1CA54662-1C9E-45AE-8105-99608A88C0B0"), CoClass(typeof(CSamplesClass))]
    public interface CSamples : ISamples, ISamplesEvents_Event { }

    public interface CSecondChanceJpegReformatHandler : IReformatHandler { }

    public interface CSecondChanceJpegReformatHandlerInterfaceHandler : IClassifiedPropertyPageInterfaceHandler { }

    public interface CSecondChanceLxjpReformatHandler : IReformatHandler { }

    /// <summary>
    /// Its default interface is ISubscriptionStreamEventFilter, not ISubscriptionStreamFilter,
    /// hence a GUID different from the three stream filters.
    /// </summary>
    [ComImport, Guid("0968F2B8-2A61-436B-8FE3-5956AAAF2887"), CoClass(typeof(CSecondarySubscriptionStreamEventFilterClass))]
    public interface CSecondarySubscriptionStreamEventFilter : ISubscriptionStreamEventFilter { }

    [ComImport, Guid("7D5DA30E-76D0-4CA9-8DF9-046B395D0A1E"), CoClass(typeof(CTimeLapseSubscriptionStreamFilterClass))]
    public interface CTimeLapseSubscriptionStreamFilter : ISubscriptionStreamFilter { }

    public interface CVideoFrameExporter : IComponent { }

    public interface CVideoFrameExporterFileProfile : IVideoFrameExporterProfile { }

    public interface CVideoFrameExporterFtpFileProfile : IVideoFrameExporterProfile { }

    public interface CVideoFrameExporterLeap : DVRServer.IComponentLeap { }

    [ComImport, Guid("5A944DE6-63D9-431D-8CD1-5CEE6335D61D"), CoClass(typeof(CVideoLossHelperClass))]
    public interface CVideoLossHelper : IVideoLossHelper { }

    [ComImport, Guid("82F8E55B-B45B-438B-B119-4392EEECB2FA"), CoClass(typeof(CVideoMotionHelperClass))]
    public interface CVideoMotionHelper : IVideoMotionHelper { }

    [ComImport, Guid("9C0DB647-8477-456B-85AA-BF4B19161A81"), CoClass(typeof(CVideoSourceSetupClass))]
    public interface CVideoSourceSetup : IVideoSourceSetup { }

    public interface CWatchdogComponentLeap : DVRServer.IComponentLeap { }

    [ComImport, Guid("BD843B14-C0BF-48E5-A204-26F098DD67B5"), CoClass(typeof(CWatchdogModuleClass))]
    public interface CWatchdogModule : IWatchdogModule { }
    /// <summary>
    /// Coclass interfaces named as parameter types only; their classes are not in the files.
    /// </summary>
    public interface CRecorderScheduleProfile { }

    /// <summary>
    /// No members, so a parameter of this type can only be passed on through this declaration.
    /// </summary>
    public interface CSecurableAdmission { }

    public interface CSecurableVerb { }
}
