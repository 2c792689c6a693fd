// Stand-in for the native debugger core's breakpoint container (IBreakpointCont, one per core debugger) and its
// breakpoints (IUDEBreakpoint). It keeps the breakpoints of one core, adds, removes and enables them, loads and
// saves them (a file of its own, one breakpoint a line, or a UDE storage key), and fires the breakpoint-list
// events (_UdeUserBrpListEvents) through its debug server's connection point.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using UDELib;

namespace UDEStubs
{
    /// <summary>
    /// Breakpoints are held in a list in the order they were added, and each gets a fresh id from
    /// the static counter, so Load never brings back saved ids and appends to the breakpoints
    /// already there. Adding and Remove call the list-changed method for the breakpoint's type
    /// (Data or Code) on every _UdeUserBrpListEvents sink of the server, with 1 for added and 0 for
    /// removed. A UdeBreakpoint calls back fireChanged when its label, address or multi-core flag
    /// is set, and when Enabled really changes. A missing id or index throws COMException with
    /// E_INVALIDARG. Save writes the address in hex, so a disabled code breakpoint at 4096 labelled
    /// main becomes Code|0x1000|0|0|main. parseAddress reads the address back as hex after 0x and
    /// as decimal otherwise, and the split into five fields leaves any '|' in the label to the
    /// label.
    /// </summary>
    public class BreakpointContainer : IBreakpointCont
    {
        private const int E_INVALIDARG = unchecked((int)0x80070057);

        private readonly CoreDebugServer _server;
        private readonly List<UdeBreakpoint> _breakpoints = new List<UdeBreakpoint>();
        // the window finds a breakpoint by its id alone, over all cores: ids are unique in the process
        private static uint _nextId = 1;

        public BreakpointContainer(CoreDebugServer server)
        {
            _server = server;
        }

        public uint GetSize()
        {
            return (uint)_breakpoints.Count;
        }

        public IUDEBreakpoint ElementAt(uint Idx)
        {
            if (Idx >= _breakpoints.Count)
                throw new COMException("No breakpoint at index " + Idx, E_INVALIDARG);
            return _breakpoints[(int)Idx];
        }

        public IUDEBreakpoint Item(uint ID)
        {
            var breakpoint = _breakpoints.FirstOrDefault(bp => bp.Id == ID);
            if (breakpoint == null)
                throw new COMException("No breakpoint with id " + ID, E_INVALIDARG);
            return breakpoint;
        }

        public IUDEBreakpoint Add(tagBREAKPOINTTYPE Type)
        {
            return add(Type, "", 0, true, false);
        }

        public IUDEBreakpoint CreateCodeBreakpoint(string Label, string Address, int multiCore)
        {
            return add(tagBREAKPOINTTYPE.BREAKPOINTTYPE_Code, Label, parseAddress(Address), true, multiCore != 0);
        }

        public void Remove(uint ID)
        {
            var breakpoint = (UdeBreakpoint)Item(ID);
            _breakpoints.Remove(breakpoint);
            fireListChanged(breakpoint, 0);
        }

        public void Enable(uint ID, int Enable)
        {
            Item(ID).Enabled = Enable != 0;
        }

        /// <summary>Source: the path of a breakpoint file, or a DIUDEStorage key written by Save.</summary>
        public void Load(object Source)
        {
            IEnumerable<string> lines;
            var storage = Source as DIUDEStorage;
            if (storage != null)
            {
                var count = storage.ReadLong("BreakpointCnt", 0);
                var stored = new List<string>();
                for (uint i = 0; i < count; ++i)
                    stored.Add(storage.ReadString("Breakpoint_" + i));
                lines = stored;
            }
            else
            {
                lines = File.ReadAllLines((string)Source);
            }

            foreach (var line in lines.Where(l => l.Trim().Length > 0))
            {
                // type|address|enabled|multi-core|label
                var fields = line.Split(new[] { '|' }, 5);
                if (fields.Length != 5)
                    throw new COMException("Not a breakpoint: " + line, E_INVALIDARG);
                var type = fields[0] == "Data" ? tagBREAKPOINTTYPE.BREAKPOINTTYPE_Data : tagBREAKPOINTTYPE.BREAKPOINTTYPE_Code;
                add(type, fields[4], parseAddress(fields[1]), fields[2] == "1", fields[3] == "1");
            }
        }

        /// <summary>Destination: the path of a breakpoint file, or a DIUDEStorage key.</summary>
        public void Save(object destination)
        {
            var lines = _breakpoints.Select(bp => string.Join("|",
                bp.Type == tagBREAKPOINTTYPE.BREAKPOINTTYPE_Data ? "Data" : "Code",
                "0x" + bp.Address.ToString("X"),
                bp.Enabled ? "1" : "0",
                bp.MultiCore ? "1" : "0",
                bp.Label)).ToList();

            var storage = destination as DIUDEStorage;
            if (storage != null)
            {
                storage.WriteLong("BreakpointCnt", (uint)lines.Count, 0, 0);
                for (int i = 0; i < lines.Count; ++i)
                    storage.WriteString("Breakpoint_" + i, lines[i]);
            }
            else
            {
                File.WriteAllLines((string)destination, lines);
            }
        }

        internal void fireChanged(UdeBreakpoint breakpoint)
        {
            foreach (var sink in _server.BreakpointListEvents.Sinks<_UdeUserBrpListEvents>())
            {
                if (breakpoint.Type == tagBREAKPOINTTYPE.BREAKPOINTTYPE_Data)
                    sink.NotifyDataBreakpointChanged(breakpoint.Id);
                else
                    sink.NotifyCodeBreakpointChanged(breakpoint.Id);
            }
        }

        private UdeBreakpoint add(tagBREAKPOINTTYPE type, string label, ulong address, bool enabled, bool multiCore)
        {
            var breakpoint = new UdeBreakpoint(this, _server.Debugger, _nextId++, type, label, address, enabled, multiCore);
            _breakpoints.Add(breakpoint);
            fireListChanged(breakpoint, 1);
            return breakpoint;
        }

        private void fireListChanged(UdeBreakpoint breakpoint, int added)
        {
            foreach (var sink in _server.BreakpointListEvents.Sinks<_UdeUserBrpListEvents>())
            {
                if (breakpoint.Type == tagBREAKPOINTTYPE.BREAKPOINTTYPE_Data)
                    sink.NotifyDataBrpListChanged(breakpoint.Id, added);
                else
                    sink.NotifyCodeBrpListChanged(breakpoint.Id, added);
            }
        }

        internal static ulong parseAddress(string address)
        {
            address = address.Trim();
            if (address.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return ulong.Parse(address.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return ulong.Parse(address, CultureInfo.InvariantCulture);
        }

        public void RemoveAll(tagBREAKPOINTTYPE Type) => throw new NotImplementedException();
        public void EnableAll(tagBREAKPOINTTYPE Type, int Enable) => throw new NotImplementedException();
        public void RemoveOnly(uint ID) => throw new NotImplementedException();
        public void AssureSiblings(uint ID, int bSet) => throw new NotImplementedException();
        public void getCountOfHardwareCodeBreakpoints(out uint pResources, out uint pAvailable, out uint pUsed, out int pDefaultHw) => throw new NotImplementedException();
        public IUDEBreakpoint GetBreakpointCausedLastBreak() => throw new NotImplementedException();
        public void EnableAllTemporarily(int Enable) => throw new NotImplementedException();
        public void EnableAllMacroTemporarily(int Enable) => throw new NotImplementedException();
    }

    public class UdeBreakpoint : IUDEBreakpoint
    {
        private readonly BreakpointContainer _container;
        private readonly object _debugger;
        private bool _enabled;

        internal UdeBreakpoint(BreakpointContainer container, object debugger, uint id, tagBREAKPOINTTYPE type,
                               string label, ulong address, bool enabled, bool multiCore)
        {
            _container = container;
            _debugger = debugger;
            Id = id;
            Type = type;
            Label = label;
            Address = address;
            _enabled = enabled;
            MultiCore = multiCore;
        }

        public uint Id { get; }
        public tagBREAKPOINTTYPE Type { get; }
        public string Label { get; private set; }
        public ulong Address { get; private set; }
        public bool MultiCore { get; private set; }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled != value)
                {
                    _enabled = value;
                    _container.fireChanged(this);
                }
            }
        }

        public object GetDebugger() => _debugger;
        tagBREAKPOINTTYPE IUDEBreakpoint.GetType() => Type;
        public uint GetId() => Id;
        public string GetLabel() => Label;
        public bool GetMultiCore() => MultiCore;
        public tagBREAKPOINTSTATE GetState() => _enabled ? tagBREAKPOINTSTATE.BREAKPOINTSTATE_set : tagBREAKPOINTSTATE.BREAKPOINTSTATE_disable;

        public void GetAddress(ref object pAdr)
        {
            pAdr = Address;
        }

        public void SetLabel(string Val)
        {
            Label = Val;
            _container.fireChanged(this);
        }

        public void SetAddress(object Adr)
        {
            Address = Adr is string ? BreakpointContainer.parseAddress((string)Adr) : Convert.ToUInt64(Adr);
            _container.fireChanged(this);
        }

        public void SetMultiCore(bool multiCore)
        {
            MultiCore = multiCore;
            _container.fireChanged(this);
        }

        public string get_Location() => throw new NotImplementedException();
        public void set_Location(object pDesc) => throw new NotImplementedException();
        public void Remove() => throw new NotImplementedException();
        public object GetSize() => throw new NotImplementedException();
        public void SetSize(object Size) => throw new NotImplementedException();
        public uint GetLoopCounter() => throw new NotImplementedException();
        public void SetLoopCounter(uint Val) => throw new NotImplementedException();
        public uint GetLoopGoal() => throw new NotImplementedException();
        public void SetLoopGoal(uint Val) => throw new NotImplementedException();
        public string GetCondition() => throw new NotImplementedException();
        public void SetCondition(string Val) => throw new NotImplementedException();
        public string GetMacro() => throw new NotImplementedException();
        public void SetMacro(string Val) => throw new NotImplementedException();
        public object GetValue() => throw new NotImplementedException();
        public void SetValue(object Val) => throw new NotImplementedException();
        public tagACCESSTYPE GetAccessType() => throw new NotImplementedException();
        public void SetAccessType(tagACCESSTYPE Val) => throw new NotImplementedException();
        public tagCODEBREAKPOINTTYPE GetCodeBreakpointType() => throw new NotImplementedException();
        public object ExecTestFunction(object Param, object Options) => throw new NotImplementedException();
    }
}
