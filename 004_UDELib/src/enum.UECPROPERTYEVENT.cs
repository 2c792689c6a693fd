/*
 * The single member takes implicit value 0; appending members keeps it 0.
 */
namespace UDELib;
    
public enum UECPROPERTYEVENT
{
    UECPROPERTYEVENT_PropertyChanged
}
