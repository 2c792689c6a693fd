/*
 * Three command states numbered from zero, so the dynamic state is the default value.
 */
namespace IxmeVex.NetGUI
{
    public enum DefCmdState
    {
        DEF_STATE_DYNAMIC = 0,
        DEF_STATE_DISABLED,
        DEF_STATE_ENABLED
    }
}
