/*
 * Event kinds take implicit values 0, 1 and 2 in declaration order.
 */
namespace UDELib;

public enum UECMESSAGEEVENT
{
    UECMESSAGEEVENT_ConfigBlockConflict,
    UECMESSAGEEVENT_ConfigBlockMultiConflict,
    UECMESSAGEEVENT_LibraryNotLoaded
}
