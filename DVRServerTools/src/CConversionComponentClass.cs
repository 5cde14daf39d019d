/*
 * Exposes a creatable COM class whose members the runtime routes to the COM object registered
 * under its GUID. Its own members manage leaps: GetLeaps looks them up by a VARIANT of names,
 * AddLeaps takes a count and returns a VARIANT, and RemoveLeaps takes names again.
 */
namespace DVRServerTools {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///CConversionComponent Class
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0F08C32B-43E0-4DFC-A6C2-360F9BB0B64B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CConversionComponentClass : IComponent, CConversionComponent, IComponentDynamicLeaps, IConversionComponent {
        /// <summary>
        /// Both argument and result travel as VARIANTs, so the managed side sees plain objects and
        /// has to cast them to whatever the COM object puts inside.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetLeaps([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vNames);
        
        /// <summary>
        /// nCount goes across as a 32-bit int, and the result comes back as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object AddLeaps([System.Runtime.InteropServices.InAttribute()] int nCount);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveLeaps([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vNames);
    }
}
