/*
 * Declares managed views of COM interfaces so .NET code can call a native component through them.
 * IMcdsInfo takes a file name to load and hands out container interfaces. Each container declared
 * here pairs a Size count with ElementAt index access, and its elements expose names, types and
 * further containers. All but one interface are IUnknown-based, so calls bind by vtable slot and
 * member order must match the native layout; IMcdsMessages is instead a dual interface with
 * dispatch ids. Strings travel as BSTRs, object results as VARIANTs, and a failing HRESULT is
 * raised as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib {

/// <summary>
/// Calls bind by slot position after the three IUnknown slots, so inserting, removing or reordering
/// members here shifts every later slot and makes calls land on the wrong native method.
/// </summary>
[ComImport, Guid("73C38542-2B06-49AE-B454-7AFC4F334415"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMcdsInfo {
  void Load([MarshalAs(UnmanagedType.BStr), In] string FileName);
  /// <summary>
  /// The two values come back through out parameters, while the call's own return carries only the
  /// HRESULT.
  /// </summary>
  void Trace2Bbb([In] UInt32 AdrTrace, out UInt32 pAdrBbb, out UInt32 pMaxSize);
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsTraceUnitInfoCont GetTraceUnitInfoCont();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsSignalInfoCont GetSignalCont();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsEventRegisterInfoCont GetEventRegisterCont();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsConnectionInfoCont GetConnectionCont();
  /// <summary>
  /// Looks up a signal either by observation block, pretrigger name and pretrigger index, or by one
  /// signal string through FindMcdsSignal2.
  /// </summary>
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsSignalInfo FindMcdsSignal([MarshalAs(UnmanagedType.BStr), In] string obsBlock, [MarshalAs(UnmanagedType.BStr), In] string preTrigger, [In] UInt32 preTriggerIdx);
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsSignalInfo FindMcdsSignal2([MarshalAs(UnmanagedType.BStr), In] string signal);
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsActInfoCont GetActionInfoCont();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsEventInfoCont GetEventInfoCont();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsTypesEvtActInfoCont GetTypesEvtActionInfoCont();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsDeltaCompareInfo GetDeltaCompareInfo();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsDeltaRangeModeInfo GetDeltaRangeModeInfo();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsObjInfoCont GetObjInfoCont();
  Int32 GetSymLen([In] Int32 Val);
  Int32 GetiSymLen([In] Int32 Val);
  [return: MarshalAs(UnmanagedType.BStr)] string GetFifoRegister([In] tagMCDSFIFO McdsFifo);
  Int32 HasAbsMode();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsMutualExclusionInfoCont GetMutualExclusionCont();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsLhsToTraceInfoCont GetLhsToTraceInfoCont();
  UInt32 GetArraySize([In] tagMCDSBASEOBJTYPE Type);
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsObjInfoCont GetPredefinedStructs();
  /// <summary>
  /// The VARIANT result is converted by the marshaller into a boxed managed value, so callers must
  /// cast to the expected type.
  /// </summary>
  [return: MarshalAs(UnmanagedType.Struct)] object GetDefaultValueForElement([MarshalAs(UnmanagedType.Interface), In] IMcdsObjInfo pIMcdsObjInfo);
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsDeviceEnumCont GetMcdsDeviceEnumCont();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsDevicePropertyCont GetMcdsDevicePropertyCont();
  UInt32 GetCascadeLimit();
}

[ComImport, Guid("6C546680-9F2D-4897-8AD2-47C61EBC9AAA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMcdsLhsToTraceInfo {
  /// <summary>
  /// On a variable typed as this interface, GetType() resolves to this COM method and returns a
  /// trace type, not Object.GetType's Type.
  /// </summary>
  tagMCDSTRACETYPE GetType();
  [return: MarshalAs(UnmanagedType.BStr)] string GetTraceUnitName();
  [return: MarshalAs(UnmanagedType.Struct)] object GetObjDesc();
}

[ComImport, Guid("BE3CAE35-11C5-437D-AF24-43A427E653D3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMcdsLhsToTraceInfoCont {
  UInt32 Size();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsLhsToTraceInfo ElementAt([In] UInt32 Idx);
}

/// <summary>
/// Dual and dispatchable, so late-bound callers reach each member by its DispId, and changing a
/// DispId changes which member they hit.
/// </summary>
[ComImport, Guid("ED96FD83-2E1E-4122-A318-FBA631008A8F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IMcdsMessages {
  [DispId(1)]
  Int32 Count { [DispId(1)] get; }
  /// <summary>
  /// IndexerName only renames the indexer in metadata; C# callers still write messages[idx].
  /// </summary>
  [IndexerName("traceType"), DispId(2)]
  Int32 this[[In] UInt32 Idx] { [DispId(2)] get; }
  /// <summary>
  /// C# cannot declare parameterized properties, so each indexed property is exposed as a get_
  /// method marked SpecialName and called directly with an index.
  /// </summary>
  [SpecialName, DispId(3)]
  UInt64 get_Tick([In] UInt32 Idx);
  [SpecialName, DispId(4)]
  [return: MarshalAs(UnmanagedType.BStr)] string get_Block([In] UInt32 Idx);
  [SpecialName, DispId(5)]
  UInt32 get_Address([In] UInt32 Idx);
  [SpecialName, DispId(6)]
  [return: MarshalAs(UnmanagedType.Struct)] object get_Data([In] UInt32 Idx);
  [SpecialName, DispId(7)]
  [return: MarshalAs(UnmanagedType.BStr)] string get_Interpret([In] UInt32 Idx);
  [SpecialName, DispId(8)]
  Double get_Time([In] UInt32 Idx);
}

[ComImport, Guid("B890B0EC-4BCC-4728-BB15-DDE15431F0D2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMcdsMsgInfo {
  [return: MarshalAs(UnmanagedType.BStr)] string GetName();
  tagMCDSMSGTYPE GetType();
  Int32 GetTraceFormat();
  Int32 GetSubTypeLen();
  Int32 GetSubType();
  Int32 GetLen1();
  Int32 GetMaxLenData1();
  Int32 GetMaxLenData2();
}

[ComImport, Guid("4A9F0DFB-DB07-43CB-93D9-C26A2D75520D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMcdsMsgInfoCont {
  UInt32 Size();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsMsgInfo ElementAt([In] UInt32 Idx);
}

[ComImport, Guid("6EFD7F12-8D18-4FF4-9B0B-ECB326F268E1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMcdsMutualExclusionInfoCont {
  UInt32 Size();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsSignalInfoCont ElementAt([In] UInt32 Idx);
}

[ComImport, Guid("EEE6B5F2-5189-43B3-B823-FD51F64B674F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMcdsObjInfo {
  [return: MarshalAs(UnmanagedType.BStr)] string GetName();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsObjInfoCont GetMemberCont();
  UInt32 GetArraySize();
  tagMCDSOBJTYPE GetObjType();
}

[ComImport, Guid("79C05944-3120-48A7-88A0-30DFF09F0544"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMcdsObjInfoCont {
  UInt32 Size();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsObjInfo ElementAt([In] UInt32 Idx);
}

[ComImport, Guid("4044F884-C37D-49C2-B163-6C23724011BA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMcdsOtgbDecoder {
  /// <summary>
  /// Configuration is stored per key string with a VARIANT value; ClearConfig, SaveConfig and
  /// LoadConfig act on that same stored set.
  /// </summary>
  void SetConfig([MarshalAs(UnmanagedType.BStr), In] string keyStr, [MarshalAs(UnmanagedType.Struct), In] object Val);
  void ClearConfig();
  /// <summary>
  /// Each call passes one value with its set index and bit width; NewFrame sits alongside as a
  /// separate call.
  /// </summary>
  void Decode([In] UInt32 otgbSetIdx, [In] UInt64 otgbVal, [In] UInt32 bitWidth);
  void NewFrame();
  /// <summary>
  /// The result is a raw pointer, so the marshaller neither copies nor frees what it points to.
  /// </summary>
  IntPtr GetUtfPacket();
  void SaveConfig([MarshalAs(UnmanagedType.BStr), In] string FileName);
  void LoadConfig([MarshalAs(UnmanagedType.BStr), In] string FileName);
}

[ComImport, Guid("6BD09287-84D4-4D08-B092-E9FA2A31DD02"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMcdsSignalInfo {
  [return: MarshalAs(UnmanagedType.BStr)] string GetPretrigger();
  [return: MarshalAs(UnmanagedType.BStr)] string GetObservationBlock();
  UInt32 GetPretriggerIdx();
  tagMCDSOBJTYPE GetObjectType();
  [return: MarshalAs(UnmanagedType.BStr)] string GetObjTypeName();
}

[ComImport, Guid("3FB3F4B1-5536-40E1-A29C-2022F54F4048"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMcdsSignalInfoCont {
  UInt32 Size();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsSignalInfo ElementAt([In] UInt32 Idx);
}

/// <summary>
/// ComConversionLoss marks that some native signatures could only be imported loosely, as with the
/// IntPtr parameters and results below. For this IUnknown-based interface the runtime assigns slots
/// from the members declared here, in order.
/// </summary>
[ComImport, Guid("97D573A0-9883-4D1A-9830-2DB191818528"), ComConversionLoss, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMcdsTrace : IMsgTrace {
  void GetSize(out UInt32 pSize);
  /// <summary>
  /// ppData is passed by value as a pointer, so the native side writes through it into storage the
  /// caller provides, with the byte count returned in pSize.
  /// </summary>
  void GetSample([In] UInt32 Idx, out UInt32 pSize, [Out] IntPtr ppData);
  void GetSampleTime([In] UInt32 Idx, out Int64 pTime);
  void GetPos(out UInt32 pPos);
  UInt32 GetMsgPos([In] UInt32 Idx);
  tagMCDSTRACETYPE GetType([In] UInt32 Idx);
  UInt64 GetTick([In] UInt32 Idx);
  [return: MarshalAs(UnmanagedType.BStr)] string GetBlock([In] UInt32 Idx);
  UInt32 GetAdr([In] UInt32 Idx);
  [return: MarshalAs(UnmanagedType.Struct)] object GetData([In] UInt32 Idx);
  [return: MarshalAs(UnmanagedType.BStr)] string GetInterpret([In] UInt32 Idx);
  void Analyze();
  IntPtr GetMsgEntryRef([In] UInt32 Idx);
}

[ComImport, Guid("1D39EEDF-166F-4ADE-AB94-87C3D6F3536E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMcdsTraceUnitInfo {
  [return: MarshalAs(UnmanagedType.BStr)] string GetName();
  Int32 GetId();
  [return: MarshalAs(UnmanagedType.BStr)] string GetSubjectName();
  void HasPipeline();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsMsgInfoCont GetMsgCont();
  [return: MarshalAs(UnmanagedType.BStr)] string GetBusmasterName([In] UInt32 busAccessMode);
}

[ComImport, Guid("6174FAF0-D79D-4458-99C0-4F66C039138E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMcdsTraceUnitInfoCont {
  UInt32 Size();
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsTraceUnitInfo ElementAt([In] UInt32 Idx);
  /// <summary>
  /// Finds a unit by its core id, whereas ElementAt selects by position in the container.
  /// </summary>
  [return: MarshalAs(UnmanagedType.Interface)] IMcdsTraceUnitInfo Item([In] UInt32 CoreId);
}
}
