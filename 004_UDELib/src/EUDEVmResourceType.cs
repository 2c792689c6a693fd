/*
 * VM resource categories valued 0 to 4, with Misc as the last value.
 */
namespace UDELib
{
    public enum EUDEVmResourceType
    {
        EUDEVmResourceType_VirtualCpu,
        EUDEVmResourceType_MemoryMapping,
        EUDEVmResourceType_Device,
        EUDEVmResourceType_VirtualDevice,
        EUDEVmResourceType_Misc
    }
}
