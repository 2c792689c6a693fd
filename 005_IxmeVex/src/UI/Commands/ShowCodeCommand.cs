/*
 * Shows a code position for an address. The constructor keeps the given selection only if it is an
 * IOleCommandTarget. prepare accepts a boxed UInt64 parameter when that target is set, and Execute
 * sends the symbol-server user-position command with the address as its argument.
 */
using System;

namespace IxmeVex.UI.Commands
{
    public class ShowCodeCommand : UdeCommand, IDisposable
    {
        #region Constructor
        public ShowCodeCommand(Object selection)
        {
            _selection = selection as UDELib.IOleCommandTarget;
        }
        #endregion

        #region Public Interface Functions
        public override void Execute(object parameter)
        {
            // NotImplementedException, ArgumentException and COMException are caught and dropped,
            // so on those failures the command returns without any effect or signal to the caller.
            try
            {
                UDELib.IOleCommandTarget symbtrg = _selection as UDELib.IOleCommandTarget;

                if (symbtrg == null)
                    return;

                Guid groupId = Constants.CLSID_UDESymbol;
                // Unboxing to UInt64 succeeds only for a boxed UInt64, which is why prepare checks
                // the exact runtime type.
                object args = new object[] { (UInt64)parameter };
                object result = null;

                // UAL-Aufruf: Symbol/Adresse zur Anzeige bringen
                symbtrg.Exec(ref groupId,
                               Constants.CMDIDSYMBSRV_USER_POS,
                               Constants.OLECMDEXECOPT_DODEFAULT,
                               ref args,
                               ref result);
            }
            catch (System.NotImplementedException )
            {}
            catch (System.ArgumentException )
            {}
            catch (System.Runtime.InteropServices.COMException )
            {}
        }

        protected override bool prepare(object parameter)
        {
            bool executable = false;

            // A boxed 0x1000UL passes; a null, an int or a long does not, because GetType must
            // equal typeof(UInt64) exactly.
            if (parameter != null && parameter.GetType() == typeof(UInt64))
            {
                if (_selection != null)
                {
                    executable = true;
                }
            }

            return executable;
        }
        #endregion

        #region Destructor
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                // Only the reference is dropped; unlike EditBreakpointCommand, no COM release is
                // made here.
                _selection = null;
                this.disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
