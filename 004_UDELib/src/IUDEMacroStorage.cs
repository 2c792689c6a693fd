/*
 * Declares a dual COM interface for a macro store. Through it a caller opens the store by path,
 * creates, deletes or enumerates its macro storage objects, shows selection and management
 * dialogs, and handles an info object and libraries. Objects created or detached here come back as
 * untyped IDispatch references, so callers bind to them late or cast them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    [ComImport, Guid("23208E28-DDFE-4473-83BC-A18D5C947B67"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUDEMacroStorage
    {
        /// <summary>
        /// Unlike the int flags elsewhere, these two parameters are bool, marshaled as COM
        /// booleans. Both default to false, and ParentHWND defaults to 0.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        bool OpenMacroStorage([In, MarshalAs(UnmanagedType.BStr)] string NewVal, [In] bool bUserInput = false, [In] bool bReadOnly = false, [In] int ParentHWND = 0);

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseMacroStorage([In] int bSaveStorage);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object DetachFirstStgObj();

        /// <summary>
        /// eSelectFlag defaults to MCRFL_NONE, and the enumerator object is returned as a plain
        /// IDispatch.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateStgEnumObj([In] tagMACROARCHITECTUREFLAG eSelectFlag = tagMACROARCHITECTUREFLAG.MCRFL_NONE);

        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateNewStgObj([In, MarshalAs(UnmanagedType.BStr)] string NewVal);

        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        bool DeleteStgObj([In, MarshalAs(UnmanagedType.BStr)] string NewVal);

        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        int MacroSelectDlg([In] int ParentHWND = 0);

        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        int StgManageDlg([In] int ParentHWND = 0);

        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        bool AddFromConfig([In, MarshalAs(UnmanagedType.IDispatch)] object pDestStgObj);

        /// <summary>
        /// The default argument is the literal string "0", not null or empty, so omitting it still
        /// passes a non-empty BSTR.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        bool CreateInfoObj([In, MarshalAs(UnmanagedType.BStr)] string pszInfoPath = "0");

        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseInfoObj();

        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        bool AddLibrary([In, MarshalAs(UnmanagedType.BStr)] string wszMacroLib);
    }
}
