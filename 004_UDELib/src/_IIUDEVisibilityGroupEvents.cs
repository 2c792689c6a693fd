/*
 * Declares a dispatch interface whose only event, DispId 1, tells listeners that the visibility
 * group settings have changed.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("02BCD163-2E90-40D4-92DE-CC0F78271449")]
    public interface _IIUDEVisibilityGroupEvents
    {
        [PreserveSig, DispId(1)]
        void FireVisibilityGroupSettingsChanged();
    }
}
