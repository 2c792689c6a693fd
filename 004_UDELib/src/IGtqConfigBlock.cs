/*
 * Declares the IUnknown-based COM interface of one configuration block. It covers the block's
 * error text, identity, help data, type, validity, XML, child and parent containers, script text
 * and legacy-support flag, plus update and validation calls. Calls bind by vtable slot, so members
 * follow native slot order. Members of IConfigBlock take no slots in a derived COM interface's
 * vtable, which is why GetName and GetType are redeclared here with new. Parent and child links go
 * through IGtqConfigBlockCont, which in turn hands back IGtqConfigBlock items.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B472E880-C220-488F-9F1B-A6D49BD474EC")]
    public interface IGtqConfigBlock : IConfigBlock
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetErrorMsg();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetError();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new string GetName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetId();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetDescription();
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetHelpIdx();
        /// <summary>
        /// On an expression typed as this interface, GetType() binds to this member and returns
        /// CONFIGBLOCKTYPE; cast to object first to get the CLR System.Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new CONFIGBLOCKTYPE GetType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanBeChild();
        [MethodImpl(MethodImplOptions.InternalCall)]
        CONFIGBLOCKVALIDSTATE GetValidState();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetInvalidMessage();
        /// <summary>
        /// The XML comes back as a bare IUnknown, so the caller must cast it to the interface it
        /// needs before use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetXml();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasChilds();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGtqConfigBlockCont GetChilds();
        /// <summary>
        /// Each of the three strings is an in/out BSTR: the caller's current value goes in, and the
        /// variable is overwritten with whatever the native block returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetScript([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pScriptDefines, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pScriptBody, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pScriptStateMachine);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetStateLabel();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGtqConfigBlockCont GetParentCont();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLegacySupport([In] bool legacySupport);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetLegacySupport();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateLegacies();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateConfigBlockControls([In, MarshalAs(UnmanagedType.Interface)] IEnum pIEnum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateConfigBlockControlsFromProperties();
        /// <summary>
        /// ValidateValues and Validate occupy separate slots and return nothing; a failing HRESULT
        /// from either surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateValues();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetHelpFile();
    }
}
