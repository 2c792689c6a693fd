/*
 * Declares a one-method COM dispatch interface whose SetModified event, bound by DispId 1, passes
 * a signed byte flag that is handed on without conversion to bool.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("69271445-C361-4737-A1C8-A7B479F75AA0"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DUDEMcdsConfigWinEvents
    {
        [PreserveSig, DispId(1)]
        void SetModified(sbyte ModifiedFlag);
    }
}
