using System;

namespace IxmeVex.NetViewSrv
{
    // Delegate for OnGetStatusbarChanged
    public delegate void NotifyStatusBarChangedDelegate(ref object pvaOut); //! COMVariant for output   
}
