/*
 * Declares managed views of four native COM interfaces so .NET code can call native components
 * through runtime-supplied stubs; none of the methods has a managed body. Two of the interfaces
 * derive only from IUnknown and are called purely through their vtables, while the other two are
 * dual, so they can also be called late-bound through IDispatch by DispId. On every call a failing
 * HRESULT is turned into an exception, and a C# return value is taken from the native method's
 * final out parameter.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because this interface is IUnknown-based, each method's vtable slot follows its place in the
    /// declaration, right after the three IUnknown slots. Inserting, removing or reordering members
    /// shifts every later slot, so calls would reach the wrong native method. The Guid must equal
    /// the native IID, or casting a COM object to this interface fails at QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("28CDD978-BBD4-11D1-B261-00A02457BF0F")]
    public interface IUdeCommQueue
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartCommEngine();
        /// <summary>
        /// The returned int is the queue handle that the handle-taking methods below expect as
        /// lQueueHandle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CreateQueue([In] tagVQUEUE_QUEUE_CLASS eTypeOfQueue, [In] tagSTANDARD_QUEUE_GROUPS eQueueGroup);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveQueue([In] int lQueueHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddCommObjToQueue([In, MarshalAs(UnmanagedType.IUnknown)] object pObjUnknown, [In] int lQueueHandle, [In] tagQUEUE_OBJ_EXEC_MODE eExecMode);
        /// <summary>
        /// The Def variants select a queue by a tagVQUEUE_STD_QUEUES value rather than by a handle
        /// from CreateQueue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddCommObjToDefQueue([In, MarshalAs(UnmanagedType.IUnknown)] object pObjUnknown, [In] tagVQUEUE_STD_QUEUES eQueue, [In] tagQUEUE_OBJ_EXEC_MODE eExecMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeQueueState([In] int lQueueHandle, [In] tagVQUEUE_CHANGE_STATE eState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeDefQueueState([In] tagVQUEUE_STD_QUEUES eQueue, [In] tagVQUEUE_CHANGE_STATE eState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveCommObjFromQueue([In, MarshalAs(UnmanagedType.IUnknown)] object pObjUnknown, [In] int lQueueHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveCommObjFromDefQueue([In, MarshalAs(UnmanagedType.IUnknown)] object pObjUnknown, [In] tagVQUEUE_STD_QUEUES eQueue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDbgChannel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BreakCommObjProcInQueue([In] uint dwGoThreadId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestartDownload([In] uint dwProgId, [In] tagRestartDownloadFlags eFlag);
        /// <summary>
        /// By default DateTime is marshalled as an OLE DATE. The ref byte is passed as a pointer,
        /// so passing ref to element 0 of a byte array gives native code the start of that array
        /// for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InsertUpdateAfterWriteObj([In] ulong dwMemAddr, [In] DateTime WriteDate, [In] uint ulItems, [In] ref byte abAddr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetNoOfProgramRanges([In] uint dwPrgID, [In] uint dwNoOfRanges);
        /// <summary>
        /// The two flags are plain 32-bit ints, not bool, so callers pass integer values directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SkipCRCCheck([In] uint dwPrgID, [In] int bAlways, [In] int bSkip);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetQueueRestartPeriod([In] int lQueueHandle, [In] tagTARGETSTATE eTargetState, [In] uint ulPeriod);
        /// <summary>
        /// The period arrives only through the out parameter, because the method's C# return type
        /// is void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetQueueRestartPeriod([In] int lQueueHandle, [In] tagTARGETSTATE eTargetState, out uint pulPeriod);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConnectTargetSystem([In] tagTargetConnectTypes eConnect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeDownloadQueueState([In] uint dwProgId, [In] tagVQUEUE_CHANGE_STATE eState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int EmumerateQueues([In] tagVQUEUE_QUEUE_CLASS eTypeOfQueue, [In] tagSTANDARD_QUEUE_GROUPS eQueueGroup, [In] int PrevQueueHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetNoOfObjInQueue([In] int lQueueHandle, out int plNoOfObjs);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LockQueue([In] int lQueueHandle, out int plLockCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnlockQueue([In] int lQueueHandle, out int plLockCount);
        /// <summary>
        /// These are declared as plain methods, not a C# property, because each one takes a queue
        /// handle argument. Together they read and write one value per handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_DoNotBreakDuringRunningState([In] int lQueueHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DoNotBreakDuringRunningState([In] int lQueueHandle, [In] int pVal);
    }

    /// <summary>
    /// This is IUnknown-based as well, so the order of Run, Cancel and isCanceled fixes their
    /// vtable slots.
    /// </summary>
    [ComImport, Guid("4D7F9EBC-4539-44DC-8801-5503A5A0FFA4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUdeCommand
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Run();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Cancel([In] uint ms);
        /// <summary>
        /// With a void return, any success code other than S_OK that the native method returns is
        /// discarded; only a failure shows up, as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void isCanceled();
    }

    /// <summary>
    /// As a dual interface, vtable callers depend on member order, while late-bound callers depend
    /// on the DispId values. Changing either one breaks the matching kind of caller.
    /// </summary>
    [Guid("075941A4-C1DA-11D3-BF57-00609712565A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IUdeCtrlHlpObj
    {
        /// <summary>
        /// The string is marshalled as a BSTR. The first argument is passed as a bare IUnknown
        /// pointer, so its real interface is left for the native side to query.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitTargetAccess([MarshalAs(UnmanagedType.IUnknown)] object pUnkDbgSrv, [MarshalAs(UnmanagedType.BStr)] string bstrRegName);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Cleanup();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void Refresh();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetAnimateQueue(out int pQueueObjHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void SetAnimateQueue([In] int QueueObjHandle);
    }

    /// <summary>
    /// Each DispId must match the native type description, because late-bound calls locate members
    /// by these numbers and not by name.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("FB6B1BC0-E5AB-11D1-9B98-006097804445"), ComImport]
    public interface IUdeDbgSrv
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorInfo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void Init([In, MarshalAs(UnmanagedType.IUnknown)] object pIStorage, [In, MarshalAs(UnmanagedType.IUnknown)] object pIGUIServer);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestoreSettings();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void Cleanup();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void StoreSettings();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCoreName([In] tagCoreNameOption Option);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CompareCoreName([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] tagCoreNameOption Option);
        /// <summary>
        /// Both arguments and the result are marshalled as VARIANTs, so any value convertible to a
        /// VARIANT can be passed. Options is marked optional, which lets C# callers leave it out
        /// and have a missing-parameter marker sent in its place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x63)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
        /// <summary>
        /// The getter is read-only and hands back the object as an IDispatch pointer. Callers
        /// therefore reach its members late-bound, for example through dynamic or reflection.
        /// </summary>
        [DispId(0x64)]
        object ObjectModelRoot { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x64)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }
}
