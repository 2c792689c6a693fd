/*
 * Declares managed views of native COM dual interfaces so .NET code can drive a message buffer
 * collection, single message buffers, a worker, a record component and a message log through
 * runtime callable wrappers. No member has a managed body: each is marked InternalCall and the
 * runtime forwards the call across COM. Strings are marshalled as BSTR, object parameters as
 * VARIANT and bool as VARIANT_BOOL. The types only describe calls and hold no state. Because the
 * interfaces are dual, the order of members in each interface fixes its vtable layout and must
 * match the native type library.
 */
namespace UDELib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The collection interface inherits IEnumerable, which lets C# code run foreach over it and
    /// reach GetEnumerator below. The Guid must equal the native interface ID, since QueryInterface
    /// for this type uses it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("24CFF44F-242A-4EF1-8433-CDC0E6DF7FE2")]
    public interface DIUDEMsgBufferHandler : IEnumerable
    {
        /// <summary>
        /// This is the default member (dispatch ID 0), so late-bound callers reach it by indexing
        /// the object itself. The key crosses as a VARIANT, so any boxed value may be passed;
        /// GetMsgBuffer below takes the same kind of key.
        /// </summary>
        [DispId(0)]
        DIUDEMsgBuffer this[[In, MarshalAs(UnmanagedType.Struct)] object Var] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020000)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] get; }

        [DispId(1)]
        int NumOfMsgBuffers { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        /// <summary>
        /// This returns a COM interface pointer that the runtime wraps as DIUDEMsgBuffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEMsgBuffer GetMsgBuffer([In, MarshalAs(UnmanagedType.Struct)] object Var);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        void Refresh();

        /// <summary>
        /// Dispatch ID -4 is the standard new-enumerator ID. The native method returns
        /// IEnumVARIANT, and the custom marshaler wraps it as a managed IEnumerator. The restricted
        /// flag hides the member from type library browsers and scripting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// DefaultMember names Name, which also has dispatch ID 0, so a late-bound read of the object
    /// yields its name.
    /// </summary>
    [ComImport, Guid("ECE87D82-7981-4B37-B648-6DB191441EC4"), DefaultMember("Name"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface DIUDEMsgBuffer
    {
        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1)]
        bool Initialized { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        /// <summary>
        /// The result comes back as VARIANT_BOOL mapped to bool, and the three ints go by value as
        /// 32-bit integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        bool Init([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int MsgSize, [In] int MsgsPerPage, [In] int MaxNumOfPages);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Cleanup();

        [DispId(4)]
        int MsgSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }

        [DispId(5)]
        int NumOfMsgs { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void ClearAllMsgs();

        [DispId(7)]
        int FirstIndex { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; }

        [DispId(8)]
        int TotalMsgs { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; }

        /// <summary>
        /// Save and Load take their target as a VARIANT and mark Options optional. From C#, pass
        /// Type.Missing to leave Options out so the native side sees the argument as absent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        bool Save([In, MarshalAs(UnmanagedType.Struct)] object Var, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        bool Load([In, MarshalAs(UnmanagedType.Struct)] object Var, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);

        /// <summary>
        /// This is a read-write property whose two accessors share dispatch ID 11, which is how a
        /// dual interface pairs the get and put of one property.
        /// </summary>
        [DispId(11)]
        bool Storing { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In] set; }
    }

    /// <summary>
    /// The worker's dispatch IDs are not contiguous. Each method's DispId must match the native
    /// type library, because late-bound calls are routed by that number alone.
    /// </summary>
    [ComImport, Guid("1B3255AF-E900-464F-847D-B84503ACFF8D"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("ID")]
    public interface DIUDEMemtoolWorker
    {
        /// <summary>
        /// Parameters and result are VARIANTs, so the result arrives as a boxed object whose
        /// runtime type depends on what the native side stored in it; the caller must test or cast
        /// it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(99), MethodImpl(MethodImplOptions.InternalCall)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);

        [DispId(31), MethodImpl(MethodImplOptions.InternalCall)]
        void SetFlashModConfigParam([In, MarshalAs(UnmanagedType.Struct)] object FlashMod, [In, MarshalAs(UnmanagedType.BStr)] string ConfigParam, [In, MarshalAs(UnmanagedType.Struct)] object NewVal);

        /// <summary>
        /// CfgFile and LogFile cross as BSTRs, and a null string marshals as a null BSTR.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        bool Init([In, MarshalAs(UnmanagedType.BStr)] string CfgFile, [In] int LogLevel, [In, MarshalAs(UnmanagedType.BStr)] string LogFile);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Cleanup();

        /// <summary>
        /// Start, Cancel and WaitFinished are separate COM calls, and the managed declarations add
        /// no locking or ordering between them.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        bool Start([In] bool TestOnly, [In] bool VerifyOnly);

        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();

        /// <summary>
        /// MaxWaitTime goes as a 32-bit int, and the outcome returns as VARIANT_BOOL.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        bool WaitFinished([In] int MaxWaitTime);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFlashModName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFlashModDescription([In] int Index);
        
        /// <summary>
        /// Flash module selectors in this group are VARIANTs, while the name and description
        /// getters above take a plain int Index. GetFlashMod returns a COM interface pointer
        /// wrapped as UDEFlashMod.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UDEFlashMod GetFlashMod([In, MarshalAs(UnmanagedType.Struct)] object FlashMod);

        [DispId(0x1e), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFlashModConfigParam([In, MarshalAs(UnmanagedType.Struct)] object FlashMod, [In, MarshalAs(UnmanagedType.BStr)] string ConfigParam);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        bool GetFlashModEnable([In, MarshalAs(UnmanagedType.Struct)] object FlashMod);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        void SetFlashModEnable([In, MarshalAs(UnmanagedType.Struct)] object FlashMod, [In] bool NewVal);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        void ClearFiles();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        bool AddFile([In, MarshalAs(UnmanagedType.BStr)] string Path);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFile([In] int Index);

        /// <summary>
        /// The parent window handle is declared as a 32-bit int rather than IntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        void ShowErrorInfo([In] int ParentHWND);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        bool StartConnectAndLoad();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        bool StartProgramAndDisconnect([In] bool VerifyOnly);
    }

    /// <summary>
    /// Dispatch IDs here skip numbers. The vtable slot comes from declaration order, while
    /// late-bound calls use the DispId, so both must agree with the native library.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("2332AF9B-8A8C-4D94-AB83-E431B4E1A7C6"), DefaultMember("Version")]
    public interface DIUDEMsgRec
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void ShowAbout();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void ShowSetup();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        int GetRecordValue([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        int GetRecordTime([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void ClrRecBuffer();
        /// <summary>
        /// flAppend here, and Append in SaveRecords and LoadRecords, are plain ints rather than
        /// bool, so the native side receives whatever integer is passed.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void CreateRecFile([In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [In] int flAppend, [In, MarshalAs(UnmanagedType.BStr)] string bstrHead);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseRecFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFoot);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveRecords([In, MarshalAs(UnmanagedType.Struct)] object Var, [In] int Append);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadRecords([In, MarshalAs(UnmanagedType.Struct)] object Var, [In] int Append);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetConfigParam([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        void SetConfigParam([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object NewVal);
    }

    /// <summary>
    /// DefaultMember names MsgCount, the property with dispatch ID 0, so a late-bound read of the
    /// object returns the count.
    /// </summary>
    [ComImport, DefaultMember("MsgCount"), Guid("B43F0C60-8725-4FA1-BFC1-0ECF81FB4FC8"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface DIUDEMessageLog
    {
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void CopyToClipBoard();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        DIUDELogEntry GetEntry([In] int Index);
        /// <summary>
        /// Each Log method takes its text as a BSTR and an optional Source VARIANT; passing
        /// Type.Missing leaves Source absent.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void LogError([In, MarshalAs(UnmanagedType.BStr)] string Msg, [In, MarshalAs(UnmanagedType.Struct), Optional] object Source);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetLogToFile();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void LogMessage([In, MarshalAs(UnmanagedType.BStr)] string Msg, [In, MarshalAs(UnmanagedType.Struct), Optional] object Source);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void LogUser([In, MarshalAs(UnmanagedType.BStr)] string Msg, [In, MarshalAs(UnmanagedType.Struct), Optional] object Source);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void LogWarning([In, MarshalAs(UnmanagedType.BStr)] string Msg, [In, MarshalAs(UnmanagedType.Struct), Optional] object Source);
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
        void SetMaxMsgCount([In] int NewVal);

        [DispId(0)]
        int MsgCount { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// LogLevel is declared as a raw get_/set_ method pair with SpecialName because the getter
        /// returns int while the setter takes a VARIANT, and a C# property cannot have accessors of
        /// different types. Callers invoke get_LogLevel() and set_LogLevel(value) directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4), SpecialName]
        int get_LogLevel();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4), SpecialName]
        void set_LogLevel([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearMsgLog();

        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string Path, [In] bool Append);
        /// <summary>
        /// Read-write flags in this interface pair a getter and a setter under one dispatch ID,
        /// like Storing in the buffer interface.
        /// </summary>
        [DispId(10)]
        bool SaveAndCopyWithoutTimeStamps { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(12)]
        string LogFile { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// LogToFile takes its target as a VARIANT, unlike SaveToFile above, which takes a BSTR
        /// path. Both pass Append as VARIANT_BOOL.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        bool LogToFile([In, MarshalAs(UnmanagedType.Struct)] object Var, [In] bool Append);
        [DispId(14)]
        bool FlushLogFileOnWrite { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x10)]
        bool Append { [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x11)]
        int MaxMsgCount { [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x13)]
        int LogSourceCount { [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(20)]
        bool DontClearLogOnCloseWorkspace { [DispId(20), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(20), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x15)]
        int TotalEntries { [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x16)]
        int MaxMsgLen { [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x17)]
        int MsgMapSize { [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Dispatch ID 0x63 is 99, the same number the worker's ExecTestFunction uses. Each
        /// interface has its own dispatch ID space, so the shared number does not link the two.
        /// </summary>
        [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);

        /// <summary>
        /// LogSuccess has dispatch ID 7 but is declared last. For a dual interface its vtable slot
        /// comes from this position, so moving it changes which native entry is called.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void LogSuccess([In, MarshalAs(UnmanagedType.BStr)] string Msg, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Source);
    }

}
