/*
 * Declares a COM-imported class whose methods have no managed bodies: the runtime forwards each
 * call to the native object activated from the class GUID, so constructing it with new performs a
 * COM activation. The members implement the five interfaces listed on the class.
 * ClassInterfaceType.None suppresses a generated class interface, so COM and late-bound callers
 * reach members only through those interfaces. Strings cross as BSTRs and object parameters as
 * VARIANTs. No member preserves its signature, so a failing HRESULT surfaces as an exception
 * rather than as a return value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;

/// <summary>
/// FCanCreate marks the class as creatable, and the Guid attribute is the CLSID used for
/// activation; changing it binds the wrapper to a different native class or to none.
/// </summary>
[ComImport]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[Guid("058E9BE6-C501-403B-B850-2DD1E7BD5815")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class UDEWatchClass : IUDEWatchAppearance, UDEWatch, IUDEWatch, IUDECommonWatch, IUdeViewSrv
{
    /// <summary>
    /// Both out parameters are VARIANTs filled by the native side and boxed as object, so callers
    /// must check the runtime type of each value before casting it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Watches([MarshalAs(UnmanagedType.Struct)] 
    out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnIDs);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddWatch([MarshalAs(UnmanagedType.BStr)] string sWatch, out int pnID);

    /// <summary>
    /// The VARIANT goes by reference, so native code can read the caller's value and replace it,
    /// and the caller sees the replacement after the call returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void NewOrder([MarshalAs(UnmanagedType.Struct)] ref object vnIDs);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeleteWatch(int nID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ChangeWatch([MarshalAs(UnmanagedType.BStr)] string sWatch, int nID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddWatchSymbol(int nID, out int pnID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void VarEdChanged();

    /// <summary>
    /// Unlike the out VARIANTs above, both object arguments here travel only into native code;
    /// nothing written to them is copied back.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DataBreakpoints(int nNumber, [MarshalAs(UnmanagedType.Struct)] 
    object vsNames, [MarshalAs(UnmanagedType.Struct)] 
    object vnValues);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void LastProgID(int nID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InsertItem([MarshalAs(UnmanagedType.BStr)] 
    string sName, int nType, int nChildren, int nParam, out int phParent);


    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ChangeItem([MarshalAs(UnmanagedType.BStr)] 
    string sName, int nType, int nChildren, int nParam, int hItem, out int phParent);

    /// <summary>
    /// U8 marshaling keeps the full unsigned 64-bit range, so a value such as 0xFFFFFFFFFFFFFFFF
    /// reaches native code unchanged instead of being cut to 32 bits.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CalculateItem(int hItem, int nFunction, int nMode, [MarshalAs(UnmanagedType.U8)] ulong nValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetItemText(int hItem);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetItemText(int hItem, [MarshalAs(UnmanagedType.BStr)] out string psName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeleteItem(int hItem);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InsertItemBatch(int nFunction, [MarshalAs(UnmanagedType.BStr)] 
        string sName, int nType, int nChildren, int nParam, [MarshalAs(UnmanagedType.Struct)] 
        out object vnValues);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetVersion();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetErrorInfo();

    /// <summary>
    /// Both arguments are marshaled as raw IUnknown pointers and flagged In, so the runtime hands
    /// over the references and copies nothing back.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Init([In][MarshalAs(UnmanagedType.IUnknown)] 
    object pIUnkDbgSrv, [In][MarshalAs(UnmanagedType.IUnknown)] 
    object pIUnkStg);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Cleanup();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetTitle();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void StoreSettings();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    public virtual extern object GetDbgServer();

    /// <summary>
    /// The help context is unsigned 32-bit, so a value such as 3000000000, above int.MaxValue,
    /// passes without a sign change.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void HelpFunc([In] uint uiHelpContext);
}
