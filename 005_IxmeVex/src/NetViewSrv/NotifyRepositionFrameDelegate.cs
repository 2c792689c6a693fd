namespace IxmeVex.NetViewSrv
{
    // Delegate for OnRepositionFrame
    public delegate void NotifyRepositionFrameDelegate(int left, int top, int right, int bottom);
}
