/*
 * Gives managed code a creatable COM class that serves DIUECCompiler. Each of its two members
 * returns a further compiler object as an IDispatch reference, found by dispatch IDs 3 and 4.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("7FEBF912-5CF0-44A5-99C5-C79E73BA05CB")]
    [ComImport]
    public class CoSpuCompilerClass : DIUECCompiler, CoSpuCompiler
    {
        /// <summary>
        /// Because the result is marshalled as IDispatch, callers reach its members through late
        /// binding rather than through a typed interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object TQLCompiler();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object HTQLCompiler();
    }
}
