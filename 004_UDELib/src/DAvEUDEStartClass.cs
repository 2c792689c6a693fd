/*
 * Gives managed code a creatable COM class with one start call that returns a bool. Its
 * _IDAvEUDEStartEvents events reach managed handlers through the _Event interface.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComSourceInterfaces("UDELib._IDAvEUDEStartEvents\0\0"), Guid("3EEAFB6A-EFDA-476E-9C51-4086777FB6B6"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class DAvEUDEStartClass : IDAvEUDEStart, DAvEUDEStart, _IDAvEUDEStartEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern bool StartUniversalDebugEngine();
    }
}
