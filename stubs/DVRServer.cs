// Stand-in declaration of the DVR server's type library (namespace DVRServer), which was not
// shipped: only the names that DVRServerTools uses, without members (it calls none) and
// without GUIDs (the files give none).
namespace DVRServer
{
    public interface IApplication { }

    public interface IComponentLeap { }

    public interface IModule { }

    public interface IServerContextEx { }

    public interface IThreadContextAware { }

    /// <summary>
    /// The server's context coclass; DVRServerTools passes it as an interface pointer.
    /// </summary>
    public interface CContext { }
}
