/*
 * Declares a managed proxy for a creatable COM file-profile class. Its one shown method returns a
 * writer through an out parameter. Other profile members come through the listed interfaces.
 */
namespace DVRServerTools
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface((short) 0), Guid("227D9EED-168F-4BF0-BFE5-24088FC5B554"), ComImport, TypeLibType((short) 2)]
    public class CVideoFrameExporterFileProfileClass : IVideoFrameExporterProfile, CVideoFrameExporterFileProfile, IVideoFrameExporterProfileEx, IVideoFrameExporterFileProfile
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateWriter([MarshalAs(UnmanagedType.Interface)] out IVideoFrameExporterWriter ppWriter);
    }
}
