/*
 * Declares managed views of native COM interfaces so .NET code can drive a set of native
 * components: a tree of watch items, a component's lifecycle and settings, controller register
 * metadata, debugger configuration and a description of a processor core. There is no managed
 * logic, so every call crosses into native code through the runtime-callable wrapper, which
 * converts strings, VARIANTs, interface pointers and HRESULTs on the way. Casting a COM object to
 * one of these types makes the runtime call QueryInterface with the type's GUID. Methods are bound
 * by their position in the declaration, so order is part of the contract. Interface-typed results,
 * such as further IUDECoreInfo objects from GetSlaveInfo and GetMasterInfo, come back wrapped and
 * ready to call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
        /// <summary>
        /// Bound to an IUnknown-only vtable, so the runtime finds each method by its slot position
        /// after the three IUnknown slots. Reordering, inserting or removing members here would
        /// make calls land on the wrong native function. The hidden and restricted flags affect
        /// only type-library tools, not how the runtime calls these methods.
        /// </summary>
        [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FRestricted), GuidAttribute("0812F8D2-D420-11D3-BFF0-006097125629")]
        public interface IUDECommonWatch
        {
            /// <summary>
            /// PreserveSig is not set, so the native HRESULT never reaches the caller: a failure
            /// code is thrown as a COMException, and phParent is written only on success. The name
            /// is marshalled as a BSTR for the duration of the call.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void InsertItem(
                    [In, MarshalAs(UnmanagedType.BStr)] string sName,
                    [In] int nType,
                    [In] int nChildren,
                    [In] int nParam,
                    [Out] out int phParent
                );

            /// <summary>
            /// Takes the same four descriptive values as InsertItem plus hItem, the int handle of
            /// the existing item to change, and reports a parent handle the same way InsertItem
            /// does.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void ChangeItem(
                    [In, MarshalAs(UnmanagedType.BStr)] string sName,
                    [In] int nType,
                    [In] int nChildren,
                    [In] int nParam,
                    [In] int hItem,
                    [Out] out int phParent
                );

            /// <summary>
            /// nValue is a 64-bit unsigned quantity, so values wider than 32 bits pass through
            /// unchanged, while hItem, nFunction and nMode stay 32-bit ints.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void CalculateItem(
                    [In] int hItem,
                    [In] int nFunction,
                    [In] int nMode,
                    [In] ulong nValue
                );

            /// <summary>
            /// Accepts only an item handle; no text crosses the boundary in this call.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void SetItemText(
                    [In] int hItem);


            /// <summary>
            /// The native side allocates the returned BSTR; the marshaler converts it to a managed
            /// string and releases the native copy.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void GetItemText(
                    [In] int hItem,
                    [Out, MarshalAs(UnmanagedType.BStr)] out string psName
                );

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void DeleteItem(
                    [In] int hItem
                );

            /// <summary>
            /// vnValues comes back as a VARIANT that the marshaler converts to a managed object, so
            /// callers must cast the result to whatever runtime type the native side placed in it.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void InsertItemBatch(
                    [In] int nFunction,
                    [In, MarshalAs(UnmanagedType.BStr)] string sName,
                    [In] int nType,
                    [In] int nChildren,
                    [In] int nParam,
                    [Out, MarshalAs(UnmanagedType.Struct)] out System.Object vnValues
                );
        }

        /// <summary>
        /// Another IUnknown-only interface, so the declaration order below fixes the vtable layout
        /// exactly as for IUDECommonWatch.
        /// </summary>
        [ComImport(), GuidAttribute("54C01140-F70B-11D2-9CC0-00105AAF26D3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IUDEComponent
        {
            /// <summary>
            /// The returned name maps to the native [out, retval] BSTR, and pbstrDescription is a
            /// second BSTR output. Optional here only marks the type-library metadata; C# callers
            /// still have to pass an out argument.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            string GetName(
                            [Optional, Out, MarshalAs(UnmanagedType.BStr)]
                            out string pbstrDescription);

            /// <summary>
            /// ppVersionInfo arrives as a wrapped interface pointer; a null native pointer becomes
            /// a null reference.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            string GetVersion(
                            [Optional, Out, MarshalAs(UnmanagedType.Interface)]
                            out IUDEVersionInfo ppVersionInfo);

            /// <summary>
            /// The parent window handle travels by reference as a _RemotableHandle structure, so
            /// the native side gets its address. ComAliasName is metadata only and has no effect on
            /// marshalling.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void ShowAbout(
                            [In, ComAliasName("UDELib.wireHWND")]
                            ref _RemotableHandle hwndParent);

            /// <summary>
            /// pLogSink is marshalled as a COM interface pointer, so a managed object passed here
            /// must itself be exposed to COM as IUDELogSink.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void SetLogLevel(
                            [In] uint ulLogLevel,
                            [Optional, In, MarshalAs(UnmanagedType.Interface)]
                            IUDELogSink pLogSink);

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void SetErrorInfoSink(
                            [Optional, In, MarshalAs(UnmanagedType.Interface)]
                            IUDEErrorInfoSink pErrorInfoSink);

            /// <summary>
            /// Unlike ShowAbout, this returns an int, mapped from the native method's retval
            /// parameter rather than from its HRESULT.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            int ShowSetup(
                            [In, ComAliasName("UDELib.wireHWND")]
                            ref _RemotableHandle hwndParent);

            /// <summary>
            /// Both capability arguments pass by reference, so the native method receives the
            /// addresses of the caller's uint variables. ulItems travels separately as a plain
            /// value.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void QueryCapabilities(
                            [In] uint ulItems,
                            [In]
                            ref uint aulCapID,
                            [Out]
                            out uint aulCap);

            /// <summary>
            /// Both profile arguments are marshalled as VARIANTs and punkClient as a raw IUnknown
            /// pointer, so any object, managed or COM, can be supplied for them. All three are
            /// marked optional, so C# callers may leave them out.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void Init(
                            [Optional, In, MarshalAs(UnmanagedType.Struct)]
                            object varTargProfile,
                            [Optional, In, MarshalAs(UnmanagedType.Struct)]
                            object varPrjProfile,
                            [Optional, In, MarshalAs(UnmanagedType.IUnknown)]
                            object punkClient);

            /// <summary>
            /// The cleanup option is an enum passed by value as its underlying integer.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void Cleanup(
                            [In]
                            tagCleanupOption eCleanupOption);

            /// <summary>
            /// Declared with no return value, so a successful call yields nothing to the caller and
            /// only a failing HRESULT is observable, as an exception.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void IsInitialized();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void RestoreSettings();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void StoreSettings();

            /// <summary>
            /// BeginCmdSequence and EndCmdSequence take no arguments; any pairing between them is
            /// kept by the native object, not by this declaration.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void BeginCmdSequence();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void EndCmdSequence();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void ShowDiagSetup(
                            [In, ComAliasName("UDELib.wireHWND")]
                            ref _RemotableHandle hwndParent);

            /// <summary>
            /// Hidden only from type-library browsers. The method still occupies the last slot and
            /// must stay in place for the slot positions above it to hold.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FHidden)]
            void Test_IUDEComponent();
        }

        /// <summary>
        /// Has no InterfaceType attribute, so the runtime treats it as dual. Calls made through
        /// this type use vtable order, while late-bound callers go through IDispatch by the DispId
        /// on each method.
        /// </summary>
        [ComImport(), System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), GuidAttribute("5BE25B92-0709-11D4-8050-006097125629")]
        public interface IUDEControllerInfo
        {
            /// <summary>
            /// The three strings are marshalled as BSTRs. Success is reported through the int
            /// pbSuccess rather than the return value, so callers test that flag as well as
            /// catching exceptions.
            /// </summary>
            [DispId(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void LoadSFRegisters(
                            [In]
                            [MarshalAs(UnmanagedType.BStr)]
                            string bsControllerOrPathName,
                            [In]
                            [MarshalAs(UnmanagedType.BStr)]
                            string Family,
                            [In]
                            [MarshalAs(UnmanagedType.BStr)]
                            string Type,
                            [Out]
                            out int pbSuccess);

            [DispId(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void UnloadSFRegisters(
                            [Out]
                            out int pbSuccess);

            [DispId(3)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void ControllerName(
                            [Out, MarshalAs(UnmanagedType.BStr)]
                            out string pbsName);

            [DispId(4)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void ControllerDatabase(
                            [Out, MarshalAs(UnmanagedType.BStr)]
                            out string pbsName);

            /// <summary>
            /// Both outputs are VARIANTs converted to managed objects. Callers cast them to the
            /// concrete types the native code produced before pairing names with values.
            /// </summary>
            [DispId(5)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void SFRegisters(
                            [Out, MarshalAs(UnmanagedType.Struct)]
                            out object vsNames,
                            [Out, MarshalAs(UnmanagedType.Struct)]
                            out object vnValues);

            /// <summary>
            /// Takes a register name as input but returns the same pair of VARIANT outputs as
            /// SFRegisters, so callers can handle both results with the same code.
            /// </summary>
            [DispId(6)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void SFRegister(
                            [In, MarshalAs(UnmanagedType.BStr)]
                            string bsName,
                            [Out, MarshalAs(UnmanagedType.Struct)]
                            out object vsNames,
                            [Out, MarshalAs(UnmanagedType.Struct)]
                            out object vnValues);

            /// <summary>
            /// The address comes back as a 64-bit unsigned value. Its width matches the ulong
            /// address inputs of SFRegisterName and SFRegisterBit, so a value from here can be
            /// passed back to them unchanged.
            /// </summary>
            [DispId(7)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void SFRegisterAddress(
                            [In, MarshalAs(UnmanagedType.BStr)]
                            string bsName,
                            [Out]
                            out ulong pdwAddressValue);

            [DispId(8)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void SFRegisterName(
                            [In]
                            ulong dwAddressValue,
                            [Out, MarshalAs(UnmanagedType.BStr)]
                            out string pbsName,
                            [Out]
                            out int pbSuccess);

            /// <summary>
            /// A register address and bit offset identify the bit. bExtendedSfr is an int flag
            /// passed straight through, and the resulting name and success flag come back as
            /// outputs.
            /// </summary>
            [DispId(9)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void SFRegisterBit(
                            [In]
                            ulong dwAddressValue,
                            [In]
                            uint dwBitOffs,
                            [In]
                            int bExtendedSfr,
                            [Out, MarshalAs(UnmanagedType.BStr)]
                            out string pbsName,
                            [Out]
                            out int pbSuccess);

            [DispId(10)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void CreateICRegisterList(
                            [Out, MarshalAs(UnmanagedType.Struct)]
                            out object vnValues);

            [DispId(11)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void WordSize(
                            [Out]
                            out uint pnValue);

            [DispId(12)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void MaxAddressMask(
                            [Out]
                            out ulong pnValue);

            [DispId(13)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void CoreType(
                            [Out]
                            out uint pnValue);

            [DispId(14)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void CoreRegisters(
                            [Out, MarshalAs(UnmanagedType.BStr)]
                            out string pbsString);

            [DispId(15)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void SFRBlocks(
                            [Out, MarshalAs(UnmanagedType.Struct)]
                            out object vsNames);

            [DispId(16)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void SFRsByBlock(
                            [In, MarshalAs(UnmanagedType.BStr)]
                            string bsBlockName,
                            [Out, MarshalAs(UnmanagedType.Struct)]
                            out object vsNames);

            /// <summary>
            /// Unlike SFRegisterName and SFRegisterBit, the address here is a 32-bit uint, so
            /// callers holding a 64-bit address from SFRegisterAddress must narrow it before
            /// calling.
            /// </summary>
            [DispId(17)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void SFRegisterRR(
                            [In]
                            uint dwAddressValue,
                            [In]
                            int bExtendedSfr,
                            [Out, MarshalAs(UnmanagedType.BStr)]
                            out string pbsName,
                            [Out]
                            out int pbSuccess);

            /// <summary>
            /// The stack size is passed in, and both bounds come back as 32-bit outputs in a single
            /// call.
            /// </summary>
            [DispId(18)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void SystemStackBounds(
                            [In]
                            uint nStackSize,
                            [Out]
                            out uint pnStackTop,
                            [Out]
                            out uint pnStackBottom);

            [DispId(19)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void DefaultSystemPage(
                            [Out]
                            out uint pnValue);

            /// <summary>
            /// DispIds jump from 19 to 21. Late-bound callers rely on the number declared on each
            /// method, not on its position.
            /// </summary>
            [DispId(21)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void GetRegisterIndexbyName(
                            [In, MarshalAs(UnmanagedType.BStr)]
                            string bsName,
                            [Out]
                            out uint dwSFRsIndex);

            [DispId(22)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void GetRegisterNamebyIndex(
                            [In]
                            uint dwSFRsIndex,
                            [Out, MarshalAs(UnmanagedType.BStr)]
                            out string pbsSFRsRegisterName);

            [DispId(23)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void GetVersionOfSFRsDB(
                            [Out]
                            out uint pnValue);
        }

        /// <summary>
        /// Separate from IUDEControllerInfo and reached through its own GUID, so a caller must cast
        /// the COM object again to use these bit-level lookups. The bit-address lookup returns a
        /// 64-bit register address, matching the width used by SFRegisterAddress.
        /// </summary>
        [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), GuidAttribute("26554151-4593-4045-8B26-078ABCD22767")]
        public interface IUDEControllerInfo2
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void SFRegisterBitAddress(
                            [In, MarshalAs(UnmanagedType.BStr)]
                            string bsBitName,
                            [Out]
                            out ulong pdwSFRAddress,
                            [Out]
                            out uint pdwBitOffset,
                            [Out]
                            out int pbSuccess);

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void SFRegisterBitfieldInfo(
                            [In, MarshalAs(UnmanagedType.BStr)]
                            string bsRegisterBitfieldName,
                            [Out]
                            out uint pdwBitfieldOffset,
                            [Out]
                            out uint pdwBitfieldWidth);
        }

        /// <summary>
        /// Dual by default like IUDEControllerInfo. The runtime finds its single method by vtable
        /// position, while late-bound callers use DispId 3.
        /// </summary>
        [ComImport(), System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), GuidAttribute("44D25EA1-314C-11D4-9613-005004F6C039")]
        public interface IUDECoreDebugger
        {
            /// <summary>
            /// A bool return on a COM interface marshals as VARIANT_BOOL by default, so native code
            /// must return VARIANT_BOOL values for the result to read correctly.
            /// </summary>
            [DispId(3)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            bool SelectDebuggerConfiguration();
        }

        /// <summary>
        /// For COM interop the runtime builds this vtable only from the members declared in this
        /// body, starting after IUnknown. The C# base interface adds no slots, so the query methods
        /// at the top must stay first and in this order.
        /// </summary>
        [ComImport(), GuidAttribute("64D202C0-2BFA-11D4-9EE8-00105AAF26D3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IUDECoreInfo : IUDEQueryEntry
        {
            /// <summary>
            /// The entry name is passed as a null-terminated UTF-16 pointer that is valid only
            /// during the call, while the result comes back as a BSTR converted to a managed
            /// string.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            string QueryStringEntry([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrEntry);

            /// <summary>
            /// ulDefault is an input handed to the native side together with the entry name. What
            /// comes back is whatever the native method places in its retval slot.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            uint QueryNumEntry([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrEntry, [In] uint ulDefault);

            /// <summary>
            /// The storage object comes back as a wrapped interface pointer; a null native result
            /// becomes a null reference.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            DIUDEStorage AccPrivateInfo([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrKey);

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            DIUDEStorage AccPrivateConfig([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrKey);

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void RemovePrivateConfig([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrKey);

            /// <summary>
            /// The 64-bit counterpart of QueryNumEntry, taking and returning ulong values so large
            /// numeric entries are not cut to 32 bits.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            ulong QueryNumEntry64([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrEntry, [In] ulong ullDefault);

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            string GetName();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            string GetType();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            string GetFamily();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            string GetDescription();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void IsEnabled();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            uint GetWordSize();

            /// <summary>
            /// Each GUID getter maps the native [out, retval] GUID to a System.Guid returned by
            /// value.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            System.Guid GetDbgSrvGuid();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            System.Guid GetArchSrvGuid();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            System.Guid GetSymEngGuid();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            string GetCpuDbPath();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            string GetProtName();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            string GetProtDescription();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            System.Guid GetTargIntfGuid();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void IsMasterCore();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            uint GetNumOfSlaves();

            /// <summary>
            /// Returns another IUDECoreInfo, so slave cores can be walked with this same interface,
            /// for example by index from 0 up to GetNumOfSlaves() - 1.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IUDECoreInfo GetSlaveInfo([In] uint ulIndex);

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IUDEMcuInfo GetMcuInfo();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IUDECoreInfo GetMasterInfo();

            /// <summary>
            /// flFull is marked optional, so a C# caller who omits it passes default(int), which is
            /// 0.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            string GetVisibleName([In, Optional] int flFull);

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            string GetVisibleType();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            uint GetMultiCoreIndex();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            uint GetCodeRamSize();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            uint GetCodeRamStartLocal();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            uint GetCodeRamStartGlobal();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            uint GetDataRamSize();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            uint GetDataRamStartLocal();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            uint GetDataRamStartGlobal();

            /// <summary>
            /// The name-to-address and address-to-name lookups are paired, and their 64-bit address
            /// values can be passed from one to the other without conversion.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            ulong GetRegAddrFromName([In, MarshalAs(UnmanagedType.BStr)] string bstrName);

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            string GetRegNameFromAddr([In] ulong ullAddr);

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IUDERegInfo GetRegInfoFromAddr([In] ulong ullAddr);

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IUDERegInfo GetRegInfoFromName([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrName);

            /// <summary>
            /// Returned as a raw IUnknown wrapped in an object, so the caller must cast it to a
            /// concrete interface, which triggers QueryInterface, before calling anything on it.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            object GetControllerInfo();

            /// <summary>
            /// Passes the int flag by value. Its partner getter below returns nothing, so only a
            /// failing HRESULT from that getter is visible, as an exception.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void SetLicenseCheckFailed(int fl);

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            void GetLicenseCheckFailed();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            uint GetAddressWidth();

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            string GetUniqueName();
        }
}
