using System;
using UDELib;
using System.Runtime.InteropServices;

namespace IxmeVex
{
    /// <summary>
    /// Diese Klasse stellt zusätzliche Utility-Funktionen für den UDEAccess-Layer zur Verfügung
    /// </summary>
    public class UdeAccessUtils
    {
        /// <summary>
        /// liefert die Breakpoint-Auflistung des angegebenen Debuggers zurück
        /// </summary>
        /// <param name="debugger">der als Debugger dienende COM-Interface-Pointer</param>
        /// <returns>null, wenn die Breakpoint-Auflistung nicht ermittelt werden konnte</returns>
        public static IBreakpointCont getBreakpointCont(Object debugger)
        {
            IBreakpointCont breakpointCont = null;

            try
            {
                // Zielschnittstelle holen
                UDELib.IServiceProvider target = debugger as UDELib.IServiceProvider;
                if (target == null)
                    return null;
                Guid REFGUID_IBreakpointCont = typeof(IBreakpointCont).GUID;
                Object brkpContainer;
                Guid serviceId = REFGUID_IBreakpointCont;
                Guid interfaceId = REFGUID_IBreakpointCont;
            
                target.RemoteQueryService( ref serviceId, ref interfaceId, out brkpContainer);

                breakpointCont = brkpContainer as IBreakpointCont;
            }
            catch (System.Runtime.InteropServices.InvalidComObjectException)
            { }
            catch (System.Runtime.InteropServices.COMException)
            { }

            return breakpointCont;
        }

        /// <summary>
        /// Liefert einen Zeiger auf ein Breakpoint-Objekt unter Angabe der Breakpoint-ID
        /// </summary>
        /// <param name="debugger">der Debugger</param>
        /// <param name="id">die Breakpoint-ID</param>
        /// <returns>null, wenn der Breakpoint nicht gefunden wurde</returns>
        public static IUDEBreakpoint getBreakpoint(Object debugger, UInt32 id)
        {
            IUDEBreakpoint breakpoint = null;

            try
            {
                IBreakpointCont brkpCont = getBreakpointCont(debugger);

                if (brkpCont != null)
                {
                    breakpoint = brkpCont.Item(id);
                }   
            }
            catch (System.Exception)
            { }

            return breakpoint;
        }
    }
}
