/*
 * Exposes one source line's coverage data from a COM object: a line number, two double coverage
 * values, and three count-plus-index groups for address ranges, uncovered instructions and partly
 * covered instructions. The interface is IUnknown-based, so every call goes through a vtable slot
 * taken in declaration order, and the DispId values play no part in dispatch. No member uses
 * PreserveSig, so each declared return or out value is what the COM method hands back on success,
 * and a failing HRESULT surfaces as a COMException instead.
 */
namespace UDELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ISrcLinesRange Interface
    /// </summary>
    [ComImport]
    [GuidAttribute("719493EB-828E-4BD5-8204-63AC20D82578")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISrcLinesRange {
        
        /// <summary>Proxy for property Coverage</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        double Coverage {
            // Coverage is a double whose scale is set by the COM object; nothing on the managed
            // side clamps or checks it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>Proxy for property LineNumber</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        int LineNumber {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>Proxy for property AddressRanges</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        int AddressRanges {
            // The DispIds run on by one and skip a value for each undecorated method between
            // properties: 1610678274 here, 1610678275 left to AddressRange, then 1610678276 for
            // UncoveredInstructions.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns a 64-bit value for the range at lIndex and writes that range's length into
        /// pInstrLength; lIndex pairs by name with the AddressRanges count, and an index the object
        /// rejects comes back as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ulong AddressRange([System.Runtime.InteropServices.InAttribute()] int lIndex, out uint pInstrLength);
        
        /// <summary>Proxy for property UncoveredInstructions</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        int UncoveredInstructions {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ulong UncoveredInstruction([System.Runtime.InteropServices.InAttribute()] int lRangeIndex, out uint pInstrLength);
        
        /// <summary>
        /// The result is marshaled as a bare IUnknown, so callers must cast it to the interface
        /// they expect; casting to an interface the object does not support throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object UncoveredInstructionDetails([System.Runtime.InteropServices.InAttribute()] int lRangeIndex);
        
        /// <summary>Proxy for property PartlycoveredInstructions</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678279)]
        int PartlycoveredInstructions {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Unlike UncoveredInstruction, this also writes puiCoverage and puiBranchCoverage
        /// alongside the length; all three out values hold results only when the call returns
        /// without throwing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ulong PartlycoveredInstruction([System.Runtime.InteropServices.InAttribute()] int lRangeIndex, out uint pInstrLength, out uint puiCoverage, out uint puiBranchCoverage);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object PartlycoveredInstructionDetails([System.Runtime.InteropServices.InAttribute()] int lRangeIndex);
        
        /// <summary>Proxy for property BranchCoverage</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678282)]
        double BranchCoverage {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
