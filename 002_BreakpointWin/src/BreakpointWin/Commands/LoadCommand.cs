/*
 * Lets the user pick a breakpoint file and loads it into the workspace's debugger servers. A
 * shared base class builds the file dialogs, opens XML storage through COM utility objects, and
 * finds each debugger's own section inside that storage. Execute first tries to open the file as
 * storage. If that fails, the whole file goes to the active debugger only; otherwise every
 * debugger reads its own section. LoadCommand treats the constructor argument, kept in _selection,
 * as a workspace manager, and cleanup releases it. Errors during loading are swallowed, so a
 * failed load shows nothing to the user.
 */
using System;
using System.Collections.Generic;

using BreakpointControl;
using BreakpointControl.Utils;
using UDELib;
using IxmeVex;
using IxmeVex.UI.Commands;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

namespace BreakpointWin.Commands
{
    class LoadCommand : LoadSaveCommandBase
    {
        public LoadCommand(object workspace) :
            base(workspace)
        {
        }


        public override void Execute(object parameter)
        {
            // selectFile returns null when the dialog is cancelled, and then nothing is loaded.
            string filename = selectFile();

            if (filename != null)
            {
                DIUDEStorage storage = null;
                // If opening the storage throws, storage stays null and the file is loaded by name
                // below instead of aborting.
                try
                {
                    storage = getStorage(filename, false);
                }
                catch (Exception) { }

                try
                {
                    // With no storage, the file name goes straight to the active debugger's
                    // breakpoint container, which reads the file itself.
                    if (storage == null)
                    {
                        var dbgsrv = this.getActiveDebugger();
                        this.getBreakpoints(dbgsrv).Load(filename);

                        if (Marshal.IsComObject(dbgsrv)) Marshal.ReleaseComObject(dbgsrv);
                    }
                    else
                    {
                        // create is false here, so each debugger's section is opened and not made.
                        foreach (var dbgsrv in getDebuggers())
                        {
                            var dstorage = createOrOpenDebuggerStorage(storage, dbgsrv, false);
                            this.getBreakpoints(dbgsrv).Load(dstorage);

                            if (Marshal.IsComObject(dbgsrv)) Marshal.ReleaseComObject(dbgsrv);
                        }
                    }
                }
                catch (Exception) { }
            }
        }


        public override void cleanup()
        {
            // _selection may be a COM object from the host, so it is released here before the base
            // class clears the field.
            if (_selection != null && Marshal.IsComObject(_selection))
                Marshal.ReleaseComObject(_selection);

            base.cleanup();
        }

        protected object getActiveDebugger()
        {
            // _selection must implement IUDEWspManager; otherwise the as-cast yields null and this
            // property access throws.
            return (_selection as IUDEWspManager).ActiveDebugServer;
        }

        protected IEnumerable<object> getDebuggers()
        {
            // The HashSet stores a server only once, even if it is returned for more than one
            // index.
            HashSet<object> dbgsrvs = new HashSet<object>();

            IUDEWspManager manager = (_selection as IUDEWspManager);

            // count starts at 1 so the first call runs, and each call writes the real number of
            // servers back into it. Example: if the first call reports 3, indices 0, 1 and 2 are
            // read. If the first call throws, count stays 1 and the loop ends.
            uint count = 1;
            for(uint i = 0; i < count; ++i)
            {
                object dbgsrv = null;
                try
                {
                    string dbgsrvName;
                    int targetNo;
                    manager.ActiveDbgSrvFromIndex(i, out dbgsrv, out dbgsrvName, out targetNo, out count);
                    dbgsrvs.Add(dbgsrv);
                }
                catch (Exception) { }
            }

            return dbgsrvs;
        }

        private string selectFile()
        {
            string filename = null;
            OpenFileDialog dialog = new OpenFileDialog();
                
            prepareDialog(dialog, "Load Breakpoints");

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string sFilename = dialog.FileName;
                
                string extension = Path.GetExtension(sFilename);
                // A name typed without an extension gets ".brp" only when filter 1 is chosen, so
                // "bps" becomes "bps.brp". With "All files" it is used as typed.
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

    /// <summary>
    /// Holds the object the command works on in _selection; each derived command decides what that
    /// object is.
    /// </summary>
    class LoadSaveCommandBase : UdeCommand
    {
        public LoadSaveCommandBase(object selection)
        {
            _selection = selection;
        }


        public virtual void cleanup()
        {
            _selection = null;
        }


        protected override bool prepare(object parameter)
        {
            // Always returns true, so nothing is checked here before a command runs.
            return true;
        }


        protected DIUDEStorage createOrOpenDebuggerStorage(DIUDEStorage storage, object debugger, bool create)
        {
            DIUDEStorage dbgStorage = null;

            // A debugger that does not implement IUdeDbgSrv gives a null name, and then the method
            // returns null.
            string s = (debugger as IUdeDbgSrv)?.GetCoreName(tagCoreNameOption.ECoreNameOption_Long);
            
            // The path is the debugger's long core name followed by a "UDESTK.StdDbgSrv" key, and
            // create decides whether missing keys are made. Load and save use the same layout.
            if (s != null)
                dbgStorage =  storage.OpenKey(s, create ? 1 : 0).OpenKeyExt("UDESTK.StdDbgSrv", create, "NoSplitPath");
            
            return dbgStorage;
        }    

        protected IBreakpointCont getBreakpoints(object debugger)
        {
            return UdeAccessUtils.getBreakpointCont(debugger);
        }

        protected void prepareDialog(FileDialog dialog, string title)
        {
            // Filter index 1 is the *.brp entry, which selectFile relies on when it appends an
            // extension.
            dialog.Filter = "Breakpoint files (*.brp)|*.brp|All files (*.*)|*.*";
            dialog.RestoreDirectory = true;
            // AddExtension is off so the dialog leaves the name alone and selectFile adds ".brp"
            // itself.
            dialog.AddExtension = false;
            dialog.Title = title;
        }

        protected DIUDEStorage getStorage(string filename, bool create)
        {
            //
            // create the utility object in UEDESTK.Utilities.x
            //
            string progId = "UDESTK.Utilities." + UDECOMNames.UDERegKeyPath.strUDESubKeyCurrentVersion;
            // The utilities COM class is looked up by a ProgID that ends in the current version
            // subkey from UDERegKeyPath.
            Type utilitiesType = Type.GetTypeFromProgID(progId);
            DIUDEUtilities utilities = Activator.CreateInstance(utilitiesType) as DIUDEUtilities;
            
            //
            // create a UDE storage handler
            //
            object handlerObject = utilities.CreateObject("UDESTK.StorageHandler", "");
            DIUDEStorageHandler storageHandler = (DIUDEStorageHandler)handlerObject;

            //
            // open the UTF-8 XML file
            //
            
            UDELib.tagUDEStorageType storageType = UDELib.tagUDEStorageType.EUDEStorageType_XmlFile;
            // The create flag and its inverse are passed as 1 or 0 in the third and fourth
            // arguments.
            var ret = storageHandler.OpenFile(storageType,  filename,  create ? 1 : 0, !create ? 1 : 0);

            return ret;
        }
    }
}
