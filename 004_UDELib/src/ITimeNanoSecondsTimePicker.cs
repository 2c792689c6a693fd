namespace UDELib {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ITimeNanoSecondsTimePicker Interface
    /// </summary>
    [ComImport]
    [GuidAttribute("85E362F5-BE41-4AD6-B6C4-FE4E20CED51E")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITimeNanoSecondsTimePicker {
        
        /// <summary>Proxy for property Font</summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void let_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] stdole.IFontDisp ppFont);
    }
}
