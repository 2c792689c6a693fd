/*
 * Declares managed views of COM interfaces, each bound by its Guid to an interface the COM server
 * implements, so .NET code can read a comm object's status and item lists, add access items and
 * fetch their results through a tester, set up and show a file dialog, query named component
 * items, and work with a controller's documents and projects. None of the members has a body:
 * ComImport together with InternalCall routes every call through the runtime-callable wrapper to
 * the COM object. Because every interface is dual, early-bound calls use vtable slots in
 * declaration order, while late-bound callers go through IDispatch using the DispIds. None of the
 * members uses PreserveSig, so a failing HRESULT from any of them reaches the caller as a .NET
 * exception, and the declared return type is the COM method's retval.
 */
namespace UDELib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dual, dispatchable interface over a comm object: read-only status properties, two indexed
    /// item lists and a test entry point. The vtable slots follow the order of the members below,
    /// after the IDispatch methods, so inserting, removing or reordering a member shifts every
    /// later slot and makes early-bound calls land on the wrong COM method even though the Guid
    /// still matches.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMemberAttribute("ID")]
    [System.Runtime.InteropServices.GuidAttribute("4336850C-2021-40A8-8934-C582B9CC01B6")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface DIUDECommObject {
        
        /// <summary>
        /// DispId 0 is the dispatch value member, which is why DefaultMember names ID; a late-bound
        /// caller that uses the object itself as a value gets this integer. Only a getter is
        /// declared, so the property is read-only from .NET.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        int ID {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// With BStr return marshaling the runtime copies the COM string into a managed string and
        /// frees the BSTR; a null BSTR comes back as null rather than an empty string, and the same
        /// holds for Type, State, Error and ReqTargetState.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Type {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string State {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string Error {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int ExecCnt {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int HandlerId {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Declared as bool with no MarshalAs, which on a COM interface marshals as a VARIANT_BOOL,
        /// so 0 arrives as false and any nonzero value as true; the same holds for every other bool
        /// in this file.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        bool OwnerKeyRequired {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string ReqTargetState {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Each property read is its own call into the COM object, so nothing in this declaration
        /// ties a count read earlier to the items a later GetCommAccItem or GetCommErrItem call
        /// returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int NumOfAccItems {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Index is typed object and marshaled as a VARIANT, so the runtime picks the VARIANT type
        /// from the boxed value, for example an int goes as VT_I4 and a string as VT_BSTR; which
        /// kinds of index are accepted is decided on the COM side. The result is an interface
        /// pointer wrapped as DIUDECommAccItem, and if the server returns a failing HRESULT the
        /// call throws.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDECommAccItem GetCommAccItem(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int NumOfErrItems {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns the same DIUDECommAccItem interface as GetCommAccItem, so code that reads an
        /// item works on entries from either list; Index is marshaled as a VARIANT in the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDECommAccItem GetCommErrItem(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object Index);
        
        /// <summary>
        /// The three UpdateOn flags and the two period values below are getters only; the periods
        /// are plain 32-bit ints and the signature carries no unit for them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        bool UpdateOnConnect {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        bool UpdateOnReset {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        bool UpdateOnHalt {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        int UpdateWhileHaltedPeriod {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        int UpdateWhileRunningPeriod {
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DispId 99 is also used by DIUDECompInfo.ExecTestFunction; each interface has its own
        /// dispatch table, so the numbers do not clash. Param, Options and the result all travel as
        /// VARIANTs. Options carries Optional, so a late-bound caller may leave it out, and an
        /// early-bound caller passing Type.Missing sends the VARIANT that COM reads as an omitted
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ExecTestFunction(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object Param, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] object Options);
    }
    
    /// <summary>
    /// Dual interface over a tester: a name, a getter for a comm object, pairs of add and
    /// get-result methods for Mem32 and Reg access items, and an Execute call. DefaultMember names
    /// Name because Name holds DispId 0, and as elsewhere the declared member order fixes the
    /// vtable layout.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMemberAttribute("Name")]
    [System.Runtime.InteropServices.GuidAttribute("C07DE9DD-5669-4C16-8705-FA1B3EEB770D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface DIUDECommObjectTester {
        
        /// <summary>
        /// DispId 0 makes this the value a late-bound caller gets when it uses the tester object
        /// itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Marshaled as IDispatch and typed object: the caller gets a runtime-callable wrapper and
        /// either casts it to a ComImport interface, which makes the runtime QueryInterface for
        /// that Guid and throw InvalidCastException if the object does not implement it, or calls
        /// it late-bound through dynamic.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetCommObject();
        
        /// <summary>
        /// Both arguments go as VARIANTs; unlike ExecTestFunction, Options has no Optional
        /// attribute, so every C# caller must pass a value for it. The int result is the COM
        /// method's retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddAccItem_ReadMem32(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object Addr, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object Options);
        
        /// <summary>
        /// AccItemIdx is a plain int passed by value rather than a VARIANT. The result is a VARIANT
        /// converted to whatever managed type its VT tag maps to, for example VT_I4 to int or a
        /// SAFEARRAY to an array, so callers check the runtime type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetAccRes_ReadMem32(
                    [System.Runtime.InteropServices.InAttribute()] int AccItemIdx);
        
        /// <summary>
        /// Name goes in as a BSTR built from the managed string for the duration of the call;
        /// Options is again a required VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddAccItem_ReadReg(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Name, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object Options);
        
        /// <summary>
        /// Same shape as GetAccRes_ReadMem32: an int index in and a VARIANT result out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetAccRes_ReadReg(
                    [System.Runtime.InteropServices.InAttribute()] int AccItemIdx);
        
        /// <summary>
        /// WaitTime is passed as a plain 32-bit integer with no unit in the signature. The call is
        /// synchronous, so the calling thread waits until the COM method returns, and the bool
        /// result arrives through a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Execute(
                    [System.Runtime.InteropServices.InAttribute()] int WaitTime);
    }
    
    /// <summary>
    /// Dual interface over a file dialog: string and numeric settings that are both readable and
    /// writable, alongside two parameterless Show methods. There is no DispId 0 member and no
    /// DefaultMember, so the object has no value member for late-bound callers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("9915FC57-86F7-44B1-867E-A9208DF54429")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface DIUDECommonDialog {
        
        /// <summary>
        /// Each read/write property takes two vtable slots, getter then setter, in declared order.
        /// Both accessors repeat DispId 1 because late-bound callers tell them apart by invoke
        /// kind, property get versus put, not by number. A setter given a null string sends a null
        /// BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string FileName {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string DialogTitle {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string Filter {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string DefaultExt {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string InitDir {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Unlike the string properties, CancelError is a plain int in both directions; what each
        /// value means is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        int CancelError {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Declared uint, so it maps to an unsigned 32-bit value: values up to 4294967295
        /// round-trip, and signed code needs an explicit cast to set it, for example (uint)65536.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        uint MaxFileSize {
            [System.Runtime.InteropServices.DispIdAttribute(27)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(27)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Takes no arguments and returns void, so the only signal that reaches the call site is an
        /// exception if the COM method returns a failing HRESULT; ShowSave behaves the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowOpen();
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowSave();
    }
    
    /// <summary>
    /// Dual interface over a set of named component items. Its DispIds run 1, 8, 3, 4, 5, 99 in
    /// declared order: the vtable follows declaration order while dispatch follows the numbers, so
    /// moving NumOfItems to sort the DispIds would break early-bound calls while late-bound ones
    /// kept working.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("6EC351FC-CFFE-4E25-9B5E-F643CB8E26BB")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface DIUDECompInfo {
        
        /// <summary>
        /// Looks an item up by a name sent as a BSTR and returns a VARIANT converted to object, so
        /// the managed type depends on the VT tag the COM side sets; GetItemValueAsString takes the
        /// same Name but returns a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetItem(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Name);
        
        /// <summary>
        /// Declared second but given DispId 8, and read-only from .NET.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int NumOfItems {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes a plain int index rather than a VARIANT and returns the name as a managed string
        /// copied from the BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetItemName(
                    [System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetItemValueAsString(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Name);
        
        /// <summary>
        /// Returns through a VARIANT_BOOL, so a caller can test a name before calling GetItem
        /// instead of relying on how the COM side reacts to an unknown name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ExistItem(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Name);
        
        /// <summary>
        /// Same signature and DispId as DIUDECommObject.ExecTestFunction but on a separate
        /// interface, so the two are reached through different Guids and vtables; Options again
        /// carries Optional.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ExecTestFunction(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object Param, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] object Options);
    }
    
    /// <summary>
    /// Dual interface over a controller: its name, a document count, per-document values taken by
    /// an int index, SFR lookups and DAvE project open and create calls. C# cannot declare named
    /// parameterized properties, so one of them is an indexer and the rest are get_ and set_
    /// methods marked SpecialName, each keeping the DispId of its COM property.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("306C00BF-D89F-4952-9C4E-6CF3138381A5")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface DIUDEControllerSupport {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string ControllerName {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int NoOfDocuments {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IndexerName gives the accessor the metadata name get_DocumentPath, so C# callers write
        /// obj[i] while late-bound callers see property DispId 3 taking one argument.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("DocumentPath")]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string this[int lIndex] {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Declared as a method rather than a property, so C# callers call
        /// get_DocumentDescription(i) directly; to the COM side it is a property get with DispId 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_DocumentDescription(int lIndex);
        
        /// <summary>
        /// The getter and the setter below share DispId 5: late-bound calls tell them apart by
        /// invoke kind, while on the vtable they are two consecutive slots, get then set, so the
        /// pair has to stay together in this order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_LoadState(int lIndex);
        
        /// <summary>
        /// pVal is the value argument that follows the index lIndex, passed as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_LoadState(int lIndex, 
                    [System.Runtime.InteropServices.InAttribute()] bool pVal);
        
        /// <summary>
        /// Returns an IDispatch pointer as object; the caller has to cast it to a ComImport
        /// interface or use dynamic before it can call anything on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object get_DocumentObj(int lIndex);
        
        /// <summary>
        /// Takes the name as a BSTR and returns its result through a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ShowSFR(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string pszSFRName);
        
        /// <summary>
        /// pszSFRName has no InAttribute, but a string argument marshaled as BStr is passed in by
        /// default, so the marshaling matches the members that do carry it; get_PageOfSFR is
        /// declared the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_DocumentOfSFR(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszSFRName);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_PageOfSFR(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszSFRName);
        
        /// <summary>
        /// Takes the project name as a BSTR and returns a bool through VARIANT_BOOL; as with every
        /// member here, a failing HRESULT throws instead of returning false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OpenDAvEProject(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string pszProjectName);
        
        /// <summary>
        /// Same signature as OpenDAvEProject with the next DispId; the two sit in adjacent vtable
        /// slots, so their declared order has to stay as it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CreateDAvEProject(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string pszProjectName);
    }
}
