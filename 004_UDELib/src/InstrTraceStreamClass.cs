/*
 * Follows the same pattern as InstrCaptureDevClass under a different GUID: a creatable COM class
 * whose only declared member, SetClientSite, hands an interface pointer to the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace UDELib
{
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("D40A796F-88CE-475F-99B1-9D50E0D25256")]
    public class InstrTraceStreamClass : IConfig, InstrTraceStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetClientSite([In] [MarshalAs(UnmanagedType.Interface)] IServiceProvider pIQueryService);
    }
}
