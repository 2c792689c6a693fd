/*
 * Declares a COM dual interface with read-write 32-bit integer properties, each backed by the COM
 * object. Every getter and its setter share the property's DispId, because IDispatch tells a
 * property get from a put by the call kind, not by the id. Nothing here ties the properties
 * together, so whether writing one changes another depends on the server alone.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    [Guid("85FD8BF7-A8FB-4713-AC64-9358CF188AE5")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DIUDECanCalc
    {
        /// <summary>
        /// Values are signed ints with no range check in this interface, so zero or negative values
        /// reach the server unchanged.
        /// </summary>
        [DispId(1)]
        int BaseClock
        {
            [DispIdAttribute(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;

            // [param: In] marks the setter's value as input only, so nothing is marshaled back to
            // the caller after the put.
            [DispIdAttribute(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(2)]
        int BaudRate
        {
            [DispIdAttribute(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;

            [DispIdAttribute(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Like the other properties, this one is read and written through the COM object on every
        /// access, so two reads may differ if the server changes the value in between.
        /// </summary>
        [DispId(3)]
        int BRP
        {
            [DispIdAttribute(3)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;

            [DispIdAttribute(3)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(4)]
        int TSEG1
        {
            [DispIdAttribute(4)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;

            [DispIdAttribute(4)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(5)]
        int TSEG2
        {
            [DispIdAttribute(5)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;

            [DispIdAttribute(5)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(6)]
        int SJW
        {
            [DispIdAttribute(6)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;

            [DispIdAttribute(6)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Keeping this last with DispId 7 preserves the vtable layout. A new property must go
        /// after it, never between existing ones.
        /// </summary>
        [DispId(7)]
        int BTR
        {
            [DispIdAttribute(7)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;

            [DispIdAttribute(7)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }
}
