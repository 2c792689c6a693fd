/*
 * Declares the COM dual interface of a controller that creates and looks up UDEMemtoolWorker
 * objects, keeps a file list, and starts, cancels, polls or waits on work across all workers. Init
 * and Cleanup bracket the object's use, and the file list is managed through ClearFiles, AddFile
 * and GetFile.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    [DefaultMember("Version")]
    [Guid("0009FE19-46B6-4FE9-85BC-800AD28622CE")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface DIUDEGangProgrammer
    {
        /// <summary>
        /// Options is marked Optional, so it may be omitted; it is passed as a VARIANT, and its
        /// accepted contents are defined by the COM object.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Init([Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Cleanup();

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        UDEMemtoolWorker CreateWorker([In, MarshalAs(UnmanagedType.BStr)] string ID);

        /// <summary>
        /// DispIds 4 and 12 are not used in this declaration, so dispatch IDs here cannot be
        /// derived from member position and must each match the type library.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        UDEMemtoolWorker GetWorker([In, MarshalAs(UnmanagedType.Struct)] object Var);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        bool StartAll([In] bool TestOnly, [In] bool VerifyOnly);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        bool CheckAllFinished();

        /// <summary>
        /// MaxWaitTime is a plain int; its unit and the meaning of the returned bool are decided by
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        bool WaitAllFinished([In] int MaxWaitTime);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearFiles();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AddFile([In, MarshalAs(UnmanagedType.BStr)] string Path);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(13)]
        string GetFile([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        bool StartConnectAndLoadAll();

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool StartProgramAndDisconnectAll([In] bool VerifyOnly);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFlashModEnable([In, MarshalAs(UnmanagedType.Struct)] object FlashMod, [In] bool NewVal);

        /// <summary>
        /// FlashMod and NewVal are VARIANTs while ConfigParam is a BSTR, so the module selector and
        /// the new value may be of any type the COM object accepts.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFlashModConfigParam([In, MarshalAs(UnmanagedType.Struct)] object FlashMod, [In, MarshalAs(UnmanagedType.BStr)] string ConfigParam, [In, MarshalAs(UnmanagedType.Struct)] object NewVal);

        [DispId(99)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
    }
}
