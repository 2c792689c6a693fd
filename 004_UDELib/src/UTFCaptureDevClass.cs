/*
 * COM-imported wrapper that the runtime activates from the class GUID; its single extern method
 * hands native code a service-provider interface pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;

[ComImport]
[Guid("748C3F2C-EE5E-4444-9B1B-CFEC637BEC2D")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class UTFCaptureDevClass : IConfig, UTFCaptureDev
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetClientSite([In][MarshalAs(UnmanagedType.Interface)] IServiceProvider pIQueryService);
}
