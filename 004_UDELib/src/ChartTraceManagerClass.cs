/*
 * Makes a creatable COM class usable from managed code. None of its extern methods has a body: the
 * runtime forwards each call to the native object registered under the Guid below, through the
 * IDataObjCommObjManager and ChartTraceManager interfaces. Creating an instance with new activates
 * that native object, and all state lives there, so nothing here enforces any order of calls
 * between cleanup, storage and settings methods.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so members are
    /// reached only through the two listed interfaces; FCanCreate marks the class as creatable.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8A32E348-1C27-42C9-BDA7-B9EE119921B6")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ChartTraceManagerClass : IDataObjCommObjManager, ChartTraceManager
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginOfClientCleanup([In, MarshalAs(UnmanagedType.IUnknown)] object punkClient);
        /// <summary>
        /// The flag is passed as a 32-bit int rather than bool, so the native side receives
        /// whatever integer the caller passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeTraceDataSet(int bCreateNew);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClientInitCompleted([In, MarshalAs(UnmanagedType.IUnknown)] object punkClient);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
        /// <summary>
        /// The new object comes back as a raw IUnknown reference and its kind is written to peType;
        /// cast it to an interface it implements before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateDataObj(out tagUDEDataObjectType peType);
        /// <summary>
        /// The object is passed as IUnknown, and nothing on the managed side checks where it came
        /// from.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteDataObj([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkDataObj);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ForceDataObjValidation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HelpFunc([In] uint uiHelpContext);
        /// <summary>
        /// The Guid is passed by reference, the way COM passes a class id, together with the menu
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitLocalMenuMode([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkLocalMenu, [In] ref Guid clsidClassOfLocalMenu);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitPropSheetMode([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkPropertySheet, [In] ref Guid clsidClassOfSheet);
        /// <summary>
        /// pbModified is by-ref [In, Out], so the native side reads the caller's value and may
        /// overwrite it before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NewStorageRoot([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkStorageRoot, [In] int bCompressedMode, [In, Out] ref int pbModified);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenExistingStorageRoot([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkStorageRoot);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RefreshStorageObject([In, MarshalAs(UnmanagedType.IUnknown)] object pRootStg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreDataFromStorage();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreSettings([In, MarshalAs(UnmanagedType.IUnknown)] object pRootStg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreDataSnapshot([In] tagUDEStorageType eStorageType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettings([In, MarshalAs(UnmanagedType.IUnknown)] object pRootStg);
        /// <summary>
        /// This method and set_ObjectMode form the ObjectMode accessors as plain methods; the
        /// getter returns the Guid by value, while the setter takes it by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid get_ObjectMode();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ObjectMode([In] ref Guid pclsidObjectMode);
    }
}
