/*
 * Exposes a native COM call-graph object to .NET: every member is an extern InternalCall stub, so
 * the runtime forwards each call to the native object and none of the logic runs in managed code.
 * Nodes are addressed by 64-bit ulong values. The get_ members read names, ids and counters for
 * one node, or for an edge given by a source and target node pair. Count, item and enumerator
 * access and file export are reached through the interfaces the class lists. Four events are
 * raised from the native side and delivered through the class's event source interface.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// ComImport with this Guid makes new UDECallGraphClass() create the native object.
	/// ClassInterfaceType.None means no class interface is generated, so calls resolve through the
	/// listed interfaces. ComSourceInterfaces binds the four events below to _DIUDECallGraphEvents.
	/// </summary>
	[ComImport, Guid("060E50A4-6388-41A6-B28C-19D206D3A29A"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("UDELib._DIUDECallGraphEvents\0\0")]
	public class UDECallGraphClass : DIUDECallGraph, UDECallGraph, _DIUDECallGraphEvents_Event, DIUDENodeCollection, DIUDEEdgeCollection, DIUDECounterCollection, DIUDECallGraphExport
	{
		/// <summary>
		/// Adding a handler hooks this wrapper to the native event source, so the handler runs on
		/// callbacks raised by the COM object rather than by managed code; each of the four events
		/// is attached separately.
		/// </summary>
		public virtual extern event _DIUDECallGraphEvents_OnNodeUpdateEventHandler OnNodeUpdate;

		public virtual extern event _DIUDECallGraphEvents_OnEdgeUpdateEventHandler OnEdgeUpdate;

		public virtual extern event _DIUDECallGraphEvents_OnNodeCounterUpdateEventHandler OnNodeCounterUpdate;

		public virtual extern event _DIUDECallGraphEvents_OnEdgeCounterUpdateEventHandler OnEdgeCounterUpdate;

		/// <summary>
		/// SpecialName with the get_ prefix marks this as the accessor of an indexed COM property.
		/// The result is a VARIANT unpacked to object, so its runtime type depends on what the
		/// native side returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Children([In] ulong ullNode);

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(6)]
		public virtual extern ulong get_FunctionId([In] ulong ullNode);

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(7)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_FunctionName([In] ulong ullNode);

		/// <summary>
		/// Ticks, NodeCalls and NodeReturns share the same node-plus-qualifier shape, so one
		/// EUDECGCounterQualifier value applies the same selection to all three.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(8)]
		public virtual extern ulong get_Ticks([In] ulong ullNode, [In, ComAliasName("UDELib.EUDECGCounterQualifier")] EUDECGCounterQualifier eQual);

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(9)]
		public virtual extern ulong get_NodeCalls([In] ulong ullNode, [In, ComAliasName("UDELib.EUDECGCounterQualifier")] EUDECGCounterQualifier eQual);

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(10)]
		public virtual extern ulong get_NodeReturns([In] ulong ullNode, [In, ComAliasName("UDELib.EUDECGCounterQualifier")] EUDECGCounterQualifier eQual);

		/// <summary>
		/// Edges have no id of their own here; an edge is named by its source and target node pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(11)]
		public virtual extern ulong get_EdgeCalls([In] ulong ullSourceNode, [In] ulong ullTargetNode, [In, ComAliasName("UDELib.EUDECGCounterQualifier")] EUDECGCounterQualifier eQual);

		/// <summary>
		/// Returns a counter object through its interface rather than a bare number; eType picks
		/// the counter and eQual the qualifier, as in get_Ticks.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern UDECGCounter get_NodeCounter([In] ulong ullNode, [In, ComAliasName("UDELib.EUDECGCounter")] EUDECGCounter eType, [In, ComAliasName("UDELib.EUDECGCounterQualifier")] EUDECGCounterQualifier eQual);

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern UDECGCounter get_EdgeCounter([In] ulong ullSrcNode, [In] ulong ullTgtNode, [In, ComAliasName("UDELib.EUDECGCounter")] EUDECGCounter eType, [In, ComAliasName("UDELib.EUDECGCounterQualifier")] EUDECGCounterQualifier eQual);

		/// <summary>
		/// This public Export returns nothing, while DIUDECallGraphExport.Export below takes the
		/// same path but returns an IUnknown. Which one runs depends on the static type the caller
		/// uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
		public virtual extern void Export([In, MarshalAs(UnmanagedType.BStr)] string szFilePath);

		/// <summary>
		/// The custom marshaler turns the native IEnumVARIANT into a managed IEnumerator, which is
		/// what lets foreach walk the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// DIUDEEdgeCollection and DIUDECounterCollection both declare Count, an int indexer and
		/// GetEnumerator, so they are implemented explicitly to map to separate native members.
		/// Callers must cast to the interface to reach them.
		/// </summary>
		extern int DIUDEEdgeCollection.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Indexed by a 32-bit int position; the item comes back as a VARIANT-backed object that
		/// the caller must cast.
		/// </summary>
		extern object DIUDEEdgeCollection.this[[In] int lItem]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator DIUDEEdgeCollection.GetEnumerator();

		/// <summary>
		/// Same shape as the edge members above, but reached only through a DIUDECounterCollection
		/// reference.
		/// </summary>
		extern int DIUDECounterCollection.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern object DIUDECounterCollection.this[[In] int lItem]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator DIUDECounterCollection.GetEnumerator();

		/// <summary>
		/// Reached only through a DIUDECallGraphExport reference; the returned IUnknown is surfaced
		/// as a plain object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		extern object DIUDECallGraphExport.Export([In, MarshalAs(UnmanagedType.BStr)] string szFilePath);
	}
}
