// Declarations of the type library's names that the support forms (007_UDEWebServices) implement and that none of
// the files beside this one holds, in the tlbimp style of this folder, with only the members their users call.
// The interface id is not known, so the interface carries no [ComImport]/[Guid] (as in UDELib.Declarations.cs).
namespace UDELib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ISupportMailform Interface: the face of the support forms that the core creates by ProgId; it hands them
    /// its workspace object (an ISupportRequestHelper) and asks them for their online help.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISupportMailform
    {
        object WorkspaceObject {
            [param: In]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }

        void HelpFunc();
    }
}
