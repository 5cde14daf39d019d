// Stand-in declaration of the DVR server's type library (namespace DVRServer), which was not
// shipped: only the names that 003_DVRServerTools uses, without members (003 calls none) and
// without GUIDs (the files give none).
namespace DVRServer
{
    public interface IApplication { }

    public interface IComponentLeap { }

    public interface IModule { }

    public interface IServerContextEx { }

    public interface IThreadContextAware { }

    /// <summary>
    /// The server's context coclass; 003 passes it as an interface pointer.
    /// </summary>
    public interface CContext { }
}
