/*
 * Gives managed code a creatable COM class that serves DIUECCompilerEx. Each of its three members
 * returns a further compiler object as a late-bound IDispatch reference, reached through dispatch
 * IDs 3, 4 and 5.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("015F1B1A-974F-4317-B9F8-E2C2D912D245"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoUecCompilerCSClass : DIUECCompilerEx, CoUecCompilerCS
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object TQLCompiler();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object HTQLCompiler();
        /// <summary>
        /// DIUECCompilerEx adds this third accessor at DispId 5, beyond the two compilers that
        /// CoSpuCompilerClass also offers; its result is used late-bound through IDispatch in the
        /// same way.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object SetupCompiler();
    }
}
