/*
 * Supplies the function execution chart with its view strings and its color tables. When a view
 * server becomes available, the control reads a localized resource set for the current UI culture.
 * It registers with the server each entry whose value begins with the prefix
 * "UDETraceUseCasesFunctionExec", then releases the resources. Five overriding properties each
 * return a fresh list of five label color mappings, one list per counter.
 */
namespace UDETraceUseCasesViewServer
{
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    /// <summary>
    /// Chart control to show profiling function exec time.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class ProfilingFunctionExecCtrl : ProfilingChartCtrlBase.CleanFilterableChartControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ProfilingFunctionExecCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base handling first, then registers strings only if a server is attached; with
        /// no server nothing is loaded.
        /// </summary>
        protected override void _NewViewServerAvailable()
        {
            base._NewViewServerAvailable();

            if (ViewServer != null)
            {
                ResourceManager rm;
                ResourceSet rs;

                // The resources are looked up by base name in the assembly that defines the
                // runtime type of this control.
                rm = new ResourceManager("UDETraceUseCases.ProfilingFunctionExecStrings", this.GetType().Assembly);
                // Both createIfNotExists and tryParents are true, so a culture without its own
                // table can fall back through its parent cultures toward the neutral resources.
                rs = rm.GetResourceSet(System.Globalization.CultureInfo.CurrentUICulture, true, true);
                foreach (System.Collections.DictionaryEntry de in rs)
                {
                    // The filter tests the value, not the key: an entry is registered under its
                    // key only when its text starts with the prefix, and every other entry in the
                    // set is skipped.
                    if (((string)de.Value).StartsWith("UDETraceUseCasesFunctionExec"))
                    {
                        ViewServer.AddViewString((string)de.Key, (string)de.Value);
                    }
                }
                // The set and the manager's cached resources are freed once the loop is done; the
                // strings already handed to the server are immutable objects and stay usable.
                rs.Dispose();
                rm.ReleaseAllResources();
            }
        }

        #region PropertyColorMappingTables

        /// <summary>
        /// Gets the color mapping list for the call count counter.
        /// </summary>
        override protected List<XAxisLabelColorMapping> CallCountColorMappings
        {
            // Builds a new list on each read, so a caller can change it without affecting later
            // reads. The five entries run from 100 down to 0 in steps of 25, paired with shades
            // from Lavender through Plum, Magenta and MediumVioletRed to DeepPink.
            get
            {
                List<XAxisLabelColorMapping> list = new List<XAxisLabelColorMapping>();

                list.Add(new XAxisLabelColorMapping(100, Color.Lavender));
                list.Add(new XAxisLabelColorMapping(75, Color.Plum));
                list.Add(new XAxisLabelColorMapping(50, Color.Magenta));
                list.Add(new XAxisLabelColorMapping(25, Color.MediumVioletRed));
                list.Add(new XAxisLabelColorMapping(0, Color.DeepPink));

                return list;
            }
        }

        /// <summary>
        /// Gets the color mapping list for the inclusive execution time counter.
        /// </summary>
        override protected List<XAxisLabelColorMapping> InclusiveExecutionTimeColorMappings
        {
            // Same layout as the call count table, with reds that deepen as the number falls: from
            // (255, 230, 230) at 100 to pure red (255, 0, 0) at 0.
            get
            {
                List<XAxisLabelColorMapping> list = new List<XAxisLabelColorMapping>();

                list.Add(new XAxisLabelColorMapping(100, Color.FromArgb(255, 230, 230)));
                list.Add(new XAxisLabelColorMapping(75, Color.FromArgb(255, 160, 160)));
                list.Add(new XAxisLabelColorMapping(50, Color.FromArgb(255, 100, 100)));
                list.Add(new XAxisLabelColorMapping(25, Color.FromArgb(255, 40, 40)));
                list.Add(new XAxisLabelColorMapping(0, Color.FromArgb(255, 0, 0)));

                return list;
            }
        }

        /// <summary>
        /// Gets the color mapping list for the exclusive execution time counter.
        /// </summary>
        override protected List<XAxisLabelColorMapping> ExclusiveExecutionTimeColorMappings
        {
            // Greens from pale (200, 255, 200) at 100 to dark green (0, 100, 0) at 0, again in
            // five steps of 25.
            get
            {
                List<XAxisLabelColorMapping> list = new List<XAxisLabelColorMapping>();

                list.Add(new XAxisLabelColorMapping(100, Color.FromArgb(200, 255, 200)));
                list.Add(new XAxisLabelColorMapping(75, Color.FromArgb(125, 230, 125)));
                list.Add(new XAxisLabelColorMapping(50, Color.FromArgb(50, 205, 50)));
                list.Add(new XAxisLabelColorMapping(25, Color.FromArgb(25, 155, 10)));
                list.Add(new XAxisLabelColorMapping(0, Color.FromArgb(0, 100, 0)));

                return list;
            }
        }

        /// <summary>
        /// Gets the color mapping list for the inclusive execution time per function call counter.
        /// </summary>
        override protected List<XAxisLabelColorMapping> InclusiveExecutionTimePerFunctionCallColorMappings
        {
            // Blues from pale (230, 230, 255) at 100 to pure blue (0, 0, 255) at 0.
            get
            {
                List<XAxisLabelColorMapping> list = new List<XAxisLabelColorMapping>();

                list.Add(new XAxisLabelColorMapping(100, Color.FromArgb(230, 230, 255)));
                list.Add(new XAxisLabelColorMapping(75, Color.FromArgb(160, 160, 255)));
                list.Add(new XAxisLabelColorMapping(50, Color.FromArgb(100, 100, 255)));
                list.Add(new XAxisLabelColorMapping(25, Color.FromArgb(40, 40, 255)));
                list.Add(new XAxisLabelColorMapping(0, Color.FromArgb(0, 0, 255)));

                return list;
            }
        }

        /// <summary>
        /// Gets the color mapping list for the exclusive execution time per function call counter.
        /// </summary>
        override protected List<XAxisLabelColorMapping> ExclusiveExecutionTimePerFunctionCallColorMappings
        {
            // Unlike the other tables, this one starts dark: DarkRed at 100, then Red and
            // DarkOrange, an explicit orange of (255, 164, 0) at 25, and Orange at 0.
            get
            {
                List<XAxisLabelColorMapping> list = new List<XAxisLabelColorMapping>();

                list.Add(new XAxisLabelColorMapping(100, Color.DarkRed));
                list.Add(new XAxisLabelColorMapping(75, Color.Red));
                list.Add(new XAxisLabelColorMapping(50, Color.DarkOrange));
                list.Add(new XAxisLabelColorMapping(25, Color.FromArgb(255, 164, 0)));
                list.Add(new XAxisLabelColorMapping(0, Color.Orange));

                return list;
            }
        }
        #endregion // PropertyColorMappingTables
    }
}
