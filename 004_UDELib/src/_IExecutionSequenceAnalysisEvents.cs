/*
 * Declares an IUnknown-based event interface with one OnStateChanged callback. Because it has no
 * DispIds, the callback binds by vtable slot, so its declaration order matters.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3D165CD7-A7C3-4485-A4A4-438EF15FC820"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IExecutionSequenceAnalysisEvents
    {
        void OnStateChanged([ComAliasName("UDELib.EExecutionSequenceAnalysisState"), In] EExecutionSequenceAnalysisState State);
    }
}
