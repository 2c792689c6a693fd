/*
 * Declares a managed wrapper for a creatable COM class, so .NET code can create it with new and
 * call it through the two interfaces it lists. No member has a managed body: each is an extern
 * InternalCall method, and the runtime forwards every call to the native object, turning a failing
 * HRESULT into an exception. The class holds no managed fields, so any state between calls lives
 * in the native object.
 */
namespace UDELib {
    
    
    /// <summary>
    /// ComImport with this GUID makes the runtime use the GUID as the CLSID when creating the
    /// native object; FCanCreate marks it creatable, and ClassInterfaceType.None means no class
    /// interface is generated, so callers work through the declared interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3E90EB52-E690-4E77-8F2F-609856B62309")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ChartDataManagerClass : IDataObjCommObjManager, ChartDataManager {
        
        /// <summary>
        /// Takes no arguments, so the only effect is whatever the native object does on the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
        
        /// <summary>
        /// The result is marshalled as a plain IUnknown, so callers must cast it to the interface
        /// they need; peType is an out value filled in by the native side, and its value must not
        /// be read if the call throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object CreateDataObj(out tagUDEDataObjectType peType);
        
        /// <summary>
        /// The argument is marshalled as IUnknown in one direction only, so nothing the native side
        /// does to the reference is copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteDataObj([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkDataObj);
        
        /// <summary>
        /// The storage argument crosses as a raw IUnknown pointer, so any object exposing IUnknown
        /// passes marshalling here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RestoreSettings([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pRootStg);
        
        /// <summary>
        /// Takes the same kind of IUnknown storage argument as RestoreSettings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettings([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pRootStg);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ForceDataObjValidation();
        
        /// <summary>
        /// pbModified is In/Out: the caller's value is sent in and whatever the native side writes
        /// is copied back after the call, so it needs a value before the call; bCompressedMode is a
        /// plain 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NewStorageRoot([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkStorageRoot, [System.Runtime.InteropServices.InAttribute()] int bCompressedMode, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref int pbModified);
        
        /// <summary>
        /// The enum is passed by value as its underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StoreDataSnapshot([System.Runtime.InteropServices.InAttribute()] tagUDEStorageType eStorageType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenExistingStorageRoot([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkStorageRoot);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RestoreDataFromStorage();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ChangeTraceDataSet(int bCreateNew);
        
        /// <summary>
        /// The accessor pair appears as get_ and set_ methods rather than a C# property, so callers
        /// must invoke them by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Guid get_ObjectMode();
        
        /// <summary>
        /// The GUID is passed by reference but marked In only, so it goes as a pointer and nothing
        /// is copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_ObjectMode([System.Runtime.InteropServices.InAttribute()] ref System.Guid pclsidObjectMode);
        
        /// <summary>
        /// Like set_ObjectMode, the class GUID goes by pointer without being copied back; the sheet
        /// object crosses as IUnknown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitPropSheetMode([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkPropertySheet, [System.Runtime.InteropServices.InAttribute()] ref System.Guid clsidClassOfSheet);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitLocalMenuMode([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkLocalMenu, [System.Runtime.InteropServices.InAttribute()] ref System.Guid clsidClassOfLocalMenu);
        
        /// <summary>
        /// The client crosses as an IUnknown reference, with the same marshalling as
        /// BeginOfClientCleanup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClientInitCompleted([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkClient);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginOfClientCleanup([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkClient);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RefreshStorageObject([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pRootStg);
        
        /// <summary>
        /// The help context is passed as a 32-bit unsigned value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HelpFunc([System.Runtime.InteropServices.InAttribute()] uint uiHelpContext);
    }
}
