/*
 * Declares managed views of COM dual interfaces so .NET code can call into an external COM server:
 * collections of protocol, target-port and type descriptors, the type descriptor itself, and an
 * engine object. Every member is marked InternalCall with no managed body, so each call crosses
 * into the COM object. Declaration order inside each interface fixes the vtable slot used for
 * early-bound calls, and each DispId fixes the id used for late-bound calls. The three collections
 * share one shape: a VARIANT-keyed default indexer, Count, Refresh and a restricted enumerator
 * that lets foreach walk the server's enumeration. The type descriptor hands out further
 * collections and per-item objects, and the engine hands out handlers, objects and the target.
 */
namespace UDELib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// DIUDECommDevProtocolInfoCollection Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    [System.Runtime.InteropServices.GuidAttribute("DBC7F324-7BE8-44E0-9007-337935C09CF9")]
    public interface DIUDECommDevProtocolInfoCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// Default indexer at DispId 0, so late-bound code that indexes the collection lands here.
        /// The key is marshaled as a VARIANT (UnmanagedType.Struct), so a boxed int or string
        /// passes through as is. The server alone decides which entry a key selects, and a failing
        /// HRESULT from it is raised as a managed exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        DIUDECommDevProtocolInfo this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var] {
            // The getter repeats DispId 0 and returns the item as an interface pointer, which the
            // runtime wraps in a runtime callable wrapper that keeps the server object referenced
            // until it is released or collected.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The DispId here is a large type-library-assigned value rather than a small one; it must
        /// stay equal to the server's id, or late-bound reads of Count fail while early-bound reads
        /// still work.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        int Count {
            // Nothing is cached on the managed side, so each read of Count is a fresh call into
            // the server; hold it in a local when looping over the indexer.
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Refresh is a void call with no arguments and no managed state to update. Item wrappers
        /// obtained earlier from the indexer or the enumerator are separate objects and are not
        /// replaced in the caller's variables by this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// DispId -4 is the standard new-enum id, and FRestricted hides the member from
        /// type-library browsers. The custom marshaler turns the server's IEnumVARIANT into a
        /// managed IEnumerator, which is what lets foreach run over this collection. The new
        /// modifier hides the inherited IEnumerable.GetEnumerator, so calls through this interface
        /// type bind to this COM member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// DIUDECommDevTargPortInfo Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    [System.Reflection.DefaultMemberAttribute("ID")]
    [System.Runtime.InteropServices.GuidAttribute("C2581AB5-DACA-43F9-9CA2-7EDD5E4C3A53")]
    public interface DIUDECommDevTargPortInfo {
        
        /// <summary>
        /// ID sits at DispId 0 and matches the DefaultMember attribute on the interface, so
        /// late-bound code that reads the port object's default value gets this int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        int ID {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The name comes back as a BSTR; the marshaler builds a managed string from it and frees
        /// the native buffer, so the caller owns no native memory.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Type is a raw int code; nothing in this interface maps it to names, so compare it only
        /// with values read from the same server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int Type {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string Description {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The argument is marshaled as a bare IUnknown. A managed object passed here is exposed to
        /// the server through a COM callable wrapper, and the server queries it for whatever
        /// interface it needs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ListBaudRates([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkLister);
        
        /// <summary>
        /// Acts as the upper bound for the Index passed to GetBaudRate and GetBaudRateString; the
        /// server sets the valid range and its base.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int NumOfBaudRates {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// GetBaudRate and GetBaudRateString take the same Index, so one loop bounded by
        /// NumOfBaudRates can read each numeric rate together with its string form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetBaudRate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a BSTR turned into a managed string, so the result needs no native cleanup by
        /// the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetBaudRateString([System.Runtime.InteropServices.InAttribute()] int Index);
    }
    
    /// <summary>
    /// DIUDECommDevTargPortInfoCollection Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    [System.Runtime.InteropServices.GuidAttribute("4656FA4A-BCC5-4EA2-B538-C7ADB2D2436C")]
    public interface DIUDECommDevTargPortInfoCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// Same collection shape as the protocol collection: a VARIANT key at DispId 0, with items
        /// typed as DIUDECommDevTargPortInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        DIUDECommDevTargPortInfo this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var] {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Uses the same type-library DispId as the other collections' Count, which is fine because
        /// DispIds only need to be unique within one interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        int Count {
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Shares its DispId value with the other collections' Refresh; each interface is
        /// dispatched on its own, so the ids do not clash.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// Restricted new-enum member; the custom marshaler adapts the server's IEnumVARIANT so
        /// foreach yields the port info objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// DIUDECommDevTypeInfo Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    [System.Runtime.InteropServices.GuidAttribute("4CF1B5EC-7934-449E-980B-E73F2BDD30E2")]
    public interface DIUDECommDevTypeInfo {
        
        /// <summary>
        /// Type is the DispId 0 member here and is a string, unlike the port info where the default
        /// is an int. This interface carries no DefaultMember attribute, so reflection-based
        /// default lookups do not find it, even though COM's default id points here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string Type {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Description {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Returned as a BSTR converted to a managed string; nothing in this interface acts on the
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string HandlerProgId {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// With no MarshalAs, the bool parameter crosses as a VARIANT_BOOL, the default for COM
        /// interface methods, which matches what a dual interface expects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RefreshDeviceList([System.Runtime.InteropServices.InAttribute()] bool LocalOnly);
        
        /// <summary>
        /// Devices gives a collection object, while NumOfDevices with GetDeviceInfo gives a
        /// count-and-index route to the same item type. Both routes call the server on every
        /// access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        DIUDECommDevDeviceInfoCollection Devices {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Bound for the Index handed to GetDeviceInfo; the server decides the base and the
        /// behaviour outside the range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int NumOfDevices {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The Index is marshaled as a VARIANT, so it is passed to the server as is and the server
        /// alone interprets it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDECommDevDeviceInfo GetDeviceInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Protocols returns the protocol collection declared above, so it can be walked with
        /// foreach or indexed by VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        DIUDECommDevProtocolInfoCollection Protocols {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Pairs with GetProtocolInfo as the count side of the count-and-index route over
        /// protocols.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int NumOfProtocols {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDECommDevProtocolInfo GetProtocolInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// IsProtocolSupported returns an int, not a bool, so callers must interpret the number
        /// themselves. The protocol is marshaled as a VARIANT, while Version is a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsProtocolSupported([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Protocol, [System.Runtime.InteropServices.InAttribute()] int Version);
        
        /// <summary>
        /// GetProtocols and GetDevices return DIUDECommDevInfoCollection, a different type from the
        /// Protocols and Devices properties, so the two routes are not interchangeable at compile
        /// time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDECommDevInfoCollection GetProtocols();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDECommDevInfoCollection GetDevices();
        
        /// <summary>
        /// HostPorts, NumOfHostPorts and GetHostPortInfo repeat the collection, count and index
        /// trio used for devices and protocols.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        DIUDECommDevHostPortInfoCollection HostPorts {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int NumOfHostPorts {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Like the other Get*Info methods, it takes a VARIANT index and returns an interface
        /// pointer wrapped for managed use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDECommDevHostPortInfo GetHostPortInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// The CanSelBy* flags are get-only bools, returned as VARIANT_BOOL by default COM interop
        /// marshaling; the interface gives no way to change them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        bool CanSelBySerNum {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        bool CanSelByIpAddr {
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        bool CanSelByPortType {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        bool CanSelByPortName {
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        bool CanSelByPortDesc {
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// NumOfBoardTypes and GetBoardTypeInfo form the count-and-index route, and BoardTypes
        /// gives the collection route.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        int NumOfBoardTypes {
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDECommDevBoardTypeInfo GetBoardTypeInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        DIUDECommDevBoardTypeInfoCollection BoardTypes {
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// NumOfConfigSets and GetConfigSetInfo form the count-and-index route, and ConfigSets
        /// gives the collection route.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        int NumOfConfigSets {
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDECommDevConfigSetInfo GetConfigSetInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        DIUDECommDevConfigSetInfoCollection ConfigSets {
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Yields UDECommDevInfo rather than a DI-prefixed type, marshaled as an interface pointer
        /// like the other object getters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        UDECommDevInfo CommDevInfo {
            [System.Runtime.InteropServices.DispIdAttribute(27)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// IndexerName makes C# expose this as an indexer on the type-info object, used as
        /// info["..."], while reflection and other languages see a property named
        /// ConfigModeSupported. The key is sent as a BSTR. The getter lists its attributes in a
        /// different order from the other getters, which has no effect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("ConfigModeSupported")]
        bool this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pwszTypeDetails] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(28)]
            get;
        }
        
        /// <summary>
        /// Declared after the indexer at DispId 29. Because declaration order fixes the vtable
        /// slots of a dual interface, new members must go after this one and existing members must
        /// keep their places.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        bool CanSelByIpAddrAndTcpPort {
            [System.Runtime.InteropServices.DispIdAttribute(29)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// DIUDECommDevTypeInfoCollection Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    [System.Runtime.InteropServices.GuidAttribute("71E4C710-8E9F-49ED-89DD-03D43E25EE1E")]
    public interface DIUDECommDevTypeInfoCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// Same collection shape again: a VARIANT key at DispId 0, with items typed as
        /// DIUDECommDevTypeInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        DIUDECommDevTypeInfo this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var] {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read live from the server on every access, like the other collections' Count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        int Count {
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// Restricted new-enum member whose marshaler adapts the server's enumerator so foreach
        /// yields type info objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// DIUDECommEngine Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    [System.Reflection.DefaultMemberAttribute("Version")]
    [System.Runtime.InteropServices.GuidAttribute("03E155AC-5F8D-460B-9F56-C6D9F5C59D88")]
    public interface DIUDECommEngine {
        
        /// <summary>
        /// Version is the DispId 0 member and matches the DefaultMember attribute, so late-bound
        /// code reading the engine's default value receives this string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string Version {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// State is returned as a string; nothing in this interface parses it, so compare it only
        /// as text.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string State {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// GetTarget takes no argument and returns the target as an interface pointer wrapped for
        /// managed use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDETarget GetTarget();
        
        /// <summary>
        /// Count side of the handler lookup that goes through GetCommHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int NumOfCommHandlers {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The parameter here is named Var rather than Index, but it is marshaled the same way, as
        /// a VARIANT the server interprets.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDECommHandler GetCommHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var);
        
        /// <summary>
        /// Count side of the lookup through GetCommObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int NumOfCommObjects {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDECommObject GetCommObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Count side of the lookup through GetCommHandlerGroup.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int NumOfCommHandlerGroups {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDECommHandlerGroup GetCommHandlerGroup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Count side of the lookup through GetDownloadHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int NumOfDownloadHandlers {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDEDownloadHandler GetDownloadHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Count side of the lookup through GetMemoryHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int NumOfMemoryHandlers {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDEMemoryHandler GetMemoryHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// PendingObjects and PeakObjects are plain ints read fresh from the server on every
        /// access; the interface offers no way to reset them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int PendingObjects {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int PeakObjects {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Stall and Bypass are get-only here, so managed code can observe these flags but cannot
        /// set them through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        bool Stall {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        bool Bypass {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ExecCnt is an int counter read live; it is a signed 32-bit value, so code doing
        /// arithmetic with it should allow for wraparound.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        int ExecCnt {
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A raw int with no unit declared in this interface; it is get-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        int UpdateStatusPeriod {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DispId 99 sits apart from the 0 to 18 run used by the other members. Param, Options and
        /// the result are all VARIANTs, so any boxed value can pass. Options carries
        /// OptionalAttribute, so C# callers may omit it and the interop layer then supplies a
        /// missing-argument value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ExecTestFunction([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
    }
}
