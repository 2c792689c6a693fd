/*
 * Imports a COM interface that manages data objects and their persisted settings. It creates and
 * deletes data objects, stores and restores settings and snapshots through storage objects passed
 * as IUnknown, switches object modes identified by GUIDs, and receives client start-up and
 * clean-up notices.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("71F590D7-F361-4705-833A-E6A62DC7A582"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IDataObjCommObjManager
    {
        void Cleanup();
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateDataObj(out tagUDEDataObjectType peType);
        void DeleteDataObj([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkDataObj);
        void RestoreSettings([In, MarshalAs(UnmanagedType.IUnknown)] object pRootStg);
        void StoreSettings([In, MarshalAs(UnmanagedType.IUnknown)] object pRootStg);
        void ForceDataObjValidation();
        /// <summary>
        /// pbModified goes both ways, so the callee can read the caller's value and overwrite it;
        /// the int parameters here carry flags as 32-bit values.
        /// </summary>
        void NewStorageRoot([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkStorageRoot, [In] int bCompressedMode, [In, Out] ref int pbModified);
        void StoreDataSnapshot([In] tagUDEStorageType eStorageType);
        void OpenExistingStorageRoot([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkStorageRoot);
        void RestoreDataFromStorage();
        void ChangeTraceDataSet(int bCreateNew);
        Guid get_ObjectMode();
        /// <summary>
        /// The GUID is passed by reference to match a pointer parameter in the native signature;
        /// the init-mode methods below pass their class GUIDs the same way.
        /// </summary>
        void set_ObjectMode([In] ref Guid pclsidObjectMode);
        void InitPropSheetMode([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkPropertySheet, [In] ref Guid clsidClassOfSheet);
        void InitLocalMenuMode([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkLocalMenu, [In] ref Guid clsidClassOfLocalMenu);
        void ClientInitCompleted([In, MarshalAs(UnmanagedType.IUnknown)] object punkClient);
        void BeginOfClientCleanup([In, MarshalAs(UnmanagedType.IUnknown)] object punkClient);
        void RefreshStorageObject([In, MarshalAs(UnmanagedType.IUnknown)] object pRootStg);
        void HelpFunc([In] uint uiHelpContext);
    }
}
