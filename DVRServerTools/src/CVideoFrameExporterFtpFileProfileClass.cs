/*
 * Declares a managed proxy for a creatable COM FTP file-profile class. Its one shown method
 * returns a writer through an out parameter. Other members come through the listed interfaces.
 */
namespace DVRServerTools
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface((short) 0), TypeLibType((short) 2), Guid("9BC673DA-FB58-497A-AA3F-8F448F338D08")]
    public class CVideoFrameExporterFtpFileProfileClass : IVideoFrameExporterProfile, CVideoFrameExporterFtpFileProfile, IVideoFrameExporterProfileEx, IVideoFrameExporterFtpFileProfile
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateWriter([MarshalAs(UnmanagedType.Interface)] out IVideoFrameExporterWriter ppWriter);
    }
}
