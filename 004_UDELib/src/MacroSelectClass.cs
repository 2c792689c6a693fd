/*
 * Wraps a creatable COM toolbar control whose single managed entry point, Init, hands it a client
 * object. The runtime forwards the call to the native class registered under this CLSID.
 */
namespace UDELib;

[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[global::System.Runtime.InteropServices.Guid("CF988C4E-4B43-4617-B8EC-48DB284002E0")]
[global::System.Runtime.InteropServices.ComImport]
public class MacroSelectClass : IUDEToolbarCtrl, MacroSelect
{
	/// <summary>
	/// DispId 3 fixes the dispatch number that late-bound callers use to reach Init.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(3)]
	public virtual extern void Init([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pClient);
}
