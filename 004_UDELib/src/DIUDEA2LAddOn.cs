/*
 * Declares a COM dual interface for working with an opened A2L file. It opens the file, walks its
 * modules, functions and variables by index, and reads and writes variables by name. It also
 * reports a variable's address, unit, limits, validity, type and enum values. Enumeration follows
 * one pattern throughout: a count method gives the number of items, and a name method takes an int
 * index. Values, addresses and limits are exchanged as VARIANTs, so the component decides their
 * managed types.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[Guid("52D56DF3-8346-489B-8289-AD14D08607F6")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface DIUDEA2LAddOn
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool OpenA2LFile([In] [MarshalAs(UnmanagedType.BStr)] string Path);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ModuleCount();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ModuleName([In] int Index);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseModule([In] [MarshalAs(UnmanagedType.BStr)] string ModuleName);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearModules();

		/// <summary>
		/// SaveTabConfiguration and LoadTabConfiguration both take a file name as a BSTR and return
		/// nothing, so a caller has no result value to check.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveTabConfiguration([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadTabConfiguration([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int FunctionCount();

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FunctionName([In] int Index);

		/// <summary>
		/// Used with VariableNameInFunction, which takes the same function name plus an int index.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int VariableCountInFunction([In] [MarshalAs(UnmanagedType.BStr)] string FunctionName);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string VariableNameInFunction([In] [MarshalAs(UnmanagedType.BStr)] string FunctionName, [In] int Index);

		/// <summary>
		/// Write sends Value as a VARIANT and returns a VARIANT, and Read also returns a VARIANT,
		/// so callers must convert or check the boxed type they receive.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Write([In] [MarshalAs(UnmanagedType.BStr)] string variableName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Read([In] [MarshalAs(UnmanagedType.BStr)] string variableName);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int VariableCount();

		/// <summary>
		/// This method has the same name as the variableName parameters elsewhere in the interface;
		/// C# keeps them apart, and late-bound callers reach it through DispId 15.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string variableName([In] int Index);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object VariableAddress([In] [MarshalAs(UnmanagedType.BStr)] string variableName);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string VariableUnit([In] [MarshalAs(UnmanagedType.BStr)] string variableName);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object VariableUpperLimit([In] [MarshalAs(UnmanagedType.BStr)] string variableName);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object VariableLowerLimit([In] [MarshalAs(UnmanagedType.BStr)] string variableName);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool VariableIsValid([In] [MarshalAs(UnmanagedType.BStr)] string variableName);

		/// <summary>
		/// ComAliasName records that the type library types the returned value as EA2LVariableType.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("UDELib.EA2LVariableType")]
		EA2LVariableType VariableType([In] [MarshalAs(UnmanagedType.BStr)] string variableName);

		/// <summary>
		/// VariableEnumSize and VariableEnumValue form the same count-and-index pair for a
		/// variable's enum entries.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int VariableEnumSize([In] [MarshalAs(UnmanagedType.BStr)] string variableName);

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string VariableEnumValue([In] [MarshalAs(UnmanagedType.BStr)] string variableName, [In] int Index);
	}
}
