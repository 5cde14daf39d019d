/*
 * Declares empty interfaces for the server tools, plus IMotionState, the one interface here that
 * has a member. Implementing any of the others adds no obligations to a class. As declared here, a
 * reference typed as one of them exposes nothing beyond object's members.
 */
namespace DVRServerTools
{
    /// <summary>
    /// Interfaces of the server tools whose declarations (and GUIDs) are not in the files. They are
    /// plain interfaces with only the members that the classes implementing them need to compile;
    /// the classes declare the methods themselves.
    /// </summary>
    public interface IAudioSource { }
    public interface IAudioSourceControl { }
    public interface IAudioSourceInput { }
    public interface IAudioSourceSite { }
    public interface IBandwidthSubscriptionStreamFilter { }
    public interface IClassifiedPropertyPageInterfaceHandler { }
    public interface IComponent { }
    public interface IComponentDefaultTitle { }
    public interface IComponentDynamicLeaps { }
    public interface IComponentLeapNotifyTitle { }
    public interface IComponentManager { }
    public interface IComponents { }
    public interface IComponentSite { }
    public interface IConversionComponent { }
    public interface IConversionComponentLeap { }
    /// <summary>
    /// The detector-motion interfaces, their events and event-source interfaces, and the Leap
    /// counterparts are all empty. No member here ties an events interface to its source or to the
    /// detector.
    /// </summary>
    public interface IDetectorMotion { }
    public interface IDetectorMotionEvents { }
    public interface IDetectorMotionEventSource { }
    public interface IDetectorMotionLeap { }
    public interface IDetectorMotionLeapEvents { }
    public interface IDetectorMotionLeapEventSource { }
    public interface IDialogManageSchedule { }
    public interface IDirectShowAttachableAudioSource { }
    public interface IEventFilteredVideoFrameExporter { }
    public interface IIdentifier { }
    public interface IModuleConfiguration { }
    public interface IModuleInfrastructure { }
    /// <summary>
    /// IModuleInfrastructure2 does not extend IModuleInfrastructure, so a class must list both to
    /// be usable as either.
    /// </summary>
    public interface IModuleInfrastructure2 { }
    public interface IModuleSecurity { }
    public interface IModuleSecurityEvents { }
    /// <summary>
    /// IModuleSecurityEx likewise has no base interface, so implementing it does not make a class
    /// an IModuleSecurity.
    /// </summary>
    public interface IModuleSecurityEx { }
    public interface IModuleSecurityIdentities { }
    public interface IModuleSecurityThreadContextHelper { }

    /// <summary>
    /// Enabled is get-only, so code holding an IMotionState can read the flag but cannot set it
    /// through this interface. An implementing class may still add a setter or compute the value.
    /// </summary>
    public interface IMotionState
    {
        bool Enabled { get; }
    }

    public interface IPassThroughReformatHandler { }
    public interface IRecorderLeap { }
    public interface IReformatHandler { }
    public interface IReformatHandlerJpeg { }
    public interface IReformatHandlerMjpgMorgan { }
    public interface ISecurableObject { }
    public interface ITimeLapseVideoFrameExporter { }
    public interface IVideoFrameExporter { }
    public interface IVideoFrameExporterFileProfile { }
    public interface IVideoFrameExporterFtpFileProfile { }
    public interface IVideoFrameExporterLeap { }
    public interface IVideoFrameExporterProfile { }
}
