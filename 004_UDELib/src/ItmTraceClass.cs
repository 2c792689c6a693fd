/*
 * Imports a creatable COM class with three parameterless calls, Start, Stop and ClearTrace, each
 * carried out by the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace UDELib
{
    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("5411D264-D20A-45DD-89B6-2DBECE97B804")]
    public class ItmTraceClass : ITraceAddon, ItmTrace
    {
        /// <summary>
        /// DispId values are the numbers that late-bound callers dispatch on, so they must match
        /// the type library; this class uses 1, 2 and 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Start();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void Stop();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void ClearTrace();
    }
}
