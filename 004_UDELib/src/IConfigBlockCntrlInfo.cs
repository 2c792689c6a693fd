/*
 * Imports a COM interface for one control of a configuration block. It exposes the control's value
 * as text, which can be set directly or chosen from enumerated items. It also links back to the
 * block that defines it and reaches related actions, task info and argument iteration.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("869C7699-86F4-4D48-971A-815CDB1692DD"), ComImport]
    public interface IConfigBlockCntrlInfo : IGtqParamInfo
    {
        /// <summary>
        /// The base members come first again so that the slot order matches the native vtable; the
        /// strings throughout are marshaled as BSTRs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetErrorMsg();
        new void ResetError();
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
        [return: MarshalAs(UnmanagedType.BStr)]
        string ResolveValue();
        [return: MarshalAs(UnmanagedType.BStr)]
        string ResolveParam([In] PARAMSELECT PARAMSELECT, [In, MarshalAs(UnmanagedType.BStr)] string Alias);
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue();
        bool HasValue();
        /// <summary>
        /// The XML comes back as a raw IUnknown, so the caller must cast it to whatever interface
        /// it needs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetXml();
        [return: MarshalAs(UnmanagedType.Interface)]
        IConfigBlock GetDefinedBy();
        int GetIsPropagate();
        CONTROLTYPE GetControlType();
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDescription();
        CNTRLVALUETYPE GetValueType();
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToString();
        void SetValue([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// SelectValue takes an enumerated item where SetValue takes free text, and GetSelected
        /// returns the item that was chosen.
        /// </summary>
        void SelectValue([In, MarshalAs(UnmanagedType.Interface)] IEnumItem pIItem);
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumItem GetSelected();
        /// <summary>
        /// The attribute arrives as a VARIANT, marshaled into a boxed .NET object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [return: MarshalAs(UnmanagedType.Interface)]
        IActionCntrlCont GetActionItems();
        [return: MarshalAs(UnmanagedType.Interface)]
        IGtqTaskInfo GetTaskInfo();
        [return: MarshalAs(UnmanagedType.BStr)]
        string BrowseSymbol();
        /// <summary>
        /// Arguments are walked with an iterator: get one from UseargIterator and pass it to
        /// UseargAt to fetch each entry.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IIterator UseargIterator();
        [return: MarshalAs(UnmanagedType.Interface)]
        IGtqEnumItem UseargAt([In, MarshalAs(UnmanagedType.Interface)] IIterator pIIterator);
        bool GetValid();
    }
}
