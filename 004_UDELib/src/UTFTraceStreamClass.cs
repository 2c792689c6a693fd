/*
 * COM-imported wrapper with one extern method that passes a service-provider interface pointer to
 * the native object created from the class GUID.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;

[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[Guid("0F607C61-FD09-4065-A7E6-8C261AAA8434")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class UTFTraceStreamClass : IConfig, UTFTraceStream
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetClientSite(
    [In][MarshalAs(UnmanagedType.Interface)] IServiceProvider pIQueryService);
}
