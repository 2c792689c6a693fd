/*
 * Exposes a creatable COM host that acts as a factory. Each Create method asks the COM object for
 * a new component and returns it marshalled as IDispatch. The callers receive a plain object and
 * reach it late-bound, through dynamic or a cast to a known interface. The DispIds run from 3 to
 * 10 without a gap.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[ComImport]
	[Guid("E00CCB3A-3BA3-47A7-8555-D59A4C22CA03")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class UDEDllHostClass : DIUDEDllHost, UDEDllHost
	{
        /// <summary>
        /// The IDispatch return marshalling produces an object. Callers get no compile-time members
        /// until they cast it or use dynamic.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateUtilities();
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateMemtool();
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateMemtoolManager();
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateGangProgrammer();
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateTargetManager();
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateTargetTester();
		
        /// <summary>
        /// Like the other factories, this returns a fresh IDispatch object with no typed interface
        /// attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateRawJtagSrv();
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateCanRec();
	}
}
