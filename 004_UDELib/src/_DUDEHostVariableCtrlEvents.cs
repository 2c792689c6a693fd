/*
 * Declares the COM dispatch interface through which a host variable control reports changes to the
 * variable at lTypeIndex: its type, start and end index, step width and step direction. Callers
 * bind each method by its DispId, so those numbers must stay fixed, while the declaration order
 * does not matter.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("383FB640-7908-40A9-92C3-506D792037CF"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DUDEHostVariableCtrlEvents
    {
        [PreserveSig, DispId(1)]
        void NotifyVariableTypeChanged(int lTypeIndex, uint dwNewType);
        [PreserveSig, DispId(2)]
        void NotifyVariableStartIndexChanged(int lTypeIndex, [MarshalAs(UnmanagedType.Struct)] object dwNewIndex);
        [PreserveSig, DispId(3)]
        void NotifyVariableEndIndexChanged(int lTypeIndex, [MarshalAs(UnmanagedType.Struct)] object dwNewIndex);
        [PreserveSig, DispId(4)]
        void NotifyVariableStepWidthChanged(int lTypeIndex, [MarshalAs(UnmanagedType.Struct)] object dwNewStepWidth);
        [PreserveSig, DispId(5)]
        void NotifyVariableStepDirChanged(int lTypeIndex, bool bNewStepDir);
    }
}
