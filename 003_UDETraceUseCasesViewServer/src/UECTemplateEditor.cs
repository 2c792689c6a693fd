using IxmeVex.UEC;
using UDELib;

namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// The trace-configuration editor of the UEC template pages (profiling and code coverage windows)
  /// </summary>
  internal static class UECTemplateEditor
  {
    /// <summary>
    /// Shows the GTQ configuration of the named template of the use-case collection (a new one, or its blocks again)
    /// </summary>
    /// <returns>the configuration shown, null if the template has none</returns>
    public static IGtqConfig Show(GtqConfigRootPanel editor, IUECUseCaseTraceTemplateCollection collection, string strTemplateName, IGtqConfig shownConfig)
    {
      IGtqConfig gtqConfig = null;
      if (collection != null)
      {
        for (int i = 0; i < collection.Count; i++)
        {
          if (collection.get_Description(i) != strTemplateName)
            continue;
          IUseCaseTemplateGTQInterface template = collection[i] as IUseCaseTemplateGTQInterface;
          if (template != null && template.IsParameterConfigObjAvailable)
            gtqConfig = template.GetUEC() as IGtqConfig;
        }
      }

      if (gtqConfig == null)
        editor.ClearGtqConfig();
      else if (gtqConfig != shownConfig)
        editor.SetGtqConfig(gtqConfig, new UDEInstInfoHelper().HelpRootPath);
      else
        editor.UpdateConfigBlockPanel();
      return gtqConfig;
    }
  }
}
