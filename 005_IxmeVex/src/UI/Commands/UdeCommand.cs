using System;
using System.Windows.Input;

namespace IxmeVex.UI.Commands
{
    public class UdeCommand : ICommand
    {
        #region Interface Members
        // Required ICommand Interface functions

        public event EventHandler CanExecuteChanged;

        public virtual bool CanExecute(object parameter)
        {
            // because not all References may be derived from ourselves (CycleRoot within 
            // the GTQ or LTQ Editor) - we have to store the cached state within the command
            // itself.

            bool executable = this._isPrepared;

            if (this._isPrepared == false)
            {
                this._isPrepared = prepare(parameter);
                executable = this._isPrepared;
                setCanExecute(executable);
            }

            return executable; 
        }

        public virtual void Execute(object parameter)
        {
        }
        #endregion

        #region Protected Data
        protected Object _selection;
        protected Boolean _cachedCanExecute;
        #endregion

        #region Private Data
        // Flag. True wenn das Element fertig vorbereitet ist.
        private Boolean _isPrepared = false;
        #endregion

        #region Protected member functions
        // will be overridden in derived classes. Is called to setup the context
        // ... for the command. e.g. to use this command for servering the ContextMenu
        // ... and the Command-Availability and enable the context menu for this element
        // 
        // Returns TRUE if all commands could successfully being set up
        protected virtual bool prepare(object parameter)
        { return false; }

        protected void setCanExecute(bool val)
        {
            if (val != this._cachedCanExecute)
           {
               this._cachedCanExecute = val;

               if (this.CanExecuteChanged != null)
                   CanExecuteChanged(this, null);
           }
        }
        #endregion
    }
}
