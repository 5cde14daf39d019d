/*
 * Gives the client kit's classes a creatable managed face. Where an interface carries ComImport,
 * Guid and CoClass, `new` on the interface creates the class the attribute names and returns it as
 * that interface. Its members come from the default interface it derives from and, where one is
 * listed, from the events of an _Event interface. The remaining interfaces carry no attributes, so
 * they have no COM identity, cannot be created, and serve as parameter types.
 */
using System.Runtime.InteropServices;

namespace DVRClientKitModule
{
    // Coclass interfaces: the default interface's GUID, deriving from it and from the class's _Event interface.
    [ComImport, Guid("02B4DDBB-279D-42A2-B151-CB1C441787D0"), CoClass(typeof(CDVRClientKitClass))]
    public interface CDVRClientKit : IDVRClientKit, _DVRClientKitEvents_Event { }

    /// <summary>
    /// Derives from the default interface only, so a decoder offers no events to subscribe to.
    /// </summary>
    [ComImport, Guid("B8BF4337-5328-4302-82BD-580A35BFA08F"), CoClass(typeof(CClientKitDecoderClass))]
    public interface CClientKitDecoder : IClientKitDecoder { }

    [ComImport, Guid("4AEAA332-7EBE-4BB9-9266-3FE3886E5D6C"), CoClass(typeof(CLayoutClass))]
    public interface CLayout : ILayout { }

    [ComImport, Guid("85DF8D8A-C95B-4007-8F96-C4C1C0B2014E"), CoClass(typeof(CLayoutTourClass))]
    public interface CLayoutTour : ILayoutTour { }

    /// <summary>
    /// Adds the tours' events through ILayoutToursEvents_Event, which carries no ComEventInterface
    /// attribute and so names no provider for them.
    /// </summary>
    [ComImport, Guid("3818AAC8-B3D4-4441-80B1-5E4D389700EF"), CoClass(typeof(CLayoutToursClass))]
    public interface CLayoutTours : ILayoutTours, ILayoutToursEvents_Event { }

    [ComImport, Guid("4954C0F6-4D1C-4FE0-98ED-13B10253C35F"), CoClass(typeof(CLayoutsClass))]
    public interface CLayouts : ILayouts, ILayoutsEvents_Event { }

    [ComImport, Guid("AAB5172D-52D7-4F88-BF55-50971A6D6726"), CoClass(typeof(CScreenOverlayClass))]
    public interface CScreenOverlay : IScreenOverlay, _ScreenOverlayEvents_Event { }

    [ComImport, Guid("7A6B9595-2088-49D7-97C1-DE19A1559254"), CoClass(typeof(CServerClass))]
    public interface CServer : IServer, IServerEvents_Event { }

    // Neither a class nor a GUID of these is in the shipped files: plain interfaces.
    public interface CCkExternalEventRequest { }
    /// <summary>
    /// No members, so code holding one of these can pass it on but cannot call anything through it.
    /// </summary>
    public interface CCkExternalEventRequestFilters { }
    public interface CCkStoredStreamStitcher { }
    public interface ICkDownsampleFilter { }
    public interface ICkExternalArchive { }
    public interface ICkMediaDevice { }
    public interface ICkSample { }
    public interface ICkServer { }
    public interface ICkStoredStream { }
    public interface ICkStoredStreamExport { }
}
