/*
 * Loads a model from a file whose name is passed as a BSTR and unloads it again; with no
 * InterfaceType given, the interface defaults to dual.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;

[ComImport]
[Guid("B5603962-ADEA-4E7D-96FC-C746ED8F5E02")]
[TypeLibType((short) (TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
public interface IOrtiTableControl
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void LoadOrtiFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void UnloadOrtiModel();
}
