// Stand-in declaration of the DVR codecs type library (namespace DVRCodecs), which was not shipped:
// only the names the client kit interop (Interop.DVRClientKitModule) uses. Its GUIDs are not in the
// shipped files, so these are plain interfaces.
namespace DVRCodecs
{
    public interface IDecodedSample { }

    public interface IDecodedSampleFactory { }

    /// <summary>Coclass interface of the factory that IClientKitDecoder2.CreateDecodedSampleFactory returns.</summary>
    public interface CDecodedSampleFactory : IDecodedSampleFactory { }
}
