/*
 * COM-imported wrapper exposing one extern help call, forwarded by the runtime to the native
 * object activated from the class GUID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;

[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[Guid("19D21F63-B019-4E81-85B6-55ED365CD1E9")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class UECUseCaseTraceConfigHtmlHelpObjClass :
    IUDEHtmlHelpObj, UECUseCaseTraceConfigHtmlHelpObj
{
    /// <summary>
    /// The GUID goes by reference, so native code receives a pointer to the caller's 16-byte value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ShowHTMLHelp([In] 
    ref Guid clsidHelpContext, [In] int hParentHandle);
}
