/*
 * Opens trace windows through the core's hosting methods, each with a template collection built on
 * the default template library. It then checks that the UEC template page and the library's
 * template configuration stay in step in both directions. An edit in the page's editor reaches the
 * template's script, and a value change or a deletion in the library reaches the window. Every
 * hosted frame is added to the base class's _frames list.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

using IxmeVex.UEC;
using UDELib;
using UDEStubs;
using Xunit;

namespace UDETraceUseCasesViewServer.Tests
{
    /// <summary>
    /// The UEC template page of a trace window, as the stand-in core opens it after attaching the template collection:
    /// the trace-configuration editor over the template's GTQ configuration.
    /// </summary>
    public class UecTemplatePageTests : TraceWindowTestBase
    {
        [Fact]
        public void TheProfilingWindowShowsAndEditsTheTemplatesConfiguration()
        {
            string input = WriteFile("source=DemoTrace\nmain, 0x80000000, 0x100, 600, 60.0, 1\n", "demo.txt");
            TraceTemplateLibrary library = TraceTemplateLibrary.CreateDefault();
            var host = GUIDesktopObjClass.HostProfilingWindow(input, new ProfilingSettingsStorage("test"), null,
                new TraceTemplateCollection(library, tagTraceUseCaseType.TRACEUSECASETYPE_Profiling));
            _frames.Add(host.Frame);

            // The page is looked up by the template's name, so the window must have built one page
            // per template of the collection.
            ProfilingUECTemplatePage page = ((ProfilingWindow)host.View).FindSpecificUECTemplatePage("Function profiling");
            GtqConfigRootPanel editor = page.Controls.OfType<GtqConfigRootPanel>().Single();
            Assert.Equal(new[] { "Data Access", "Code Range", "Trace Stop" }, editor.Controls.OfType<GtqConfigBlock>().Select(b => b.AccessibleName));

            // The count field is found by its control type name and accessible name, and its first
            // child holds the text.
            Control count = All<Control>(editor).Single(c => c.GetType().Name == "EditControl" && c.AccessibleName == "count").Controls[0];
            count.Text = "25";
            // OnLostFocus is protected, so reflection raises it to leave the field. After this
            // call the test expects the edit to have reached the template.
            typeof(Control).GetMethod("OnLostFocus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(count, new object[] { EventArgs.Empty });
            XmlDocument script = new XmlDocument();
            // The script is reread from the library's own template rather than from the page, so
            // the assertion shows that the shared configuration changed.
            script.LoadXml(library.Templates.Single(t => t.Name == "Function profiling").Config.GetScript());
            Assert.Equal("25", script.SelectSingleNode("//configblock/edit[@name='count']/@value").Value);
        }

        [Fact]
        public void TheCoverageWindowFollowsItsTemplatesValuesAndItsDeletion()
        {
            TraceTemplateLibrary library = TraceTemplateLibrary.CreateDefault();
            var host = GUIDesktopObjClass.HostCoverageWindow(WriteFile("range main, 0x80000000, 0x40, 87.5\n", "cov.txt"), new ProfilingSettingsStorage("test"),
                new TraceTemplateCollection(library, tagTraceUseCaseType.TRACEUSECASETYPE_CodeCoverage));
            _frames.Add(host.Frame);

            // The value is set on the library's first template, not through the window, so the
            // next line checks that the window follows the model.
            SetFirstBlockValue(library.Templates[0].Config, "count", "30");
            Assert.Equal("30", All<Control>(host.View).Single(c => c.GetType().Name == "EditControl" && c.AccessibleName == "count").Controls[0].Text);
            library.Templates[0].DeleteTemplate();
            // Pump lets queued UI work run before the lookup, which must then find no template
            // page.
            Pump();
            Assert.Null(((TraceCoverageCtrl)host.View).FindUECTemplatePage());
        }
    }
}
