/*
 * Declares managed views of native COM interfaces so the runtime can call the underlying objects
 * through their vtables. The four interfaces are a library with indexed config blocks, enums,
 * defines, help and version data; a single named parameter that can resolve its value; a container
 * of parameters walked with an iterator; and a task holding a config block container, a script, a
 * dirty flag and validation calls. Every interface restates GetErrorMsg and ResetError ahead of
 * its own members. None uses PreserveSig, so a failing native HRESULT is raised as an exception
 * and each declared return value is the native out-retval argument.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    /// <summary>
    /// For an IUnknown-based ComImport interface, the CLR binds each method to a vtable slot by
    /// declaration order and does not put base-interface members into that vtable, so the two error
    /// members are restated first. Adding, removing or reordering any member shifts every later
    /// slot, and calls would then reach the wrong native method.
    /// </summary>
    [ComImport]
    [Guid("CD627911-E714-4905-A37B-CF67C68425AA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface IGtqLibrary : IGtqConfigError
    {
        /// <summary>
        /// The native BSTR result is turned into a managed string, and the marshaller frees the
        /// native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorMsg();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ResetError();
        /// <summary>
        /// FRestricted marks this member as restricted in the type library, which hides it from
        /// scripting clients. The argument crosses as a raw IUnknown rather than a typed interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void SetLibrary([In][MarshalAs(UnmanagedType.IUnknown)] object pIUnk);
        /// <summary>
        /// Size returns a uint count and ElementAt takes a uint index. The managed side does no
        /// range checking, so an out-of-range index is handled natively and any error HRESULT
        /// surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        uint Size();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILtqConfigBlock ElementAt([In] uint Idx);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumCont Enums();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGtqParamInfoCont Defines();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHelpFile();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        uint GetHelpIdx();
        /// <summary>
        /// A bool with no MarshalAs attribute uses the COM interop default, a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool IsHelpAvailable([In][MarshalAs(UnmanagedType.Interface)] ILtqConfigBlock pConfigBlock);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetVersionMajor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetVersionMinor();
        /// <summary>
        /// The accessors become get_Valid and set_Valid, which take two consecutive vtable slots in
        /// getter-then-setter order. The DispId matters only for late-bound dispatch.
        /// </summary>
        [DispId(1610743819)]
        bool Valid
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// The same declaration-order rule binds these slots, and the two error members again come
    /// first. Unlike the other three interfaces here, it carries no TypeLibType flags.
    /// </summary>
    [ComImport]
    [Guid("3E22B5E8-0F89-4FE8-9416-6E7F7B9AE722")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGtqParamInfo : IGtqConfigError
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorMsg();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ResetError();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ResolveValue();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ResolveParam([In] PARAMSELECT PARAMSELECT, [In][MarshalAs(UnmanagedType.BStr)] string Alias);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool HasValue();
        /// <summary>
        /// The XML result comes back as a bare IUnknown, so callers receive a plain object and must
        /// cast it to the interface they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetXml();
        /// <summary>
        /// The result is typed IConfigBlock, a different interface from the ILtqConfigBlock that
        /// IGtqLibrary.ElementAt returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IConfigBlock GetDefinedBy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetIsPropagate();
    }

    [ComImport]
    [Guid("4703DD8C-AB56-45C4-9587-4272EB168367")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface IGtqParamInfoCont : IGtqConfigError
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorMsg();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ResetError();
        /// <summary>
        /// Insert and Delete take the parameter object itself rather than a name or position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Insert([In][MarshalAs(UnmanagedType.Interface)] IGtqParamInfo pIGtqParamInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Delete([In][MarshalAs(UnmanagedType.Interface)] IGtqParamInfo pIGtqParamInfo);
        /// <summary>
        /// A caller walks the container by getting an IIterator here and passing it to ElementAt.
        /// Find looks an entry up by name instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IIterator Iterator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGtqParamInfo ElementAt([In][MarshalAs(UnmanagedType.Interface)] IIterator pIIterator);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGtqParamInfo Find([In][MarshalAs(UnmanagedType.BStr)] string Name);
    }

    [ComImport]
    [Guid("A5EAA560-8E51-4906-B220-05DEAE8D677D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface IGtqTask : IGtqConfigError
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorMsg();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ResetError();
        /// <summary>
        /// SetTask hands over a raw IUnknown. GetTask fills the caller's variable through a by-ref
        /// argument, so any value already in it is passed in and may be replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetTask([In][MarshalAs(UnmanagedType.IUnknown)] object pIUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetTask([In][MarshalAs(UnmanagedType.IUnknown)] ref object ppIUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ClearTask();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGtqConfigBlockCont GetConfigBlockCont();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetScript();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool IsEmpty();
        /// <summary>
        /// CNTRLVALUETYPE selects which control values are gathered, and the result is returned as
        /// a DIUDEStringCollection interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEStringCollection GetConfigBlockCntrlValues([In] CNTRLVALUETYPE valType);
        /// <summary>
        /// The dirty flag is exposed as two plain methods rather than a property, so GetDirty and
        /// SetDirty occupy two slots in this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool GetDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetDirty([In] bool dirty);
        /// <summary>
        /// These three calls return nothing, so a problem can only show up as a failing HRESULT
        /// raised as an exception or through the error members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ValidateValues();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateFromLibrary();
    }
}
