/*
 * Writes the breakpoints of every debugger found in a breakpoint list to an XML file the user
 * chooses. Debuggers come from the UdeBreakpointWrap entries anywhere in the list. Each debugger
 * gets a section keyed by its core name inside the new storage, and its container saves into that
 * section. The storage is written to disk last. Any exception is shown in an error message box.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using BreakpointControl;
using BreakpointControl.Utils;
using UDELib;
using IxmeVex;
using System.Windows.Forms;
using System.IO;
using System.Collections.ObjectModel;

namespace BreakpointWin.Commands
{
    class SaveCommand : LoadSaveCommandBase
    {
        /// <summary>
        /// The list is kept as _selection, and getDebuggers casts it back.
        /// </summary>
        public SaveCommand(ObservableCollection<Breakpoint> breakpoints) :
            base(breakpoints)
        {
        }
        
        public override void Execute(object parameter)
        {
            string filename = selectFile();

            if (filename != null)
            {                
                try
                {
                    var storage = this.getStorage(filename, true);

                    foreach (var dbgsrv in getDebuggers())
                    {
                        var dstorage = createOrOpenDebuggerStorage(storage, dbgsrv, true);
                        this.getBreakpoints(dbgsrv).Save(dstorage);
                    }
                    // This runs after the loop, so an exception from any debugger skips writing
                    // the file.
                    storage.Save();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Save Breakpoints", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        protected IList<object> getDebuggers()
        {
            // Descendants reaches nested entries, and Distinct keeps each debugger once. Example:
            // three breakpoints on two debuggers give two entries.
            return ((IList<Breakpoint>)_selection).Descendants().OfType<UdeBreakpointWrap>().Select(bp => bp.debugger).Distinct().ToList();
        }

        private string selectFile()
        {
            string filename = null;
            SaveFileDialog dialog = new SaveFileDialog();

            prepareDialog(dialog, "Save Breakpoints");
            // The user is asked before an existing file is replaced.
            dialog.OverwritePrompt = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string sFilename = dialog.FileName;

                string extension = Path.GetExtension(sFilename);
                // The same rule as loading: ".brp" is appended only for filter 1 when no extension
                // was typed.
                if (extension == null || extension.Length == 0)
                {
                    int filterIndex = dialog.FilterIndex;

                    switch (filterIndex)
                    {
                        case 1:
                            sFilename += ".brp";
                            break;
                    }
                }

                filename = sFilename;
            }

            return filename;
        }
    }
}
