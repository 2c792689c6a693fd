/*
 * Declares COM interop interfaces that let managed code drive objects implemented in an external
 * COM library: trace streams and their collection, a recording object with record buffers and
 * files, and user stream channels gathered under an enumerable handler. Every interface is marked
 * ComImport and dual/dispatchable, so the runtime forwards each call to the COM object. Each
 * member carries a DispId that must match the id the COM object expects. Objects are reached
 * through return values: a stream collection hands out a trace stream for an IndexOrName argument,
 * and a handler hands out channels for a VARIANT key. Strings cross as BSTRs and object-typed
 * parameters as VARIANTs.
 */
namespace UDELib
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Because the interface is dual and imported, the runtime may bind calls through the vtable,
    /// whose slots follow the order of the declared members. Reordering, inserting or removing
    /// members can then send calls to the wrong COM method even when the DispIds are right. The
    /// Guid must equal the IID the COM object accepts, or casting a COM object to this interface
    /// throws InvalidCastException.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("13c786f0-08f1-422f-b60b-4d8e0c8800b8")]
    [ComImport()]
    public interface DIUDETraceStream
    {
        
        
        /// <summary>
        /// Read-only property whose getter returns an interface pointer, which the runtime wraps so
        /// that calls on the result go to the COM object.
        /// </summary>
        [DispId(1)]
        UDECompSetup Setup
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Start and Stop take no arguments and return nothing, so a failed HRESULT from the COM
        /// object surfaces only as an exception thrown by the call.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
        
        [DispId(4)]
        int Recording
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IndexerName exposes this indexer as a property named Data to languages without C#
        /// indexers; from C# it is read as stream[level]. Because level is marked Optional, callers
        /// that support optional arguments may leave it out, and the COM object then receives a
        /// missing-argument VARIANT.
        /// </summary>
        [DispId(5)]
        [IndexerName("Data")]
        DIUDETraceData this[[In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object level] {
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(6)]
        DIUECConfig UEC
        {
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartClientRefresh();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopClientRefresh();
        
        /// <summary>
        /// RefreshProgress and ManualRefreshRequired below have getters only, and each read is a
        /// fresh call into the COM object, so two reads may return different values.
        /// </summary>
        [DispId(9)]
        int RefreshProgress
        {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(10)]
        bool ManualRefreshRequired
        {
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned as a late-bound IDispatch typed as object, so C# callers need dynamic or
        /// reflection to call its members.
        /// </summary>
        [DispId(11)]
        object TraceUseCaseAutomationManager
        {
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Same late-bound IDispatch return as the property above; it is a read-only property, so
        /// it is read without parentheses.
        /// </summary>
        [DispId(12)]
        object FindAll
        {
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(13)]
        string Name
        {
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("179ed1a6-6df0-4319-8f45-9f1481b59e96")]
    [ComImport()]
    public interface DIUDETraceStreams
    {
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// IndexOrName is marshaled as a VARIANT, so an int or a string both pass through. Which
        /// kinds the COM object accepts, and how it answers an unknown key, is decided on its side;
        /// a failed HRESULT comes back as an exception.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DIUDETraceStream getStream([In()] [MarshalAs(UnmanagedType.Struct)] object IndexOrName);
    }
    
    [DefaultMember("Version")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("fc52d99d-86f8-4cae-85e1-d7f79bcc8db8")]
    [ComImport()]
    public interface DIUDETtfRec
    {
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowAbout();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowSetup();
        
        /// <summary>
        /// GetRecordValue and GetRecordTime each take an int Index and return an int, so reading
        /// both for one index takes two separate COM calls.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetRecordValue([In()] int Index);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetRecordTime([In()] int Index);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClrRecBuffer();
        
        /// <summary>
        /// The path and header here, and the footer in CloseRecFile, are passed as BSTRs. flAppend
        /// is a plain int, not a bool, and reaches the COM object unchanged.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateRecFile([In()] [MarshalAs(UnmanagedType.BStr)] string bstrPath, [In()] int flAppend, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrHead);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseRecFile([In()] [MarshalAs(UnmanagedType.BStr)] string bstrFoot);
        
        /// <summary>
        /// Var is a VARIANT, so it can carry any value that marshals to one, and Append is an int.
        /// LoadRecords below has the same signature.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveRecords([In()] [MarshalAs(UnmanagedType.Struct)] object Var, [In()] int Append);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadRecords([In()] [MarshalAs(UnmanagedType.Struct)] object Var, [In()] int Append);
        
        /// <summary>
        /// Returns a VARIANT unwrapped to object, so the caller must cast or check its runtime
        /// type. SetConfigParam below takes the same BSTR name plus a VARIANT value.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetConfigParam([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetConfigParam([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.Struct)] object NewVal);
    }
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("6e1d2040-693a-11d4-90f1-00a0cc5f6e03")]
    [ComImport()]
    public interface DIUDEUserStream
    {
        
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string Read();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Write([In()] [MarshalAs(UnmanagedType.BStr)] string Val);
        
        /// <summary>
        /// The id 99 must match the COM object's as written. Options is marked Optional, so it may
        /// be omitted and then arrives as a missing-argument VARIANT.
        /// </summary>
        [DispId(99)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ExecTestFunction([In()] [MarshalAs(UnmanagedType.Struct)] object Param, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Options);
    }
    
    /// <summary>
    /// DefaultMember names Name, which carries DispId 0, the COM default member. Late-bound callers
    /// that use the object as a plain value therefore read its Name.
    /// </summary>
    [DefaultMember("Name")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("a51d41f4-a44f-4255-8bac-24f75cfc003c")]
    [ComImport()]
    public interface DIUDEUserStreamChannel
    {
        
        [DispId(0)]
        string Name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Open, Close, Write and Check return a bool in addition to throwing on a failed HRESULT;
        /// a caller that ignores the result loses whatever the COM object reports through it.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Open([In()] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Close();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Write([In()] [MarshalAs(UnmanagedType.BStr)] string Data);
        
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string Read();
        
        /// <summary>
        /// WriteArray and ReadArray take a DIUDEArray marshaled as an interface pointer, so the COM
        /// object works on the caller's array object; each returns an int.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int WriteArray([In()] [MarshalAs(UnmanagedType.Interface)] DIUDEArray pArray);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ReadArray([In()] [MarshalAs(UnmanagedType.Interface)] DIUDEArray pArray);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Purge([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Options);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Check();
        
        [DispId(9)]
        bool IsOpen
        {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// THLogPath and HTLogPath are the only read-write properties in this file; each setter
        /// passes its value as an [In] BSTR.
        /// </summary>
        [DispId(10)]
        string THLogPath
        {
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [DispId(11)]
        string HTLogPath
        {
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// SetLogging takes two bools named after the THLogging and HTLogging properties below,
        /// which have getters only.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLogging([In()] bool THLogging, [In()] bool HTLogging);
        
        [DispId(13)]
        bool THLogging
        {
            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(14)]
        bool HTLogging
        {
            [DispId(14)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReqTruncTHLog();
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReqTruncHTLog();
        
        [DispId(17)]
        UDECompSetup Setup
        {
            [DispId(17)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(18)]
        DIUDECompInfo Info
        {
            [DispId(18)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Extends IEnumerable so that foreach works over a handler: the runtime calls GetEnumerator,
    /// which the COM object answers at DispId -4.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("a8cca0fe-6a41-4cf4-b51b-5721513542df")]
    [ComImport()]
    public interface DIUDEUserStreamHandler : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId 0 makes this indexer the COM default member. The key is marshaled as a VARIANT,
        /// so handler[key] passes whatever value the caller gives; GetChannel below takes the same
        /// kind of key.
        /// </summary>
        [DispId(0)]
        DIUDEUserStreamChannel this[[In()] [MarshalAs(UnmanagedType.Struct)] object Var] {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1)]
        int NumOfChannels
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DIUDEUserStreamChannel GetChannel([In()] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        /// <summary>
        /// Count and Refresh carry large DispIds, unlike the small ids on the other members; keep
        /// them exactly as declared so late-bound calls reach the right member.
        /// </summary>
        [DispId(1610743808)]
        int Count
        {
            [DispId(1610743808)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// DispId -4 is the standard COM id for a new enumerator, and FRestricted hides the member
        /// from type-library browsers. The custom marshaler wraps the COM enumerator the object
        /// returns as a .NET IEnumerator, which foreach consumes; the assembly named in the
        /// MarshalType string must resolve at run time.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();
    }
}
