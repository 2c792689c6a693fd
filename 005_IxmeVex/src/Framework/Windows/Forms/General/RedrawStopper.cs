/*
 * Stops a control from painting for the life of a using block and allows nesting. A static
 * dictionary counts the live stoppers for each control. Only the first stopper for a control sends
 * WM_SETREDRAW, and only when the control has a handle and is visible. Dispose lowers the count;
 * when it reaches zero, that instance turns drawing back on if it sent the message and invalidates
 * the control if asked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.General
{
	public class RedrawStopper : IDisposable
	{
		private Control _control;
		private bool _invalidate;
		private bool _dispose;

        private static Dictionary<Control, Int32> _mapControlToCount = new Dictionary<Control,int>();

		public RedrawStopper(Control control)
			: this(control, false)
		{}

		public RedrawStopper(Control control, Boolean invalidate)
		{
			_control = control;
			_invalidate = invalidate;

			if (_control != null)
			{
                // Is this control ref counted?
                if (_mapControlToCount.ContainsKey(control))
				{
					_mapControlToCount[control]++;
				}
				else
				{
					// No, but is it a visible control that needs to be redrawn?
					if (_control.IsHandleCreated && _control.Visible)
					{
						// A wParam of 0 turns drawing off; the nonzero -1 in Dispose turns it back
						// on.
						NativeMethods.SendMessage(_control, (int)Msgs.WM_SETREDRAW, 0, 0);
						_dispose = true;
					}

                    _mapControlToCount.Add(control, 1);
				}
			}
		}

		public void Dispose()
		{
			if (_control != null)
			{
					// Is this control ref counted?
                int count = _mapControlToCount[_control] - 1;
                // Example: two nested stoppers give a count of 2. The inner Dispose stores 1, and
                // the outer one, which sent the first message, reaches 0 and turns drawing back
                // on.
                if (count == 0)
				{
					if (_dispose)
					{
						// Flip on redrawing
						NativeMethods.SendMessage(_control, (int)Msgs.WM_SETREDRAW, -1, 0);
					}

					if (_invalidate)
						_control.Invalidate(true);
					
					// Remove control from ref-count collection
                    _mapControlToCount.Remove(_control);
				}
				else
				{
					// decrement count
                    _mapControlToCount[_control] = count;
				}
			}
		}
	}
}
