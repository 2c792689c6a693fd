/*
 * Declares managed views of COM interfaces so .NET code can call objects implemented outside the
 * runtime: one that takes and hands back a stack context, a log sink, a macro function
 * description, a macro parameter list and a storage-object enumerator. None of them has a body.
 * Each member is marked InternalCall, so the runtime forwards the call to the native object and
 * marshals strings as BSTR and objects as IUnknown, IDispatch or VARIANT, as each annotation says.
 * No member uses PreserveSig, so a failed HRESULT surfaces as an exception. Callers get these
 * interfaces by casting a COM object, and each GUID must match the one the native object answers
 * QueryInterface with.
 */
namespace UDELib { 
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;

/// <summary>
/// Dual interface, so besides vtable calls, late-bound callers reach both methods through IDispatch
/// by DispId 140 and 150, and those numbers must match the native object.
/// </summary>
[ComImport]
[Guid("58A2DFCC-0E13-4349-BF2F-72CDC59557E6")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
public interface IUDELocals
{
    /// <summary>
    /// For a ComImport interface, the order in which members are declared sets their vtable slots,
    /// so reordering or inserting members misroutes early-bound calls even when the DispIds stay
    /// the same.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(140)]
    void NewStackContext([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkNewStackContext, [In] uint uiStackIndex, [In, MarshalAs(UnmanagedType.BStr)] string wszFuncName);
    
    /// <summary>
    /// The context comes back as a bare IUnknown, which the caller must cast to whatever interface
    /// it expects.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(150)]
    void GetStackContext([MarshalAs(UnmanagedType.IUnknown)] out object ppUnkStackContext);
    
}

/// <summary>
/// Declared IUnknown-only, so it has no IDispatch support and no DispIds and can be called only
/// through the vtable, in exactly this member order.
/// </summary>
[ComImport]
[Guid("A63F3F10-FEDC-11D2-9CCB-00105AAF26D3")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IUDELogSink
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Log([In] int Type, [In, MarshalAs(UnmanagedType.BStr)] string Component, [In, MarshalAs(UnmanagedType.BStr)] string LogString);
    
    /// <summary>
    /// Returns a uint, the same type Unregister takes as its argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    uint Register([In, MarshalAs(UnmanagedType.IUnknown)] object pComponent);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Unregister([In] uint ulID);
    
    /// <summary>
    /// The level comes back through an out parameter, and if the call fails the caller gets an
    /// exception instead of a value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SystemLogLevel(out tagUDELogLevel peLogLevel);
    
}

[ComImport]
[Guid("638879E8-B3BA-4BC4-9A29-30B426CF337A")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
public interface IUDEMacroFunc
{
    /// <summary>
    /// Each property's get and set share one DispId, as IDispatch property get and put do, and
    /// MarshalAs BStr applies the BSTR conversion in both directions.
    /// </summary>
    [DispId(1)]
    string FuncName
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [param: In, MarshalAs(UnmanagedType.BStr)]
        set;
    }
    
    [DispId(2)]
    string Description
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [param: In, MarshalAs(UnmanagedType.BStr)]
        set;
    }
    
    [DispId(3)]
    string MenuString
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [param: In, MarshalAs(UnmanagedType.BStr)]
        set;
    }
    
    [DispId(4)]
    uint MenuBarID
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [param: In]
        set;
    }
    
    [DispId(5)]
    string MessageString
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [param: In, MarshalAs(UnmanagedType.BStr)]
        set;
    }
    
    [DispId(6)]
    string ToolTipString
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [param: In, MarshalAs(UnmanagedType.BStr)]
        set;
    }
    
    /// <summary>
    /// With no MarshalAs, a bool in a COM interface marshals as VARIANT_BOOL. BitmapLoaded below
    /// has only a getter, so managed code can read it but not assign it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    bool LoadBitmap([In, MarshalAs(UnmanagedType.BStr)] string NewVal);
    
    [DispId(8)]
    bool BitmapLoaded
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        get;
    }
    
    [DispId(9)]
    uint ToolbarId
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [param: In]
        set;
    }
    
    [DispId(10)]
    uint Accelerator
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [param: In]
        set;
    }
    
    [DispId(11)]
    bool DebugFlag
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [param: In]
        set;
    }
    
    [DispId(12)]
    bool GUIEntryValid
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        get;
    }
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(13)]
    bool RunMacro([In, MarshalAs(UnmanagedType.BStr)] string pszCommandLine);
    
    /// <summary>
    /// Owner is marshaled as IDispatch, so any object assigned here must expose IDispatch.
    /// </summary>
    [DispId(14)]
    object Owner
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [param: In, MarshalAs(UnmanagedType.IDispatch)]
        set;
    }
    
    [DispId(15)]
    uint ParameterCnt
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        get;
    }
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(16)]
    void DeleteGUIEntry();
    
    /// <summary>
    /// The argument is a VARIANT passed by reference, so the callee can replace its content and the
    /// caller sees the new value after the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(17)]
    bool RunMacroCmd([In, MarshalAs(UnmanagedType.Struct)] ref object pArg);
    
}

[ComImport]
[Guid("08A94F86-0799-4091-9E91-46484C703206")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
public interface IUDEMacroParameter
{
    [DispId(1)]
    int ParameterCount
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        get;
    }
    
    /// <summary>
    /// IndexerName gives this indexer the name Parameter, and its result arrives as a VARIANT
    /// converted to object. The index is a signed int, and no bounds check happens on the managed
    /// side.
    /// </summary>
    [IndexerName("Parameter")]
    [DispId(2)]
    object this[[In] int lParameterIndex]
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        get;
    }
    
    [DispId(3)]
    int ParameterObjCount
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        get;
    }
    
    /// <summary>
    /// C# allows only one indexer name per type, so this second indexed getter is declared as an
    /// ordinary method named like a property accessor and flagged SpecialName.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [SpecialName]
    object get_ParameterObj([In] int lObjIndex);
    
}

[ComImport]
[Guid("5A17D54D-589F-4777-A1C9-BD098EC9CF6C")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
public interface IUDEMacroStgEnum
{
    [DispId(1)]
    int StgObjCount
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        get;
    }
    
    [IndexerName("StgObj")]
    [DispId(2)]
    object this[[In] int lObjIndex]
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get;
    }
    
    /// <summary>
    /// NewStgObj is write-only, so assigning an IDispatch object is the only way managed code can
    /// use it.
    /// </summary>
    [DispId(3)]
    object NewStgObj
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [param: In, MarshalAs(UnmanagedType.IDispatch)]
        set;
    }
    
    [DispId(4)]
    object InfoObj
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [param: In, MarshalAs(UnmanagedType.IDispatch)]
        set;
    }
    
    /// <summary>
    /// Takes no arguments and reports its outcome as a bool marshaled as VARIANT_BOOL, like
    /// RemoveFromConfig below.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    bool AddToConfig();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    bool RemoveFromConfig();
    
}
}
