/*
 * Collects or counts the buttons of a tool strip whose Visible is true; items that are not a
 * ToolStripButton, such as separators and labels, are skipped.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;

namespace IxmeVex.Framework.Windows.Forms.General
{
	public static class ToolStripHelpers
	{
        public static ICollection<ToolStripButton> GetVisibleButtons(ToolStrip toolStrip)
		{
            List<ToolStripButton> oRet = new List<ToolStripButton>();

            foreach (ToolStripItem item in toolStrip.Items)
            {
                ToolStripButton button = item as ToolStripButton;
				if (button != null && button.Visible)
					oRet.Add(button);
            }

			return oRet;
		}
		
		/// <summary>
		/// Gives the same number as GetVisibleButtons(toolStrip).Count without building a list.
		/// </summary>
		public static Int32 GetVisibleButtonCount(ToolStrip toolStrip)
		{
			Int32 nRet = 0;

            foreach (ToolStripItem item in toolStrip.Items)
            {
                ToolStripButton button = item as ToolStripButton;
				if (button != null && button.Visible)
					nRet++;
            }

			return nRet;
		}
	}
}
