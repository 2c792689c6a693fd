using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// A range mask with the wildcards * (any characters) and ? (one character), matched against whole names
  /// </summary>
  [ComVisibleAttribute(false)]
  public class Wildcard : Regex
  {
    public Wildcard(string strPattern, RegexOptions options)
      : base(WildcardToRegex(strPattern), options)
    {
    }

    public static string WildcardToRegex(string strPattern)
    {
      return "^" + Regex.Escape(strPattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
    }
  }
}
