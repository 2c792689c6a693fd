/*
 * Declares COM interfaces, each imported by GUID, through which managed code reads records held by
 * a native component: action, alias, event, device and signal data, each exposed as an item
 * interface and a container interface. The containers share one shape: Size returns a uint count
 * and ElementAt takes a uint index and returns an item interface, so a caller asks for the size
 * and then fetches items one at a time. No method has a managed body; each call goes through the
 * native object's vtable, and BSTR results are turned into managed strings by the marshaler. Only
 * the alias container also lets callers clear, append and search its contents.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the native interface's IID, and because the interface is IUnknown-based,
    /// the member order below is the vtable order. Moving, inserting or removing a member shifts
    /// every later slot, so calls would reach the wrong native method.
    /// </summary>
    [Guid("55962217-228D-46F9-AAFE-475030CFD058"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IMcdsActInfo
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime leaves the body to the runtime's COM call stub.
        /// The BStr return attribute makes the marshaler convert the native BSTR into a managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetObservationBlock();
        [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetAction();
        [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetArgument();
        [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetLhs();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint GetIndex();
    }

    /// <summary>
    /// Container for IMcdsActInfo items.
    /// </summary>
    [Guid("75C360A2-A602-4011-9B57-0FE3F5D6DA0E"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMcdsActInfoCont
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Size();
        /// <summary>
        /// No managed check guards Idx, so what happens for an index at or beyond Size() is decided
        /// by the native object. The returned item arrives as an interface reference to that
        /// object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IMcdsActInfo ElementAt([In] uint Idx);
    }

    [Guid("F873B646-D4DC-4480-A7F7-4F5F7F1D758C"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMcdsAliasInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetSymbolName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint GetFieldIdx();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint GetArraySize();
    }

    /// <summary>
    /// Unlike the other containers in this file, this one also declares Clear, AppendAliasInfo and
    /// two lookup methods besides Size and ElementAt.
    /// </summary>
    [Guid("0576F754-9C26-49DA-9EF1-FC5EA6B7FC68"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMcdsAliasInfoCont
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Size();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        IMcdsAliasInfo ElementAt([In] uint Idx);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        /// <summary>
        /// objDescPath is marshaled as a VARIANT, because UnmanagedType.Struct on an object
        /// parameter means VARIANT. Idx and isFieldMember are signed ints, while fieldIdx and
        /// arraySize are uint, the same types that GetFieldIdx and GetArraySize on IMcdsAliasInfo
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AppendAliasInfo([In, MarshalAs(UnmanagedType.BStr)] string symbName, [In, MarshalAs(UnmanagedType.Struct)] object objDescPath, [In] int Idx, [In] int isFieldMember, [In] uint fieldIdx, [In] uint arraySize);
        /// <summary>
        /// FindAlias and FindAlias2 take the same trace type, trace unit and pre-trigger index.
        /// They differ only in the first argument: an IMcdsLhsToTraceInfoCont interface here, and a
        /// VARIANT in FindAlias2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        IMcdsAliasInfo FindAlias([In, MarshalAs(UnmanagedType.Interface)] IMcdsLhsToTraceInfoCont pIMcdsLhsToTraceInfoCont, [In] tagMCDSTRACETYPE traceType, [In, MarshalAs(UnmanagedType.BStr)] string traceUnit, [In] uint preTriggerIdx);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        IMcdsAliasInfo FindAlias2([In, MarshalAs(UnmanagedType.Struct)] object pLhsToTraceDescVar, [In] tagMCDSTRACETYPE traceType, [In, MarshalAs(UnmanagedType.BStr)] string traceUnit, [In] uint preTriggerIdx);
    }

    /// <summary>
    /// Each element is itself an IMcdsSignalInfoCont, so reading connection data means walking this
    /// container and then each container it returns.
    /// </summary>
    [ComImport, Guid("38B698F9-E472-4B5B-BB0E-96A066DFDA3F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMcdsConnectionInfoCont
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Size();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IMcdsSignalInfoCont ElementAt([In] uint Idx);
    }

    /// <summary>
    /// Both the argument and the result cross the boundary as BSTRs.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport, Guid("A59AF936-9A0C-4F3C-87EF-2C27904A11F2")]
    public interface IMcdsDeltaCompareInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetAssociatedQualifier([In, MarshalAs(UnmanagedType.BStr)] string inStr);
    }

    /// <summary>
    /// tagRANGEMODE is passed by value, so the enum's integer value is what reaches the native
    /// method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E8FE1CC8-7971-4BA9-A081-05066EF60F01")]
    public interface IMcdsDeltaRangeModeInfo
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetItemString([In] tagRANGEMODE rangeMode);
    }

    /// <summary>
    /// Device data nests three levels deep: IMcdsDeviceEnumCont yields IMcdsDeviceEnum lists, each
    /// with its own name, and each list yields IMcdsDeviceEnumItem entries.
    /// </summary>
    [ComImport, Guid("816FF29E-FE2E-4E12-9DDC-82E817E6111A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMcdsDeviceEnum
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Size();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMcdsDeviceEnumItem ElementAt([In] uint Idx);
    }

    [ComImport, Guid("FB3EB3AB-DD7D-4425-A4F6-4D6C266F3F69"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMcdsDeviceEnumCont
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Size();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IMcdsDeviceEnum ElementAt([In] uint Idx);
    }

    /// <summary>
    /// Each entry carries a name, a value and the IsSparator flag, all read separately through the
    /// native object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7FEB3B64-0B09-49F7-B756-4AC027D33017"), ComImport]
    public interface IMcdsDeviceEnumItem
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsSparator();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetValue();
    }

    /// <summary>
    /// A single name/value pair, read with two separate calls.
    /// </summary>
    [Guid("5ED59FBD-8C88-4161-B98B-E7576A481A32"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMcdsDeviceProperty
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue();
    }

    [ComImport, Guid("4DE0115B-1B0F-4F1F-BFA4-45015EFBF8EA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMcdsDevicePropertyCont
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Size();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        IMcdsDeviceProperty ElementAt([In] uint Idx);
    }

    /// <summary>
    /// Shares GetObservationBlock and GetIndex with IMcdsActInfo, with GetEvent and GetRhs in place
    /// of the action, argument and left-hand getters.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("85769822-B959-4EEB-BF9F-229F2E5BFF26")]
    public interface IMcdsEventInfo
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetEvent();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetObservationBlock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetRhs();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint GetIndex();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport, Guid("225D742B-FC6E-4A44-8302-1BA4C8A026CF")]
    public interface IMcdsEventInfoCont
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Size();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        IMcdsEventInfo ElementAt([In] uint Idx);
    }

    /// <summary>
    /// A derived ComImport interface based on IUnknown does not get its base interface's slots laid
    /// out automatically. Size and ElementAt are therefore redeclared with new ahead of GetName so
    /// they fill the first vtable slots. Dropping or reordering them would move GetName onto the
    /// wrong slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B6801066-AF04-4B07-9798-BA24A1BA8281")]
    public interface IMcdsEventRegisterInfo : IMcdsSignalInfoCont
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new uint Size();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        new IMcdsSignalInfo ElementAt([In] uint Idx);
        [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetName();
    }

    /// <summary>
    /// Container whose elements are IMcdsEventRegisterInfo, each of which is both a named object
    /// and a container in its own right.
    /// </summary>
    [ComImport, Guid("63528AA5-6F10-461A-8118-11B253CBCBA6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMcdsEventRegisterInfoCont
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Size();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IMcdsEventRegisterInfo ElementAt([In] uint Idx);
    }
}
