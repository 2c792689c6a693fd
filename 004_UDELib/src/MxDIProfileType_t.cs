/*
 * Profile kinds with implicit values 0, 1 and 2, in declared order.
 */
namespace UDELib
{
	public enum MxDIProfileType_t
	{
		COMXDI_PROF_TYPE_Execution,
		COMXDI_PROF_TYPE_Memory,
		COMXDI_PROF_TYPE_Trace
	}
}
