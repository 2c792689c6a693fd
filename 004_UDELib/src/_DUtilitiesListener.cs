/*
 * Declares a COM dispatch listener that is told by name, passed as a BSTR, when a utility has been
 * stored and when a utility is being removed.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3F299344-CC8C-4439-8E72-759DE510271C"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DUtilitiesListener
    {
        [PreserveSig, DispId(1)]
        void NotifyUtilityStored([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [PreserveSig, DispId(2)]
        void NotifyUtilityRemoving([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
