/*
 * Base for models that report property changes through INotifyPropertyChanged.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace BreakpointControl.UiModel
{
    [ComVisible (false)]
    public class ModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName)
        {
            // Copied to a local first, so a subscriber leaving between the null check and the call
            // cannot make it null.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler (this, new PropertyChangedEventArgs (propertyName));
            }
        }
    }
}
