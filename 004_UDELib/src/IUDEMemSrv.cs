/*
 * Declares a dual COM interface for a memory service whose one listed member, showAddress, takes a
 * 64-bit address and is reachable late-bound through dispatch id 2.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    [ComImport, DefaultMember("VerifyAfterWrite"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("15A6B060-9BFA-11D3-86F8-00105A4ADDF1")]
    public interface IUDEMemSrv
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void showAddress([In] ulong Address);
    }
}
