/*
 * Counter ids split into two blocks: call, graph, dictionary and return take the implicit values 0
 * to 3.
 */
namespace UDELib
{
    public enum EUDECGCounter
    {
        EUDECGCounter_CALL,
        EUDECGCounter_GRAPH,
        EUDECGCounter_DICTIONARY,
        EUDECGCounter_RETURN,
        /// <summary>
        /// The PAPI block starts at int.MinValue (0x80000000) and counts up by one, so every id in
        /// it has the sign bit set and stays apart from 0 to 3.
        /// </summary>
        EUDECGCounter_PAPI_L1_DCM = -2147483648,
        EUDECGCounter_PAPI_L1_ICM = -2147483647,
        EUDECGCounter_PAPI_L2_DCM = -2147483646,
        EUDECGCounter_PAPI_L2_ICM = -2147483645,
        EUDECGCounter_PAPI_TOT_IIS = -2147483644,
        EUDECGCounter_PAPI_TOT_INS = -2147483643,
        EUDECGCounter_PAPI_INT_INS = -2147483642,
        EUDECGCounter_PAPI_FP_INS = -2147483641,
        EUDECGCounter_PAPI_LD_INS = -2147483640,
        EUDECGCounter_PAPI_SR_INS = -2147483639,
        EUDECGCounter_PAPI_BR_INS = -2147483638,
        EUDECGCounter_PAPI_TOT_CYC = -2147483637
    }
}
