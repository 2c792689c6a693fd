// Declarations of the GTQ configuration server's names that the UEC editor (005 src/UEC) uses and that none of the
// files beside this one holds, in the tlbimp style of this folder, with only the members their users call.
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>The use-args of an enum item: the names of the enums whose items complete it.</summary>
    public interface IEnumItemUseargCont
    {
        uint Size();
        [return: MarshalAs(UnmanagedType.BStr)]
        string ElementAt([In] uint Idx);
    }
}
