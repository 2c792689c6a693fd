namespace UDELib {
    
    
    /// <summary>
    /// DICollection to access attributes in PersistentFolder Object. Derived from DIUDEPersistentNode
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("700FC3D4-D96D-4F85-817B-BEA82730848B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface DIUDEPersistentFolder : DIUDEPersistentNode, System.Collections.IEnumerable {
        
        /// <summary>
        /// Method to add one Trace directly to a folder inside PersistentFolder.
        /// Import a trace directly from file or from opened source into a folder. The name of the new PersistentTrace should be unique to the folder
        /// </summary>
        /// <param name="Name">The Name to be set for the new persistent trace</param>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDEPersistentTrace Import([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ImportSource, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FolderPath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Remark);
        
        /// <summary>
        /// Method to add a folder to the given paths inside PersistentProject.
        /// </summary>
        /// <param name="Path">The Path to add the folder</param>
        /// <param name="FolderName">The Name for the new folder</param>
        /// <return> The DIUDEPersistentFolder is the object of new folder.</return>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDEPersistentFolder Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FolderName);
        
        /// <summary>
        /// Accessing named item from collection using its name
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDEPersistentTrace get_Trace([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PersistentTraceName);
        
        /// <summary>
        /// Remove a specified item from this collection (either trace or folder). For a trace item, all synchronized data will be removed from memory
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ItemName);
        
        /// <summary>
        /// DICollection to access attributes in PersistentFolder Object
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDEPersistentNode get_Item([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Retrieve an enumerator that supports iteration in the current collection
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// DIUDEPersistentTrace object for manipulation of a PersistentTrace. Derived from DIUDEPersistentNode
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("E1972152-2458-4C8A-83EC-7C076AEB1937")]
    public interface DIUDEPersistentTrace : DIUDEPersistentNode {
        
        /// <summary>
        /// Method to export PersistentTrace to a file
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Export([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PersistentTraceFilePath);
        
        /// <summary>
        /// Method to load a persistent trace and returns a streamer
        /// </summary>
        /// <return> An interface of DIUDETraceStream for accessing the trace.</return>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDETraceStream Load();
        
        /// <summary>
        /// Method to unload a persistent trace
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Unload();
    }
    
    /// <summary>
    /// Dispatch interface used as the interface to access one PLL.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("A6CC96A7-16EA-4D67-8949-991E98C8EAF4")]
    [System.Reflection.DefaultMemberAttribute("Type")]
    public interface DIUDEPllCalc {
        
        /// <summary>
        /// Get the type name of the PLL device when multiple PLLs are used in chip; Or "" when single PLL is used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string Type {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// ExtClock Clock frequency value at external (reference) clock pins. Unit is Hz
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int ExtClock {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// IntClock Clock frequency value at external (reference) clock pins. Unit is Hz
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int IntClock {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }
        
        /// <summary>
        /// SysClock Clock frequency value going into device. "finalSocClk" for EVM devices. Unit is Hz
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int SysClock {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }
        
        /// <summary>
        /// General interface for accessing the calculator parameter value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int GetClockValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var);

        /// <summary>
        /// CanShow Test whether this calculator has UI
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool CanShow {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
        }
        
        /// <summary>
        /// Show Show the calculator UI
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool Show([System.Runtime.InteropServices.In()] int ParentHWND);
        
        /// <summary>
        /// Update Update the input clock frequency values
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        bool Update([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Input);
        
        /// <summary>
        /// NumOfRegNames Return number of configurable registers for the input pins
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int NumOfRegNames {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            get;
        }
        
        /// <summary>
        /// GetRegName Get register names by index 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetRegName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// SetRegValue Set specific register value
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool SetRegValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Reg, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// GetRegValue Get specific register value
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetRegValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Reg);
        
        /// <summary>
        /// PllBypassed Return the PLL's bypass status
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        bool PllBypassed {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            get;
        }
        
        /// <summary>
        /// PllLocked Return PLL Lock status.  PLL lock status is read if device is already connected and clock input is valid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        bool PllLocked {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            get;
        }
        
        /// <summary>
        /// Tests whether the calculator is able to make suggestions to user
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        bool CanSuggest {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            get;
        }
        
        /// <summary>
        /// Suggest Ask the calculator to suggest a PLL value based on desire values of input and system clock values
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        bool Suggest([System.Runtime.InteropServices.In()] int IntClock, [System.Runtime.InteropServices.In()] int SysClock);
        
        /// <summary>
        /// NumOfClockValues Retrieve the number of supported clocks by the PLL
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        int NumOfClockValues {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            get;
        }
        
        /// <summary>
        /// GetClockValueName Retrieve the supported clock names by the PLL
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetClockValueName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// IntClockName Name of internal clock
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string IntClockName {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// SysClockName Name of system clock
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        string SysClockName {
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// NumOfPlls Retrieve the number of supported PLLs by the PLL calculator
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        int NumOfPlls {
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            get;
        }
        
        /// <summary>
        /// GetPllName Retrieve the supported PLL names in current calculator
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPllName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// GetPllBypassed Return PLL bypass status by index
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool GetPllBypassed([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// GetPllLocked Return PLL locking status by index
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        bool GetPllLocked([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// GetPllVcoClock Return VCO clock frequency of a PLL by index
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        int GetPllVcoClock([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// GetPllOutClock Return PLL output clock frequency by index. If clock output not available by this PLL, return 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        int GetPllOutClock([System.Runtime.InteropServices.In()] int Index);
    }

    /// <summary>
    /// DIUDEPythonAddOn interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1226ECCD-2B53-4C11-A144-4B45DF2C87A3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMemberAttribute("Version")]
    public interface DIUDEPythonAddOn {

        /// <summary>
        /// Run a script with the running Python Interpreter inside the UDEWatch GV.  An error is reported on the CCS.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool RunScript([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Script, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);

        /// <summary>
        /// Run a script file with the running Python Interpreter inside the UDEWatch GV.  An error is reported on the CCS.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool RunScriptFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);

        /// <summary>
        /// Force the running Python Interpreter to raise a exception with KeyboardInterrupt inside current running script.  Error is reported on the CCS.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        bool BreakRunningScript([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);

        /// <summary>
        /// Reload the scripted modules running in the running Python Interpreter inside the UDEWatch GV
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool ReloadInterpreter([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);

        /// <summary>
        /// This method is used to verify a new version of the COM engine in the unit test. 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ExecTestFunction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Param, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
    }
}
