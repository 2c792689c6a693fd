/*
 * Extends IArtefact with a stream's type, name, size, pages and setup object. Pages are fetched
 * one at a time through getPage, and each page in turn reports its own size and builds readers
 * over its data.
 */
namespace UDELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IStreamArtefact Interface
    /// </summary>
    [ComImport]
    [GuidAttribute("9F4F028F-591D-40FD-AA65-E991E76C668D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStreamArtefact : IArtefact {
        
        /// <summary>
        /// Through an IStreamArtefact reference this hides object.GetType and returns
        /// tagSTREAMTYPE; the System.Type result is reached only through a reference typed as
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        tagSTREAMTYPE GetType();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetName();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetSize();
        
        /// <summary>
        /// Takes a uint page index; which indexes are valid is decided by the COM object, and one
        /// it rejects raises a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDELib.IStreamPage getPage(uint i);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDECompSetup GetSetup();
    }
}
