/*
 * Declares managed wrappers for five COM classes, so .NET code can create each one with new and
 * call methods that the runtime forwards to the registered native class named by its Guid. No
 * method has a managed body: ComImport together with extern InternalCall makes the CLR send each
 * call through the COM interfaces the class lists. Strings cross as BSTR, object parameters marked
 * Struct cross as VARIANT, and returned objects come back as IUnknown, IDispatch or typed
 * interface pointers. The classes share no state with each other, and this code enforces no call
 * order; any such rule lives in the native class.
 */
namespace UDELib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate lets managed code create an instance directly. DefaultMember names the member
    /// that late-bound callers reach when they name none. ClassInterfaceType.None stops the runtime
    /// from generating a class interface, so callers reach the members only through the interfaces
    /// listed after the colon.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Version"), ClassInterface(ClassInterfaceType.None), ComImport, Guid("3FA3CF46-63C2-4A3B-950D-E92EE1B34AE5")]
    public class UDEGangProgrammerClass : DIUDEGangProgrammer, UDEGangProgrammer
    {
        /// <summary>
        /// Options is marked Optional and marshalled as a VARIANT, so a caller may leave it out;
        /// the bool result is the native return value converted back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern bool Init([In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void Cleanup();
        /// <summary>
        /// The returned worker arrives as a typed UDEMemtoolWorker interface pointer. Its lifetime
        /// is tied to the runtime wrapper, not to this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UDEMemtoolWorker CreateWorker([In, MarshalAs(UnmanagedType.BStr)] string ID);
        /// <summary>
        /// Var is a VARIANT, so whatever managed value is passed is boxed into the matching VARIANT
        /// type. For example, an int becomes VT_I4 and a string becomes VT_BSTR; the native side
        /// decides which kinds it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UDEMemtoolWorker GetWorker([In, MarshalAs(UnmanagedType.Struct)] object Var);
        /// <summary>
        /// Both flags are C# bool values, which COM interop marshals by default as VARIANT_BOOL,
        /// where true is -1 and false is 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern bool StartAll([In] bool TestOnly, [In] bool VerifyOnly);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void CancelAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern bool CheckAllFinished();
        /// <summary>
        /// The meaning and unit of MaxWaitTime are set by the native side; the int passes through
        /// unchanged as a 32-bit value.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool WaitAllFinished([In] int MaxWaitTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void ClearFiles();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern bool AddFile([In, MarshalAs(UnmanagedType.BStr)] string Path);
        /// <summary>
        /// The returned BSTR is converted to a managed string, and the marshaller frees the native
        /// copy, so the caller owns no native memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFile([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern bool StartConnectAndLoadAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern bool StartProgramAndDisconnectAll([In] bool VerifyOnly);
        /// <summary>
        /// FlashMod is a VARIANT, so the native side sets how a module is identified. NewVal is a
        /// plain bool marshalled like the other bool flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void SetFlashModEnable([In, MarshalAs(UnmanagedType.Struct)] object FlashMod, [In] bool NewVal);
        /// <summary>
        /// NewVal is a VARIANT, so the type of the boxed managed value sets the VARIANT type that
        /// the native side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void SetFlashModConfigParam([In, MarshalAs(UnmanagedType.Struct)] object FlashMod, [In, MarshalAs(UnmanagedType.BStr)] string ConfigParam, [In, MarshalAs(UnmanagedType.Struct)] object NewVal);
        /// <summary>
        /// The DispId stands apart from the 1 to 17 range used by the other members. The VARIANT
        /// result is turned back into a managed object of the matching type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(99)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
    }

    /// <summary>
    /// Unlike the class above, this one declares no default member, and its flag-like parameters
    /// are typed int rather than bool. Those values therefore cross as raw 32-bit integers with no
    /// VARIANT_BOOL conversion.
    /// </summary>
    [Guid("D4E3F677-C85C-451F-A0F5-154FB59AF6CA"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class UDEGraphCtrlClass : IUDEGraphCtrl, UDEGraphCtrl
    {
        /// <summary>
        /// Both arguments are ints passed as they are, so a caller who means true or false must
        /// pick the integer the native side expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern int CreateCurveObj([In] int bCreateXAxis, [In] int bCreateYAxis);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void DeleteCurve([In] int lIndex, [In] int bDeleteXAxis, [In] int bDeleteYAxis);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void SelectCurve([In] int lIndex, [In] int bSelect);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern int CreateXAxisObj();
        /// <summary>
        /// get_XAxis is the accessor method of an indexed COM property, exposed here as a plain
        /// method. Its IDispatch result is only late-bound, so callers reach it through dynamic or
        /// reflection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_XAxis([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void DeleteXAxis([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void SelectXAxis([In] int lIndex, [In] int bSelect);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern int CreateYAxisObj();
        /// <summary>
        /// Same shape as get_XAxis: an int index in, and a late-bound IDispatch object out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_YAxis([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void DeleteYAxis([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void SelectYAxis([In] int lIndex, [In] int bSelect);
        /// <summary>
        /// The four edges are passed as separate 32-bit ints in left, top, right, bottom order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void SetGraphMargins([In] int nLeft, [In] int nTop, [In] int nRight, [In] int nBottom);
        /// <summary>
        /// The file name crosses as a BSTR; where the file is written and in what format is decided
        /// natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void SaveBitmap([In, MarshalAs(UnmanagedType.BStr)] string wszFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        public virtual extern void Zoom();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        public virtual extern void ResetZoom();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void Pan();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        public virtual extern void RestoreLastZoom();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        public virtual extern void NoOp();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        public virtual extern void Cursor();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        public virtual extern void ResetAll();
        /// <summary>
        /// The label text is a BSTR, and the rectangle follows the same left, top, right, bottom
        /// order as SetGraphMargins.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        public virtual extern void Insertlabel([In, MarshalAs(UnmanagedType.BStr)] string wszLabel, [In] int left, [In] int top, [In] int right, [In] int bottom);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(38)]
        public virtual extern void RemoveContent();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(41)]
        public virtual extern void SaveResult();
        /// <summary>
        /// 0x2a is hexadecimal for 42, so this DispId directly follows the 41 used by SaveResult.
        /// </summary>
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisableCurve([In] int lIndex, [In] int bDisabledFlag);
    }

    /// <summary>
    /// ComSourceInterfaces takes a list of source interface names separated by null characters and
    /// ending in a double null. Here it names one event interface, which lets managed handlers
    /// attach through the _DUDEHostVariableContainerEvents_Event members. Unlike the other classes,
    /// the members here carry no DispId.
    /// </summary>
    [Guid("98FCBFE4-BC2F-4DAA-BB61-A5F6762592F8"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("UDELib._DUDEHostVariableContainerEvents\0\0")]
    public class UDEHostVariableContainerClass : IUdeHostVariableContainer, UDEHostVariableContainer, _DUDEHostVariableContainerEvents_Event
    {
        /// <summary>
        /// The variable comes back as a bare IUnknown, so the caller must cast it to the wanted
        /// interface, which performs a QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_VariableByName([In, MarshalAs(UnmanagedType.BStr)] string wszVarName);
        /// <summary>
        /// vt is a 16-bit unsigned value, the same width as a COM VARTYPE. The new variable comes
        /// back as an IUnknown that must be cast before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateNewHostVariable([In, MarshalAs(UnmanagedType.BStr)] string wszName, [In] ushort vt);
        /// <summary>
        /// A variable can be removed either by int index or by BSTR name through
        /// DeleteHostVariableByName below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteHostVariableByIndex([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteHostVariableByName([In, MarshalAs(UnmanagedType.BStr)] string wszName);
        /// <summary>
        /// uiIndex is unsigned, so values above int.MaxValue pass through unchanged as 32-bit
        /// unsigned integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecStep([In] uint uiIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ResetToStart([In] uint uiIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxSampleCount([In] uint uiIndex);
        /// <summary>
        /// Value and Boundary are each boxed into a VARIANT, so any managed type the marshaller can
        /// convert is accepted at this boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireExecStepResults([In] uint uiCmdID, [In, MarshalAs(UnmanagedType.BStr)] string wszName, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In, MarshalAs(UnmanagedType.Struct)] object Boundary);
        /// <summary>
        /// The clone comes back as IUnknown, the same form that CopyContainer accepts, so one
        /// container's result can be handed to another.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CloneContainer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyContainer([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkCopyContainer);
        /// <summary>
        /// SaveSettings and RestoreSettings take the same argument shape: an unsigned index and an
        /// IStorage marshalled as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveSettings([In] uint uiIndex, [In, MarshalAs(UnmanagedType.Interface)] IStorage pStorage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreSettings([In] uint uiIndex, [In, MarshalAs(UnmanagedType.Interface)] IStorage pStorage);
    }

    /// <summary>
    /// Exposes the members of IUdeViewSrv; this class adds no events or default member.
    /// </summary>
    [Guid("814314AB-BC97-4BE8-B884-2DC116614713"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class UDEImagePlayerViewCtrlClass : IUdeViewSrv, UDEImagePlayerViewCtrl
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorInfo();
        /// <summary>
        /// Both arguments are passed as raw IUnknown pointers, so any COM object can be supplied;
        /// type checks happen on the native side.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkDbgSrv, [In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkStg);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Cleanup();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTitle();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void StoreSettings();
        /// <summary>
        /// Returns an IUnknown that must be cast to a concrete interface before use.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetDbgServer();
        /// <summary>
        /// uiHelpContext is an unsigned 32-bit value passed unchanged.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HelpFunc([In] uint uiHelpContext);
    }

    /// <summary>
    /// DispIds here run without gaps from 1 to 20. Every parameter is an int passed by value,
    /// except the two out parameters of ReadAllAnalog.
    /// </summary>
    [Guid("0F4A23ED-20C1-47BB-8247-6503D84856C1"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class UDEK8055BoardClass : DIUDEK8055Board, UDEK8055Board
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int OpenDevice([In] int CardAddress);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDevice();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ReadAnalogChannel([In] int Channel);
        /// <summary>
        /// Both values are out parameters: the marshaller passes pointers to two ints that the
        /// native side fills, and the results are copied back into the caller's variables.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReadAllAnalog(out int pData1, out int pData2);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OutputAnalogChannel([In] int Channel, [In] int Data);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OutputAllAnalog([In] int Data1, [In] int Data2);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearAnalogChannel([In] int Channel);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearAllAnalog();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAnalogChannel([In] int Channel);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAllAnalog();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteAllDigital([In] int Data);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearDigitalChannel([In] int Channel);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearAllDigital();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDigitalChannel([In] int Channel);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAllDigital();
        /// <summary>
        /// Returns a bool marshalled as VARIANT_BOOL, while ReadAllDigital returns the whole set as
        /// one int.
        /// </summary>
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReadDigitalChannel([In] int Channel);
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ReadAllDigital();
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ReadCounter([In] int CounterNr);
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetCounter([In] int CounterNr);
        /// <summary>
        /// Both the counter number and the debounce time are plain 32-bit ints; their valid ranges
        /// are checked, if at all, by the native side.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCounterDebounceTime([In] int CounterNr, [In] int DebounceTime);
    }
}
