namespace UDELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ISupportRequestHelper Interface
    /// </summary>
    [ComImport]
    [GuidAttribute("F6F9CAD8-5CAC-4C34-9283-9C4FEBA714B4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISupportRequestHelper {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Init();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Cleanup();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MailServerSetupDialog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("UDELib.wireHWND")] ref _RemotableHandle hParent);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string OnlineContentPropertyPageHelp(out int iHelpIndex);
    }
}
