/*
 * Imports a creatable COM class by its GUID. Its SetClientSite call runs in the native object,
 * which is reached only through IConfig and InstrCaptureDev.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace UDELib
{
    [ComImport, Guid("588A17EC-CF4A-4716-8FBB-33E4334882C4"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class InstrCaptureDevClass : IConfig, InstrCaptureDev
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetClientSite([In] [MarshalAs(UnmanagedType.Interface)] IServiceProvider pIQueryService);
    }
}
