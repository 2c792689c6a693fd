/*
 * Declares a runtime-callable wrapper for a COM class. Constructing UDEMemtoolClass asks COM to
 * create the object registered under the class GUID, and every method is an extern stub whose call
 * the runtime forwards to that object, so none of the behavior runs in managed code. Arguments
 * cross the boundary as BSTR strings, VARIANTs, IDispatch pointers and 32-bit integers, as each
 * MarshalAs attribute directs, and results come back the same way. Events raised by the COM object
 * reach managed handlers through the event interface named in ComSourceInterfaces. The wrapper
 * keeps no state of its own, so any ordering between calls is a matter for the COM object.
 */
namespace UDELib
{
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The UDEMemtoolClass coclass.
/// </summary>
[ComImport]
[Guid("557A2F03-AB46-475C-8482-6E842EC22317")]
[ComSourceInterfaces(typeof(_DUDEMemtoolEvents))]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class UDEMemtoolClass : DIUDEMemtool, UDEMemtool, _DUDEMemtoolEvents_Event
{

    /// <summary>
    /// Every member below follows this pattern: an extern InternalCall stub the runtime routes to
    /// the COM object, with DispId giving the dispatch identifier a late-bound IDispatch caller
    /// uses to reach the same member.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern void ShowAbout();

    /// <summary>
    /// The string is marshaled as a BSTR, and a null string is passed as a null BSTR rather than an
    /// empty one.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    public virtual extern void Init([In, MarshalAs(UnmanagedType.BStr)] string Val);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    public virtual extern void Cleanup();

    /// <summary>
    /// SpecialName and the get_ prefix mark this as the accessor of a parameterized property. The
    /// VARIANT argument accepts any value the COM side chooses to interpret, and the returned
    /// interface pointer is wrapped in a managed object. GetFlashMod has the same signature but its
    /// own dispatch identifier, 38, so the two are separate members.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(8)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UDEFlashMod get_FlashMod([In, MarshalAs(UnmanagedType.Struct)] object FlashMod);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    public virtual extern void EraseChip();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    public virtual extern void EraseSelectedSectors();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(11)]
    public virtual extern void ProgramSections();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(12)]
    public virtual extern int VerifySections([In, MarshalAs(UnmanagedType.BStr)] string LogFile);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(13)]
    public virtual extern int CalcSectionsCheckSum([In] int OnTarget, [In] int StartVal);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(15)]
    public virtual extern int ConnectTarget();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(16)]
    public virtual extern void DisconnectTarget();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(17)]
    public virtual extern int IsTargetConnected([In] int TestConnection);

    /// <summary>
    /// The window handle travels as a 32-bit int, so a caller holding an IntPtr must convert it
    /// first; IntPtr.ToInt32 throws OverflowException on a 64-bit process if the value does not
    /// fit.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(18)]
    public virtual extern void ShowTargetSetup([In] int ParentHWND);

    /// <summary>
    /// Data is wrapped in a VARIANT, so a managed array is passed as a SAFEARRAY inside that
    /// VARIANT. Length is a separate int argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(19)]
    public virtual extern void WriteTargetMemory([In] int Address, [In, MarshalAs(UnmanagedType.Struct)] object Data, [In] int Length);

    /// <summary>
    /// Data is out-only: the COM object fills the VARIANT, the caller receives it converted to a
    /// managed object, and any earlier value in the variable is never sent.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(20)]
    public virtual extern void ReadTargetMemory([In] int Address, [Out, MarshalAs(UnmanagedType.Struct)] out object Data, [In] int Length);

    /// <summary>
    /// When Offset is omitted, the runtime passes a missing-argument VARIANT (Type.Missing,
    /// VT_ERROR with DISP_E_PARAMNOTFOUND), the usual COM convention for an absent optional
    /// parameter. Every other Optional parameter in this class works the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(21)]
    public virtual extern void OpenFile([In, MarshalAs(UnmanagedType.BStr)] string File, [In] int AddImmediately, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Offset);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(22)]
    public virtual extern void SaveFile([In, MarshalAs(UnmanagedType.BStr)] string File);

    /// <summary>
    /// A property-accessor counterpart of GetFileSection (DispId 39), which has the same signature
    /// but is reached under a different dispatch identifier.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(24)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern DIUDEMemtoolSection get_FileSection([In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(25)]
    public virtual extern void SelectAllFileSections();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(26)]
    public virtual extern void UnselectAllFileSections();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(27)]
    public virtual extern void RemoveFileSections([In] int SelectedOnly);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(28)]
    public virtual extern int AddFileSections([In] int SelectedOnly);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(29)]
    public virtual extern int CalcFileCheckSum([In] int SelectedOnly, [In] int StartVal);

    /// <summary>
    /// Unlike the int Address of WriteTargetMemory, StartAddr and Size are VARIANTs, so they can
    /// carry a 64-bit value such as a long (VT_I8), which an int parameter cannot hold.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(30)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern DIUDEMemtoolSection CreateEmptyFileSection([In, MarshalAs(UnmanagedType.Struct)] object StartAddr, [In, MarshalAs(UnmanagedType.Struct)] object Size);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(31)]
    public virtual extern void ReadFileSections([In] int IgnoreMapping);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(32)]
    public virtual extern void RemoveLoadedSections([In] int SelectedOnly);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(33)]
    public virtual extern void CancelOperation();

    /// <summary>
    /// The sink object is handed over as an IDispatch pointer, so the COM side can reach it only
    /// through late-bound dispatch.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(34)]
    public virtual extern void ConnectErrorInfoSink([In, MarshalAs(UnmanagedType.IDispatch)] object ErrorInfoSink);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(35)]
    public virtual extern void ConnectLogSink([In, MarshalAs(UnmanagedType.IDispatch)] object LogSink, [In] int LogLevel);

    /// <summary>
    /// The result is a VARIANT converted to a managed object, and the caller must cast it to the
    /// expected type. Dispatch identifiers do not follow declaration order: this getter is 37,
    /// while the setter below is 36.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(37)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetConfigParam([In, MarshalAs(UnmanagedType.BStr)] string Name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(36)]
    public virtual extern void SetConfigParam([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object NewVal);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(38)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UDEFlashMod GetFlashMod([In, MarshalAs(UnmanagedType.Struct)] object FlashMod);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(39)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern DIUDEMemtoolSection GetFileSection([In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(47)]
    public virtual extern int ShowTargIntfSetup([In] int ParentHWND);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(48)]
    public virtual extern void SaveFileAs([In, MarshalAs(UnmanagedType.BStr)] string File, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Type);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(51)]
    public virtual extern void CreateLogFile([In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [In] int LogLevel);

    /// <summary>
    /// A C# bool in a COM signature is marshaled as VARIANT_BOOL by default. That applies to this
    /// return value and to SkipLockedSectors, and also to every other bool in this class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(53)]
    public virtual extern bool LoadBinFile([In, MarshalAs(UnmanagedType.BStr)] string File, [In, MarshalAs(UnmanagedType.Struct)] object StartAddr, [In] bool SkipLockedSectors);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(54)]
    public virtual extern bool CreateFileSectionsForRead([In, MarshalAs(UnmanagedType.Struct)] object StartAddr, [In, MarshalAs(UnmanagedType.Struct)] object Size, [In] bool SkipLockedSectors);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(55)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UDEFlashMod GetFlashModByRunTimeAddr([In, MarshalAs(UnmanagedType.Struct)] object Addr);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(56)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetFullCoreName();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(57)]
    public virtual extern bool InitExt([In, MarshalAs(UnmanagedType.BStr)] string CfgFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(58)]
    public virtual extern bool ConnectTargetExt([In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(59)]
    public virtual extern bool LoadFile([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Offset);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(60)]
    public virtual extern bool ProgramSectionsExt([In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(61)]
    public virtual extern bool Erase([In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(62)]
    public virtual extern int VerifySectionsExt([In, MarshalAs(UnmanagedType.BStr)] string LogFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);

    /// <summary>
    /// Address, Data and Length are all VARIANTs here, so address and length values wider than 32
    /// bits can be passed, unlike the int parameters of WriteTargetMemory.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(63)]
    public virtual extern bool WriteTargetMemoryExt([In, MarshalAs(UnmanagedType.Struct)] object Address, [In, MarshalAs(UnmanagedType.Struct)] object Data, [In, MarshalAs(UnmanagedType.Struct)] object Length, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);

    /// <summary>
    /// Data is passed in as an optional VARIANT, while the read result comes back as the return
    /// value rather than through an out parameter as in ReadTargetMemory.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(64)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ReadTargetMemoryExt([In, MarshalAs(UnmanagedType.Struct)] object Address, [In, MarshalAs(UnmanagedType.Struct)] object Length, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Data, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);

    /// <summary>
    /// The returned object is marshaled from an IDispatch pointer, so with no typed interface
    /// declared, its members can be reached only by late binding, for example through dynamic.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(65)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public virtual extern object CreateByteArray([In] int Size);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(66)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public virtual extern object GetUtilities();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(67)]
    public virtual extern bool DisconnectTargetExt([In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(68)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetProgramWarning();

    /// <summary>
    /// pIgnore is marshaled both ways: the value set before the call is sent to the COM object, and
    /// whatever the COM object leaves in it is copied back into the caller's variable after the
    /// call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(69)]
    public virtual extern bool ShowProgramWarning([In] int ParentHWND, [In, Out] ref bool pIgnore);

    /// <summary>
    /// Both arguments and the result are VARIANTs. Options may be omitted and then arrives as a
    /// missing-argument VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(99)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
}
}
