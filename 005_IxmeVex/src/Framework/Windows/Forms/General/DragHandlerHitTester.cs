/*
 * Delegate type that takes a Point and returns a boolean test result.
 */
using System;
using System.Drawing;

namespace IxmeVex.Framework.Windows.Forms.General
{
    public delegate Boolean DragHandlerHitTester(Point point);
}
