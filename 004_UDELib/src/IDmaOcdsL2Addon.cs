/*
 * Imports a dual COM trace add-on interface with start, stop and clear calls and a setup dialog
 * that needs a parent window.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("E9AB1D36-10B4-46B5-88E9-9174F33AD90B"), TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), ComImport]
    public interface IDmaOcdsL2Addon : ITraceAddon
    {
        [DispId(1)]
        void Start();
        [DispId(2)]
        void Stop();
        [DispId(7)]
        void ClearTrace();
        /// <summary>
        /// The parent window goes by reference as a remotable handle structure, matching the
        /// wireHWND alias from the type library.
        /// </summary>
        [DispId(50)]
        void ShowOcdsL1Setup([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle Parent);
    }
}
