/*
 * A COM wrapper for an add-on object that exposes Start, Stop, trace clearing and a setup dialog
 * parented to a window handle, all forwarded to the native coclass.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("7374CED0-83DF-480B-A4C4-2DDDE94C730D")]
    public class DmaOcdsL2AddonClass : IDmaOcdsL2Addon, DmaOcdsL2Addon
    {
        [DispId(1)]
        public virtual extern void Start();
        [DispId(2)]
        public virtual extern void Stop();
        [DispId(7)]
        public virtual extern void ClearTrace();
        /// <summary>
        /// The parent window is passed by reference as a _RemotableHandle aliased to wireHWND.
        /// </summary>
        [DispId(50)]
        public virtual extern void ShowOcdsL1Setup([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle Parent);
    }
}
