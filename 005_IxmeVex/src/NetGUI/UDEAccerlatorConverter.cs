using System;
using System.Globalization;
using System.Windows.Forms;

namespace IxmeVex.NetGUI
{
    /// <summary>
    /// Converts the accelerator texts of the framework ("Ctrl+O", "Ctrl+Shift+F5", culture-invariant key names)
    /// to WinForms keys and back.
    /// </summary>
    public class UDEAccerlatorConverter : KeysConverter
    {
        public new object ConvertFromString(string strAccelerator)
        {
            return ConvertFromInvariantString(strAccelerator);
        }

        /// <summary>The accelerator text as the key names of the current culture show it; an unknown text stays as it is.</summary>
        public string ConvertAcceleratorToLocalCulture(string strAccelerator)
        {
            if (string.IsNullOrEmpty(strAccelerator))
                return "";
            try
            {
                return ConvertToString(null, CultureInfo.CurrentCulture, ConvertFromInvariantString(strAccelerator));
            }
            catch (Exception)
            {
                return strAccelerator;
            }
        }
    }
}
