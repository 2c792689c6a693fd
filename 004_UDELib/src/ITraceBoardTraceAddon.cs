/*
 * Specialises ITraceAddon and redeclares Start, Stop and ClearTrace with new and the same DispIds,
 * because the runtime does not carry a ComImport base interface's members into a derived
 * interface's vtable.
 */
namespace UDELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ITraceBoardTraceAddon Interface
    /// </summary>
    [ComImport]
    [GuidAttribute("9C2F8923-C3B5-4A3A-8BC8-5EA1B8812BD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITraceBoardTraceAddon : ITraceAddon {
        
        /// <summary>
        /// Through an ITraceBoardTraceAddon reference these members hide the base ones; a call
        /// through an ITraceAddon reference still binds to ITraceAddon's own slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Start();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Stop();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void ClearTrace();
    }
}
