/*
 * Declares a COM dual interface that looks up a window by name, sends a message to a window and
 * exposes a generic ExecTestFunction, all carried out by the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("F741232A-5635-4E82-B0DC-472267337A99")]
    public interface DIUDEGuiTestUtility
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        int FindWindowByName([In, MarshalAs(UnmanagedType.BStr)] string Name, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Class);

        /// <summary>
        /// lHwnd takes the same int form that FindWindowByName returns; all four arguments are
        /// 32-bit ints marshaled by value.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SendMessageToWindow([In] int lHwnd, [In] int lMsg, [In] int wParam, [In] int lParam);

        [DispId(99)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
    }
}
