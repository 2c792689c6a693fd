/*
 * Gives .NET code typed access to a COM object that implements these dual interfaces. No managed
 * code here runs the members: the runtime forwards each call to the COM object, either through the
 * interface vtable or through IDispatch using the DispId. A caller gets an object from elsewhere
 * and casts it to one of these interfaces, which makes the runtime query that object for the
 * interface's GUID. The three interfaces hold no managed state; any state lives in the COM object
 * behind them.
 */
namespace UDELib {
    
    
    /// <summary>
    /// ComImport and the GUID make a cast to this interface query the COM object for that IID. If
    /// the object does not support it, the cast throws InvalidCastException, so the GUID must match
    /// the COM definition exactly. Because the interface is dual, early-bound calls use vtable
    /// slots in declaration order, so reordering, adding or removing members breaks calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Name")]
    [System.Runtime.InteropServices.GuidAttribute("760092A1-FCF0-43BC-9582-78AED05D23CB")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface DIUDESuspendItem {
        
        /// <summary>
        /// DispId 0 is the dispatch default-value member, which matches DefaultMember naming Name
        /// here. Late-bound callers that invoke the object with no member name reach this getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string Name { 
            // Only a getter is declared, so managed code cannot assign Name through this
            // interface. The returned BSTR is converted to a managed string and the marshaller
            // frees the native copy.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Handling { 
            // The getter and setter share DispId 1 because IDispatch tells property get from put
            // by the invoke flags, not by the ID.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
            // InAttribute marshals the value into the COM object only; nothing is copied back to
            // the caller.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool Locked { 
            // Locked has no setter here, so managed code can only read it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        object Data { 
            // UnmanagedType.Struct on an object return means the COM side hands back a VARIANT,
            // which the marshaller turns into a matching managed type. Callers should check the
            // runtime type of Data before casting it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }
    }
    
    /// <summary>
    /// The same ComImport and dual rules apply: the GUID fixes the IID and the declaration order
    /// fixes the vtable slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Supported")]
    [System.Runtime.InteropServices.GuidAttribute("3920843E-33D5-42B3-8D24-704593C0C627")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface DIUDESyncSigSetup {
        
        /// <summary>
        /// DispId 0 together with DefaultMember makes Supported the default value for late-bound
        /// callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        bool Supported { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
        }
        
        /// <summary>
        /// ClearAll returns void because PreserveSig is not set. A failing HRESULT from the COM
        /// object is raised as a managed exception instead of being returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void ClearAll();
        
        /// <summary>
        /// This int and the four that follow pass straight through to the COM object. The managed
        /// side does no range checking, so any validation is done by the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int OnStartSetSig { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int OnStartClrSig { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int OnBreakSetSig { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int OnBreakClrSig { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int PauseOnSigMask { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            set;
        }
    }
    
    /// <summary>
    /// Unlike the other two interfaces, no member here uses DispId 0, so there is no default value
    /// member and numbering starts at 1.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("515C8AC7-CAC2-4AD3-9EC7-386CDD11B8C2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface DIUDETargInitCmdList {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Clear();
        
        /// <summary>
        /// Count is read-only here. Its value comes from the COM object on every read and is not
        /// cached on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int Count { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }
        
        /// <summary>
        /// Set, Add and Check return an int whose meaning is defined by the COM object. Val goes in
        /// as a BSTR, and a null string becomes a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int Set([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Val);
        
        /// <summary>
        /// Index is passed through unchanged. The COM object decides whether indexes start at zero
        /// or one and how to handle an index out of range; a failing HRESULT comes back as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string Get([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Val);
        
        /// <summary>
        /// Remove returns nothing. Any failure, such as a rejected index, can only reach the caller
        /// as an exception from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Remove([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Check passes Val in without changing the list from the managed side; whatever it does is
        /// decided by the COM object and reported through the returned int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int Check([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Val);
    }
}
