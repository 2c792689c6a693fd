using System;

namespace IxmeVex.NetViewSrv
{
    // Delegate for OnGetStatusbarTooltips
    public delegate void NotifyStatusBarTooltipsChangedDelegate(ref object pvaOut); //! COMVariant for output   
}
