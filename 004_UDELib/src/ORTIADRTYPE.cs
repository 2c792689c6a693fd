/*
 * Address kinds: Invalid is -1, so Sym implicitly becomes 0, and Const is 1.
 */
namespace UDELib
{
	public enum ORTIADRTYPE
	{
		ORTIADRTYPE_Invalid = -1,
		ORTIADRTYPE_Sym,
		ORTIADRTYPE_Const = 1
	}
}
