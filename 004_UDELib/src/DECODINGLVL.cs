/*
 * Lists three decoding levels, numbered 0 to 2 from Raw upward.
 */
namespace UDELib
{
	public enum DECODINGLVL
	{
		DECODINGLVL_Raw = 0,
		DECODINGLVL_Default = 1,
		DECODINGLVL_DataCorrelation = 2
	}
}
