/*
 * Declares managed views of COM interfaces that a native component implements, so .NET code can
 * drive it through runtime-generated interop stubs. No member has a managed body: each one is
 * marked as a runtime internal call, and the CLR marshals the arguments and forwards the call to
 * the COM object. Interfaces without an explicit InterfaceType default to dual, so early-bound
 * calls go through the vtable in declaration order; the DispIds serve late-bound IDispatch
 * callers. Reordering, inserting or removing members therefore shifts vtable slots and sends calls
 * to the wrong native method.
 */
namespace UDELib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// Dual dispatch interface over a list of address ranges addressed by an int index. AddRange
    /// and AddRangeExt take the same three pieces of data, as unsigned integers and as VARIANTs
    /// respectively. A failure HRESULT reaches managed code as an exception, so the bool results
    /// are separate return values from the server.
    /// </summary>
    [ComImport, Guid("C77D6A15-4EF8-45FE-B770-D5A8EEF54DA1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUDEDisASMObj
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddRange([In] uint dwStartAddr, [In] uint dwLength, [In] int eTypeOfRange);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool RemoveRange([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        bool RemoveAllRanges();
        /// <summary>
        /// get_Length and set_Length share DispId 9 because they are the two accessors of one COM
        /// property that takes an index argument. C# cannot declare a parameterised property, so
        /// they appear as SpecialName methods and must keep their relative order.
        /// </summary>
        [SpecialName, DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint get_Length([In] int lIndex);
        [SpecialName, DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Length([In] int lIndex, [In] uint plLength);
        /// <summary>
        /// Same indexed-property pattern as Length, on DispId 10. The range type travels as a plain
        /// int, so any value can be passed and the server alone decides which values it accepts.
        /// </summary>
        [DispId(10), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_MemRangeType([In] int lIndex);
        [DispId(10), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_MemRangeType([In] int lIndex, [In] int peTypeOfRange);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CreateStream([In] bool bWriteHeader, [In, MarshalAs(UnmanagedType.BStr)] string wszTitle, [In] bool bCTypeHeader);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        bool WriteAllRanges([In] bool bReserved);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. The runtime type
        /// of each .NET argument therefore picks the VARIANT type the server receives: for example,
        /// an int becomes VT_I4 and a long becomes VT_I8.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddRangeExt([In, MarshalAs(UnmanagedType.Struct)] object StartAddr, [In, MarshalAs(UnmanagedType.Struct)] object Length, [In, MarshalAs(UnmanagedType.Struct)] object TypeOfRange);
        /// <summary>
        /// Returns a VARIANT converted back to a boxed .NET value. Callers must cast it according
        /// to whatever VARIANT type the server returns.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetStartAddress([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        void SetStartAddress([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object StartAddr);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetLength([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        void SetLength([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Length);
        /// <summary>
        /// DispId 0x63 (99) appears on every interface in this file with the same signature.
        /// Options is [Optional], so a C# caller may omit it, and the compiler then passes a
        /// missing-argument value rather than null.
        /// </summary>
        [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [Optional, MarshalAs(UnmanagedType.Struct), In] object Options);
    }

    /// <summary>
    /// FNonExtensible declares that the IDispatch implementation exposes only the members listed
    /// here, so late-bound callers cannot add or find extra names at run time.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("4D0F4825-E3B8-4E87-9F58-0A1D644A43A4")]
    public interface IUDEDocumentHost
    {
        /// <summary>
        /// The instance name comes back as an out BSTR. The marshaller copies it into a managed
        /// string and releases the native string, so the caller owns nothing to free.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenUDEDocument([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkFramemanager, [In] uint uiCmdID, [In] int lParentHandle, [MarshalAs(UnmanagedType.BStr)] out string pwszInstanceName);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseUDEDocument([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkFramemanager);
        /// <summary>
        /// Only a getter is declared, so the property is read-only from .NET even if the native
        /// object stores a value behind it.
        /// </summary>
        [DispId(3)]
        uint FrameTabColor { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Get and set share DispId 4 and are the put and get slots of one COM property. Both
        /// accessors must remain declared so the vtable layout matches.
        /// </summary>
        [DispId(4)]
        uint ControlFrameSaveIndex { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// BStr return marshalling converts the native string to a managed string and frees the
        /// native copy.
        /// </summary>
        [DispId(5)]
        string UniqueInstanceId { [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Panel index, width and text are passed as plain values. The native side decides how an
        /// out-of-range index is handled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void StatusPanel([In] int lPaneldIndex, [In] int PanelWidth, [In, MarshalAs(UnmanagedType.BStr)] string wszPanelText);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StatusPanelTooltip([In] int lPaneldIndex, [In, MarshalAs(UnmanagedType.BStr)] string wszTooltipString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void BringToTop([In] bool bBringToTop);
        /// <summary>
        /// Declared with only a setter, so .NET code can assign this value but never read it back
        /// through this interface.
        /// </summary>
        [DispId(9)]
        uint DockStyleLocator { [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ActivateFrame();
        /// <summary>
        /// tagRECT is passed by reference, so the native method receives a pointer to the caller's
        /// structure rather than a copy on the stack.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void ResizeFrame([In] ref tagRECT pClientRect);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddVisibilityGroupMember([In, MarshalAs(UnmanagedType.BStr)] string wszGroupMember);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void RemoveVisibilityGroupMember([In, MarshalAs(UnmanagedType.BStr)] string wszGroupMember);
    }

    /// <summary>
    /// Describes a single named value. Value is returned as a VARIANT, and TypeString gives the
    /// server's textual description of its type.
    /// </summary>
    [ComImport, Guid("60830993-FF9C-4971-AD1E-C9D92480061F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUDEEnumValue
    {
        [DispId(1)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        object Value { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(2)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(3)]
        string TypeString { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [Optional, MarshalAs(UnmanagedType.Struct), In] object Options);
    }

    /// <summary>
    /// Collection interface combining Count, an indexer and enumeration. foreach over it uses the
    /// GetEnumerator declared below.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("8427A9F4-F8DF-41B5-A583-05C1B69F5D6B")]
    public interface IUDEEnumValues : IEnumerable
    {
        [DispId(1)]
        uint Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// DispId -4 is the standard _NewEnum identifier. EnumeratorToEnumVariantMarshaler wraps
        /// the IEnumVARIANT the server returns in an IEnumerator. The new modifier hides
        /// IEnumerable.GetEnumerator so that foreach calls this COM slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The index is a VARIANT, so the accepted key types are those the server handles. Invalid
        /// keys arrive as a failure HRESULT and surface as an exception.
        /// </summary>
        [DispId(2)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Idx] { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [Optional, MarshalAs(UnmanagedType.Struct), In] object Options);
    }

    /// <summary>
    /// Plain IUnknown interface with no IDispatch, so it can only be called early-bound, and the
    /// declaration order is the exact vtable order. A failure HRESULT from any method is thrown as
    /// a COMException because none of them preserves the signature.
    /// </summary>
    [ComImport, Guid("B008C0F0-B16C-11D3-9E1B-00105AAF26D3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUDEErrorInfoSink
    {
        /// <summary>
        /// Hands an IErrorInfo object to the sink. The marshaller passes the native interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PushErrorInfo([In, MarshalAs(UnmanagedType.Interface)] IErrorInfo pErrorInfo);
        /// <summary>
        /// The int flRemove flag is passed through unchanged. Its meaning is defined by the native
        /// implementation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IErrorInfo GetFirstErrorInfo([In] int flRemove);
        /// <summary>
        /// Takes no position argument, so any cursor used by GetNextErrorInfo and GetPrevErrorInfo
        /// has to live inside the COM object between calls. Sequences of calls therefore depend on
        /// the order in which they are made on the same instance.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IErrorInfo GetNextErrorInfo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IErrorInfo GetLastErrorInfo([In] int flRemove);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IErrorInfo GetPrevErrorInfo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
    }

    /// <summary>
    /// Enumerable expression object. get_FormatDescription is an indexed COM property exposed as a
    /// SpecialName accessor method because it takes an int argument.
    /// </summary>
    [ComImport, Guid("2CA67316-8811-4B50-8678-31627577169A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUDEExpression : IEnumerable
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FormatDescription([In] int nIndex);
        [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [Optional, MarshalAs(UnmanagedType.Struct), In] object Options);
    }

    /// <summary>
    /// Named collection of expressions. Add pairs an expression string with a name, Remove takes
    /// that name, and RemoveAll empties the collection. Both strings are passed as BSTRs allocated
    /// by the marshaller for the duration of the call.
    /// </summary>
    [ComImport, Guid("0FD65C5D-FD4A-4B1E-9865-BE8F57D3DADB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUDEExpressions : IEnumerable
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string bsExpression, [In, MarshalAs(UnmanagedType.BStr)] string bsName);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.BStr)] string bsName);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAll();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WriteAllBasic();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void ReadAll();
        [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [Optional, MarshalAs(UnmanagedType.Struct), In] object Options);
    }

    /// <summary>
    /// Read-only description of a variable. GetLocation and GetLength return VARIANTs, so their
    /// numeric width depends on the VARIANT type chosen by the server.
    /// </summary>
    [ComImport, Guid("97A2F74D-2DB5-4721-9C07-F05E2F07C9C0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUDEFixAddrVar
    {
        [DispId(1)]
        string Name { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        string NameWithScope { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        string Scope { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(4)]
        string TypeString { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetLocation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetLength();
        [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [Optional, MarshalAs(UnmanagedType.Struct), In] object Options);
    }

    /// <summary>
    /// Collection of IUDEFixAddrVar-style entries that can be looked up in two ways: through the
    /// default indexer on DispId 2, or by address through the indexed ItemFromAddress property on
    /// DispId 3.
    /// </summary>
    [ComImport, Guid("5B75CF83-D1AA-4EEA-B36B-1AC8B6FBCD09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUDEFixAddrVars : IEnumerable
    {
        [DispId(1)]
        uint Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(2)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Idx] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// SpecialName marks this as the getter of an indexed COM property. It takes a VARIANT key
        /// and returns a VARIANT the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ItemFromAddress([In, MarshalAs(UnmanagedType.Struct)] object Idx);
        /// <summary>
        /// Same VARIANT-in, VARIANT-out test entry point as on the other interfaces. Options may be
        /// omitted by C# callers because it is [Optional].
        /// </summary>
        [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [Optional, MarshalAs(UnmanagedType.Struct), In] object Options);
    }
}
