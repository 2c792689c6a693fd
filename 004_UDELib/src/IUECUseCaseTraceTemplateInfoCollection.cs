/*
 * Declares a vtable-bound COM collection of trace template infos: a count, an indexer that returns
 * each template's interface, and a per-index path lookup.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("D6FECEF5-BBE8-41D9-8B9A-042A0DC9FD7F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUECUseCaseTraceTemplateInfoCollection
    {
        [DispId(0x60010000)]
        int NoOfTemplates { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60010001), IndexerName("TemplateInfo")]
        IUECUseCaseTraceTemplateInfo this[[In] int lIndex] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// SpecialName marks a parameterized property getter that C# can only express as a method;
        /// it takes the slot after the indexer getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_InitialTemplateLoadPath([In] int lIndex);
    }
}
