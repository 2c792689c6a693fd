/*
 * Models one breakpoint for a bound tree view. Enabled, MultiCore and State notify listeners
 * through RaisePropertyChanged from ModelBase, while the other properties just store values.
 * SubBreakpoints lets a breakpoint hold child breakpoints, which the Descendants extensions walk.
 */
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using BreakpointControl.UiModel;

namespace BreakpointControl
{
    [ComVisible (false)]
    public class Breakpoint : ModelBase
    {
        #region enums

        /// <summary>
        /// StateToImageConverter folds these into three image groups: Disabled, Set, and the three
        /// no* values together.
        /// </summary>
        public enum BreakpointState
        {
            Disabled,
            noTarget,
            noSymbol,
            noResource,
            Set,
        }

        public enum BreakpointType
        {
            Code,
            Data
        }
        #endregion

        /// <summary>
        /// Id starts at invalidId so a new breakpoint reads as unassigned. SubBreakpoints is left
        /// null, which Descendants treats as having no children.
        /// </summary>
        public Breakpoint ()
        {
            Id = invalidId;
            Label = "";
            Core = "";
            Type = BreakpointType.Code;
        }

        public uint Id { get; set; }
        public static uint invalidId = uint.MaxValue;

        private bool _enabled;
        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                // Assigning the current value again raises nothing; only a real change calls
                // RaisePropertyChanged.
                if (_enabled != value)
                {
                    _enabled = value;
                    RaisePropertyChanged ("Enabled");
                }
            }
        }

        /// <summary>
        /// Label, Core and Type are auto-properties, so assigning them calls no
        /// RaisePropertyChanged.
        /// </summary>
        public string Label { get; set; }
        public string Core { get; set; }
        public BreakpointType Type { get; set; }

        private bool _multiCore;
        public bool MultiCore
        {
            get
            {
                return _multiCore;
            }
            set
            {
                if (_multiCore != value)
                {
                    _multiCore = value;
                    RaisePropertyChanged ("MultiCore");
                }
            }
        }

        private BreakpointState _state;
        public BreakpointState State
        {
            get
            {
                return _state;
            }
            set
            {
                if (_state != value)
                {
                    _state = value;
                    RaisePropertyChanged ("State");
                }
            }
        }

        public ObservableCollection<Breakpoint> SubBreakpoints
        {
            get;
            set;
        }
    }
}
