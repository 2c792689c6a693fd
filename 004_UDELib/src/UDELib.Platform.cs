// The platform side of the framework session: the interface that a visual platform (the main window) gives to
// IUDESessionCtrl.InitSession and through which the framework builds its menus, toolbars, status panels and frames.
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Every string parameter here is declared [In] with MarshalAs BStr, so the interop marshaler
    /// hands the implementer a BSTR built from the managed string and nothing flows back into the
    /// caller's string.
    /// </summary>
    public interface IUDEPlatformCtrl
    {
        /// <summary>
        /// Arguments such as bRemove are typed int, not bool, so they are marshalled as plain
        /// 32-bit integers with no bool conversion, and this declaration gives no meaning to
        /// particular values.
        /// </summary>
        void MenuCategory([In] uint uiCat, [In] int bRemove, [In, MarshalAs(UnmanagedType.BStr)] string wszName, [In, MarshalAs(UnmanagedType.BStr)] string wszText);

        void AddMenu([In] uint uiCat, [In] uint uiMenuId, [In, MarshalAs(UnmanagedType.BStr)] string wszName, [In, MarshalAs(UnmanagedType.BStr)] string wszText, [In, MarshalAs(UnmanagedType.BStr)] string wszAccelerator);

        void RemoveMenu([In] uint uiCat, [In] uint uiMenuId);

        void MenuInsertPosition([In] uint uiCat, [In] uint uiMenuId, [In] int bAfterNextSeparator);

        void AddPopupMenu([In] uint uiCat, [In] uint uiPopupMenuId, [In] uint uiMenuId, [In, MarshalAs(UnmanagedType.BStr)] string wszName, [In, MarshalAs(UnmanagedType.BStr)] string wszText, [In, MarshalAs(UnmanagedType.BStr)] string wszAccelerator);

        void RemovePopupMenu([In] uint uiCat, [In] uint uiPopupMenuId, [In] uint uiMenuId);

        void ClearPopupMenu([In] uint uiCat, [In] uint uiPopupMenuId);

        void Toolbar([In] uint uiTBCat, [In] int bRemove, [In, MarshalAs(UnmanagedType.BStr)] string wszName, [In, MarshalAs(UnmanagedType.BStr)] string wszText);

        void AddToolbarButton([In] uint uiCat, [In] uint uiMenuId, [In, MarshalAs(UnmanagedType.BStr)] string wszName, [In, MarshalAs(UnmanagedType.BStr)] string wszText, [In, MarshalAs(UnmanagedType.BStr)] string wszTooltipText, [In, MarshalAs(UnmanagedType.BStr)] string wszAccelerator);

        void RemoveToolbarButton([In] uint uiCat, [In] uint uiMenuId);

        void AddToolbarControl([In] uint uiCat, [In] uint uiMenuId, [In] int iWidth, [In, MarshalAs(UnmanagedType.BStr)] string wszName, [In, MarshalAs(UnmanagedType.BStr)] string wszCLSID);

        void RemoveToolbarControl([In] uint uiCat, [In] uint uiMenuId);

        void CreateFrame([In, MarshalAs(UnmanagedType.BStr)] string wszViewId, [In] uint uiFrameType, [In] uint uiCmdID, [In] uint uiMenuId);

        void CloseFrame([In] uint uiMenuId, [In] int ParentHandle);

        void ApplyLayoutChanges([In] int bApplyChanges);

        void StatusBarPanel([In] uint uiCmdId, [In] int bRemove, [In] int lInitialWidth, [In, MarshalAs(UnmanagedType.BStr)] string wszPanelTooltipText);

        void ExitApplication([In] int lExitCode);

        int DefaultViewTypeCount();

        /// <summary>
        /// The description comes back through an out BSTR, which the marshaler turns into a managed
        /// string and then frees. The uint locator arrives separately as the return value.
        /// </summary>
        uint DefaultViewFrameLocator([In] int lIndex, [MarshalAs(UnmanagedType.BStr)] out string pwszDescription);

        /// <summary>
        /// The locator is passed and returned by value, so the converted locator is only the return
        /// value and the caller's argument is not changed.
        /// </summary>
        uint ConvertViewFrameLocator([In] uint uiOldFrameLocator);

        /// <summary>
        /// The enum is passed by value as its underlying integer, so a value that matches none of
        /// the declared members still marshals without error.
        /// </summary>
        void WorkspaceStateChange([In] tagUDEWorkspaceChangeStates eNewState);

        void AddMessageString([In] uint uiMenuId, [In, MarshalAs(UnmanagedType.BStr)] string wszMessageString);

        void AddTooltipString([In] uint uiMenuId, [In, MarshalAs(UnmanagedType.BStr)] string wszTooltipString);
    }
}
