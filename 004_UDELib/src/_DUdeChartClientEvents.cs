/*
 * Declares COM dispatch notifications for a chart client. They report a no-op event, new data
 * object content, all signals becoming invalid, and a processed test identified by a sink id with
 * two more unsigned values. The remaining notifications track an XML data client sink and an XML
 * trace data set, which can be modified, created, closed or saved.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("B6024B9A-AD84-4D6F-A7AE-3CDFDDEB729A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DUdeChartClientEvents
    {
        [PreserveSig, DispId(1)]
        void NotifyNopEvent();
        [PreserveSig, DispId(2)]
        void NotifyNewDataObjContent();
        [PreserveSig, DispId(3)]
        void NotifyAllSignalInvalid();
        [PreserveSig, DispId(4)]
        void NotifyTestProcessed(uint dwSinkId, uint dwObjectValidation, uint dwhResult);
        /// <summary>
        /// bModified, like bCreate below, is a raw 32-bit int and is not converted to bool, so a
        /// handler sees the value exactly as it was sent.
        /// </summary>
        [PreserveSig, DispId(5)]
        void NotifyXMLDataClientSinkModified(int bModified);
        [PreserveSig, DispId(6)]
        void NotifyXMLTraceDataSetChange(int bCreate);
        [PreserveSig, DispId(7)]
        void NotifyXMLTraceDataSetClosed(int lModificationCount);
        [PreserveSig, DispId(8)]
        void NotifyXMLTraceDataSetSave();
    }
}
