/*
 * Declares the vtable-bound COM view of one trace template. It has read-only string and flag
 * properties, an indexed list of MCU type strings, and four operations that take flags, a path or
 * a window handle. Because the interface derives from IUnknown, each accessor and method takes a
 * vtable slot in declaration order, so reordering or inserting members breaks every later call.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("157BABFC-1DF6-43D8-B7E0-A690F824F01B")]
    public interface IUECUseCaseTraceTemplateInfo
    {
        /// <summary>
        /// Each BStr getter receives a native BSTR, which the runtime copies into a managed string
        /// and frees. A failing HRESULT from any member here raises a COMException instead of
        /// returning a value.
        /// </summary>
        [DispId(0x60010000)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60010001)]
        string FileName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60010002)]
        string UniqueIdentifier { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60010003)]
        string CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60010004)]
        string traceType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60010005)]
        string MCUFamily { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60010006)]
        tagTraceUseCaseType SupportedUseCases { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read together with the SupportedMCUType indexer below; the native implementation sets
        /// the valid index range.
        /// </summary>
        [DispId(0x60010007)]
        int NoOfSupportedMCUTypes { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// IndexerName gives this indexer the metadata name SupportedMCUType instead of the default
        /// Item; its vtable slot is unchanged.
        /// </summary>
        [DispId(0x60010008), IndexerName("SupportedMCUType")]
        string this[[In] int lIndex] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60010009)]
        bool TemplateFromLibrary { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Methods without a DispId still take the next vtable slots. The bool is the native retval
        /// and is marshaled as VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AddTemplateToLibrary([In] bool bDeleteTemplateStorage);

        /// <summary>
        /// WindowHandle is a 32-bit int, so a managed IntPtr handle must be converted explicitly,
        /// for example with ToInt32().
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ExportTemplateFromLibrary([In] int WindowHandle, [In] bool bDeleteFromLib);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SaveAsTemplate([In] int WindowHandle, [In, MarshalAs(UnmanagedType.BStr)] string wszNewTemplatePath, [In] bool bAskUser);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DeleteTemplate();

        /// <summary>
        /// Returned as raw IUnknown. Casting it to an interface makes the runtime call
        /// QueryInterface, and the cast throws InvalidCastException if that interface is not
        /// supported.
        /// </summary>
        [DispId(0x6001000e)]
        object MCUFamilyMemberSelectObj { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }
}
