using System.Runtime.InteropServices;

namespace UDETraceUseCasesViewServer
{
    /// <summary>
    /// Base of the setup pages: knows whether its settings were modified and not yet applied
    /// </summary>
    [ComVisible(false)]
    public class SetupPage : ProfilingCtrlBaseTabPage
    {
        private bool _bSettingsModified;

        /// <summary>
        /// Settings on the page were changed and are not applied yet
        /// </summary>
        public bool SettingsModified
        {
            get { return _bSettingsModified; }
            set { _bSettingsModified = value; }
        }

        /// <summary>
        /// Applies the modified settings
        /// </summary>
        public void Apply()
        {
            _ApplySettings();
            _bSettingsModified = false;
        }

        /// <summary>
        /// Derived pages write their settings here
        /// </summary>
        protected virtual void _ApplySettings()
        {
        }
    }
}
