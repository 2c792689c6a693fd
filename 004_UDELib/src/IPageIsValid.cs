/*
 * Answers whether the page with the given int number is valid, returning a bool from a single COM
 * call.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;


[ComImport]
[Guid("B74D20F8-049F-4A50-A9E9-751B80457CA7")]
[TypeLibType((short) (TypeLibTypeFlags.FOleAutomation))]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IPageIsValid
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool PageIsValid([In] int lPage);
}
