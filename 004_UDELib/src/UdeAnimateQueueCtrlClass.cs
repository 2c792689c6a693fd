/*
 * Declares a creatable COM wrapper whose events come from _IUdeAnimateQueueCtrlEvents, named in
 * ComSourceInterfaces as a double-NUL-terminated list. Font and Init are forwarded to the native
 * object by the runtime.
 */
namespace UDELib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("UDELib._IUdeAnimateQueueCtrlEvents\0\0")]
    [Guid("FB8AA1A5-2641-44B7-955A-D4B86EE31141")]
    [ComImport()]
    public class UdeAnimateQueueCtrlClass : UDELib.IUdeAnimateQueueCtrl, UdeAnimateQueueCtrl, _IUdeAnimateQueueCtrlEvents_Event {
        
        /// <summary>
        /// DispId -512 is the standard automation DISPID for the stock Font property. let_ marks a
        /// by-value property put, declared as a method marked SpecialName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [DispId(-512)]
        public virtual extern void let_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Init([In()] [MarshalAs(UnmanagedType.IUnknown)] object pDbgSrvUnknown);
    }
}
