/*
 * Declares a creatable COM wrapper for the native object with this Guid. Its events come through
 * _TargetStateEvents, and its nine methods are extern InternalCall members that the runtime
 * forwards to the native object. Strings return as BSTRs, and a failing HRESULT surfaces as a
 * COMException. The class declares no fields, so settings and initialization state are held
 * natively.
 */
namespace UDELib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("UDELib._TargetStateEvents\0\0")]
    [Guid("F32C1DBB-6AAE-4CE6-9A3F-55E9BC9E1D7D")]
    [ComImport()]
    public class UdeArchSrvClass : UDELib.IUdeTargSrv, UdeArchSrv, _TargetStateEvents_Event {
        
        /// <summary>
        /// GetVersion and GetErrorInfo return their text as BSTRs, which the marshaller turns into
        /// managed strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorInfo();
        
        /// <summary>
        /// Both arguments cross as raw IUnknown pointers, so the managed side does not check what
        /// interface they expose.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Init([In()] [MarshalAs(UnmanagedType.IUnknown)] object pIStorage, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pIGUIServer);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void RestoreSettings();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Cleanup();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void StoreSettings();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetTargetInterfaceObj();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern uint GetArchId();
        
        /// <summary>
        /// The key crosses as a BSTR, and any rejection comes back only as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void CheckLicense([In()] [MarshalAs(UnmanagedType.BStr)] string key);
    }
}
