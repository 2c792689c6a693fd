// Test doubles for the host side of 005: a storage object that keeps the layout nodes in memory,
// and a view host whose content needs no window handle (Mono's AxHost cannot create one).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.Controls;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;
using IxmeVex.Framework.Windows.Forms.General;

namespace IxmeVex.Tests
{
    class MemoryStorage : PersistStateStgObject
    {
        public Dictionary<string, string> Nodes = new Dictionary<string, string>();
        public override string LoadPersistanceNode(string name) { string xml; return Nodes.TryGetValue(name, out xml) ? xml : null; }
        public override bool SavePersistanceNode(string name, string content) { Nodes[name] = content; return true; }
    }

    class ViewHost : UDEContentHost
    {
        public bool Created, Deleted;
        readonly string _id;
        public ViewHost(string id) : base("457ada4f-d5c0-469b-96fc-65423f2fdcf5") { _id = id; Name = id; }
        public override bool CreateContent() { Created = true; return true; }
        public override bool DeleteContent() { Deleted = true; return true; }
        public override string UniqueIdentifier { get { return _id; } }
    }

    static class Make
    {
        // The frame locator layout of the main window: tab 0xFF, panel 0xF00, container 0xF000,
        // platform 0xF0000 with value 1.
        public static DockingManagerControl Manager()
        {
            DockingManagerControl manager = new DockingManagerControl();
            manager.LocatorConverter = new FrameTypeLocatorConverter(0xFF, 0xF00, 0xF000, 0xF0000, 0x10000);
            manager.Size = new Size(800, 600);
            return manager;
        }

        public static DockingControl Tool(DockingManagerControl manager, string name)
        {
            return new DockingControl(manager, new Panel { Name = name, Text = name });
        }

        public static DockingControl Document(DockingManagerControl manager, string name)
        {
            DockingControl dc = Tool(manager, name);
            dc.MoveControlToTabbedDocument(0, -1);
            return dc;
        }
    }
}
