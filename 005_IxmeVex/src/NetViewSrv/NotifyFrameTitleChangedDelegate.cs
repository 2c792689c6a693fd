namespace IxmeVex.NetViewSrv
{
    // Delegate for OnFrameTitleChanged
    public delegate void NotifyFrameTitleChangedDelegate(string wszNewFrameTitle);	
}
