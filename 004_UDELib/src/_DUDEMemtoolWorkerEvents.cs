/*
 * Declares COM dispatch events for a worker: its start and finish, and updates to the current
 * device, the operation text and an integer progress value. Strings arrive as BSTRs, and callers
 * bind each event by DispIds 1 to 5.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("89AF8A6C-87B5-4170-B430-2BF65212F64A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DUDEMemtoolWorkerEvents
    {
        [DispId(1)]
        void OnWorkerStarted();
        [DispId(2)]
        void OnWorkerFinished();
        [DispId(3)]
        void OnUpdateDevice([In, MarshalAs(UnmanagedType.BStr)] string Device);
        [DispId(4)]
        void OnUpdateOperation([In, MarshalAs(UnmanagedType.BStr)] string Operation);
        [DispId(5)]
        void OnUpdateProgress([In] int Progress);
    }
}
