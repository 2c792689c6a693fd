/*
 * Provides the DATE and TIME macros, whose content is taken from the local clock each time
 * CheckContent runs rather than fixed when the collection is built.
 */
using System;

namespace IxmeVex.Storage
{
  /// <summary>
  /// Macros of the current date and time: $(DATE) = yyyyMMdd, $(TIME) = HHmmss
  /// </summary>
  public class TimeMacroCollection : PathMacroCollection
  {
    public const string _TimeMacroCollectionName = "TimeMacroCollection";

    private class TimeMacro : PathMacro
    {
      private string _strFormat;

      public TimeMacro(string strName, string strDescription, string strFormat)
        : base(strName, strDescription, null)
      {
        _strFormat = strFormat;
      }

      public override void CheckContent()
      {
        // HH is the 24-hour hour, so a quarter past two in the afternoon gives a TIME of 1415
        // followed by the seconds.
        _strMacroContent = DateTime.Now.ToString(_strFormat);
      }
    }

    public TimeMacroCollection()
      : base(_TimeMacroCollectionName)
    {
      Add(new TimeMacro("DATE", "Current date (yyyyMMdd)", "yyyyMMdd"));
      Add(new TimeMacro("TIME", "Current time (HHmmss)", "HHmmss"));
    }
  }
}
