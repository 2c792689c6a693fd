/*
 * Declares a COM dual interface so that managed code can call an external COM object that exposes
 * connection, memory-access, execution-control and CRC operations along with many sub-object
 * getters. The .NET runtime supplies every member body, so nothing here runs managed logic. Values
 * whose type varies pass as VARIANTs through object parameters, strings pass as BSTRs, and
 * sub-objects come back as typed interfaces or as late-bound IDispatch objects.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib		
{
    #region Dispatch Interface DIUDETargIntf

    /// <summary>
    /// ComImport with this GUID binds the interface to the COM server's interface ID. Because no
    /// InterfaceType attribute is given, the runtime treats it as dual, and early-bound calls use
    /// vtable slots that follow declaration order. Inserting, removing or reordering members shifts
    /// every later slot and sends calls to the wrong native method. Late-bound calls go through the
    /// DispId values instead.
    /// </summary>
    [ComImport, Guid("5782C095-4522-47DE-9479-02D756AE6A59")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Version")]
    public interface DIUDETargIntf
    {
        /// <summary>
        /// DispId 0 is the standard COM value member. Together with DefaultMember, this makes
        /// Version the member that late-bound callers reach when they use the object itself as a
        /// value.
        /// </summary>
        [DispId(0)]
        string Version { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1)]
        UDECompSetup Setup { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        DIUDECompInfo Info { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The optional object parameter is marshaled as a VARIANT. When a C# caller omits it,
        /// Type.Missing is passed, which reaches the server as the standard "parameter not found"
        /// VARIANT. A bool return with no MarshalAs marshals as a COM VARIANT_BOOL.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        bool Connect([In, Optional, MarshalAs(UnmanagedType.Struct)] object Var);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect([In, Optional, MarshalAs(UnmanagedType.Struct)] object Var);
        [DispId(5)]
        bool Connected { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(6)]
        string TargetVersion { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        bool Reset([In, Optional, MarshalAs(UnmanagedType.Struct)] object Var);
        /// <summary>
        /// Only Addr is required. Data, Mode and AddrExt are optional VARIANTs, so an address can
        /// be a number or any other VARIANT type the server accepts. The differing order of
        /// attributes inside the brackets has no effect on marshaling.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        bool Write([In, MarshalAs(UnmanagedType.Struct)] object Addr, [MarshalAs(UnmanagedType.Struct), In, Optional] object Data, [In, MarshalAs(UnmanagedType.Struct), Optional] object Mode, [Optional, MarshalAs(UnmanagedType.Struct), In] object AddrExt);
        /// <summary>
        /// The value read comes back as a VARIANT, so callers receive an object and must cast it to
        /// whatever type the server put in it.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object Read([MarshalAs(UnmanagedType.Struct), In] object Addr, [Optional, MarshalAs(UnmanagedType.Struct), In] object Mode, [In, MarshalAs(UnmanagedType.Struct), Optional] object AddrExt);
        /// <summary>
        /// The array object is passed by interface pointer rather than copied as a VARIANT, so the
        /// native side works on the same DIUDEArray instance the caller holds.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        bool WriteArray([In, MarshalAs(UnmanagedType.Struct)] object Addr, [In, MarshalAs(UnmanagedType.Interface)] DIUDEArray pArray, [In, MarshalAs(UnmanagedType.Struct), Optional] object AddrExt); 
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        bool ReadArray([In, MarshalAs(UnmanagedType.Struct)] object Addr, [In, MarshalAs(UnmanagedType.Interface)] DIUDEArray pArray, [MarshalAs(UnmanagedType.Struct), Optional, In] object AddrExt);
        /// <summary>
        /// Verify and Var have no Optional attribute, unlike most of the other members, so callers
        /// must supply both.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        bool WriteSectionList([In, MarshalAs(UnmanagedType.Interface)] DIUDESectionList pSectionList, [In] bool Verify, [In, MarshalAs(UnmanagedType.Struct)] object Var);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        bool ReadSectionList([In, MarshalAs(UnmanagedType.Interface)] DIUDESectionList pSectionList, [Optional, MarshalAs(UnmanagedType.Struct), In] object Var);
        /// <summary>
        /// Each sub-object getter returns a typed interface. Calls on the returned object are
        /// early-bound through that interface's own declaration.
        /// </summary>
        [DispId(14)]
        DIUDETargIntfBreakpoints Breakpoints { [return: MarshalAs(UnmanagedType.Interface)] [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(15)]
        object ProgramCounter { [return: MarshalAs(UnmanagedType.Struct)] [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        bool Run([MarshalAs(UnmanagedType.Struct), In] object Var);
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
        bool Break([In, MarshalAs(UnmanagedType.Struct)] object Var);
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckRunning();
        [DispId(19)]
        DIUDECommDev CommunicationDevice { [return: MarshalAs(UnmanagedType.Interface)] [DispId(19), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These properties are marshaled as IDispatch and typed as object. Callers get a
        /// late-bound COM object and need dynamic or reflection calls to use it.
        /// </summary>
        [DispId(20)]
        object TriggerSetup { [DispId(20), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(21)]
        object ExceptionSetup { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(21), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(22)]
        object SuspendSetup { [DispId(22), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(23)]
        object MemoryMaps { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(23), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(24)]
        object CoreInfo { [DispId(24), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(25)]
        string Name { [DispId(25), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(26)]
        object UserStreamHandler { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(26), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(27)]
        bool Running { [DispId(27), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(28)]
        DIUDETimeMeasurement TimeMeasurement { [return: MarshalAs(UnmanagedType.Interface)] [DispId(28), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(29)]
        DIUDESyncSigSetup SyncSigSetup { [DispId(29), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(30)]
        DIUDECompInfo StatInfo { [DispId(30), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// This is exposed as a method rather than a property, although it takes no arguments, so
        /// it has its own vtable slot with a method signature.
        /// </summary>
        [DispId(31), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        DIUDECore GetCoreManager();
        /// <summary>
        /// Dispatch IDs do not have to be contiguous. Each one must match the server's type
        /// information, because late-bound calls find members by these numbers, not by their names.
        /// </summary>
        [DispId(33)]
        bool CanStep { [DispId(33), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(34), MethodImpl(MethodImplOptions.InternalCall)]
        bool Step([In, MarshalAs(UnmanagedType.Struct)] object Var);
        [DispId(35)]
        DIUDEDebugSystem DebugSystem { [return: MarshalAs(UnmanagedType.Interface)] [DispId(35), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(36)]
        DIUDEMsgBufferHandler MsgBuffers { [return: MarshalAs(UnmanagedType.Interface)] [DispId(36), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(37)]
        DIUDEDcacheHandler DcacheHandler { [return: MarshalAs(UnmanagedType.Interface)] [DispId(37), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(38), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object CalcTargetCRC([In, MarshalAs(UnmanagedType.Struct)] object StartAddr, [MarshalAs(UnmanagedType.Struct), In] object Bytes, [Optional, MarshalAs(UnmanagedType.Struct), In] object AddrExt);
        [DispId(39)]
        DIUDEPllCalc PllCalc { [DispId(39), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Get and set for dispatch ID 40 are declared as separate SpecialName methods rather than
        /// as a C# property. This is because the getter returns int while the setter takes a
        /// VARIANT, and one C# property cannot have two different types.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_SetupSaveMode();
        /// <summary>
        /// The setter takes a VARIANT, so any value the server can convert is accepted. Reading the
        /// value back through get_SetupSaveMode always yields an int.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_SetupSaveMode([MarshalAs(UnmanagedType.Struct), In] object pVal);
        [DispId(41), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetSetupSaveModeAsString();
        /// <summary>
        /// This is a read-write BSTR property. Both accessors share dispatch ID 42 and take up two
        /// consecutive vtable slots, getter first.
        /// </summary>
        [DispId(42)]
        string ConnectionFailedReportFolder { [DispId(42), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(42), MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(43)]
        string ConnectionFailedReportPrefix { [DispId(43), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(43), MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(44), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object CalcBlockCRC([In, MarshalAs(UnmanagedType.Struct)] object StartAddr, [MarshalAs(UnmanagedType.Interface), In] DIUDEArray pArray);
        [DispId(45), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object CalcPatternCRC([In, MarshalAs(UnmanagedType.Struct)] object StartAddr, [MarshalAs(UnmanagedType.Struct), In] object Bytes, [MarshalAs(UnmanagedType.Struct), In] object Data);
        [DispId(46)]
        int CoreState { [DispId(46), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(47)]
        int HaltedBy { [DispId(47), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(48)]
        int InactiveBy { [DispId(48), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(49), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetStateDescription();
        /// <summary>
        /// This member extends CalcTargetCRC with optional ModVal and StartVal VARIANTs. Like the
        /// other CRC calls, it returns its result as a VARIANT object.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object CalcTargetCRCExt([MarshalAs(UnmanagedType.Struct), In] object StartAddr, [In, MarshalAs(UnmanagedType.Struct)] object Bytes, [In, MarshalAs(UnmanagedType.Struct), Optional] object AddrExt, [Optional, MarshalAs(UnmanagedType.Struct), In] object ModVal, [Optional, MarshalAs(UnmanagedType.Struct), In] object StartVal);
        [DispId(51), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object CalcBlockCRCExt([MarshalAs(UnmanagedType.Struct), In] object StartAddr, [In, MarshalAs(UnmanagedType.Interface)] DIUDEArray pArray, [Optional, MarshalAs(UnmanagedType.Struct), In] object StartVal);
        [DispId(52), MethodImpl(MethodImplOptions.InternalCall)]
        bool FillBlockExt([In, MarshalAs(UnmanagedType.Struct)] object StartAddr, [MarshalAs(UnmanagedType.Struct), In] object Bytes, [MarshalAs(UnmanagedType.Struct), In] object Pattern, [MarshalAs(UnmanagedType.Struct), In, Optional] object AddrExt);
        [DispId(53)]
        IUDEPageTableView PageTableView { [DispId(53), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The dispatch ID 99 stands well apart from the other members. Param is required, Options
        /// is optional, and the result is returned as a VARIANT.
        /// </summary>
        [DispId(99), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [MarshalAs(UnmanagedType.Struct), In, Optional] object Options);
    }
    #endregion
}
