/*
 * Delegate type with the standard object sender and EventArgs signature.
 */
using System;

namespace IxmeVex.Framework.Windows.Forms.MDI
{
    public delegate void MDIFormBringToFrontDelegate(object sender, EventArgs e);
}
