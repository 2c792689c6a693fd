/*
 * Describes a COM collection interface that exposes Count and returns DIUDEFlashModExt items
 * through GetItem, with Name as the default member for late-bound access.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    [Guid("DDE4294C-6BC2-4D9F-AB34-89AE34A11452")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    [DefaultMember("Name")]
    public interface DIUDEFlashModExtHandler
    {
        [DispId(0)]
        string Name { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1)]
        string Description { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(2)]
        int Count { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The selector is sent as a VARIANT, so the valid range or key type for GetItem is decided
        /// by the COM object, not by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEFlashModExt GetItem([In, MarshalAs(UnmanagedType.Struct)] object Var);
    }
}
