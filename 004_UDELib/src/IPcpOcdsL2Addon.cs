/*
 * Redeclares Start, Stop and ClearTrace from ITraceAddon with new so this interface lays them out
 * itself; their explicit DispIds 1, 2 and 7 are not consecutive and must not be renumbered by
 * position.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;

[ComImport]
[Guid("E245D319-96AE-4343-8B94-2FAE7714573D")]
[TypeLibType((short) (TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
public interface IPcpOcdsL2Addon : ITraceAddon
{
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Start();

    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Stop();

    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void ClearTrace();
}
