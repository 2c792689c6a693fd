/*
 * Scope kinds: Invalid is -1, so Global implicitly becomes 0, and Member is 1.
 */
namespace UDELib
{
	public enum ORTISCOPE
	{
		ORTISCOPE_Invalid = -1,
		ORTISCOPE_Global,
		ORTISCOPE_Member = 1
	}
}
