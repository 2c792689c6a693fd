// Declarations the breakpoint window (002) uses and the type library files here do not hold.
namespace UDELib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface DIUDEUtilities
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateObject([In, MarshalAs(UnmanagedType.BStr)] string bstrProgId, [In, MarshalAs(UnmanagedType.BStr)] string bstrParam);
    }
}
