/*
 * A creatable COM coclass wrapper whose single extern method, ShowHTMLHelp, is forwarded to the
 * native help object.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("EE1DC4CC-27C8-4C23-95E6-F4A927C22BFB"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DebugSrvHtmlHelpObjClass : IUDEHtmlHelpObj, DebugSrvHtmlHelpObj
    {
        public virtual extern void ShowHTMLHelp([In] ref Guid clsidHelpContext, [In] int hParentHandle);
    }
}
