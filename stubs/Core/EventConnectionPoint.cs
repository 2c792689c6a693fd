// Stand-in for the connection points of the native debugger core's objects (COM IConnectionPointContainer /
// IConnectionPoint): the session object, the workspace, each debug server and the GTQ configuration server keep the
// sinks advised to them and call them when they fire their events.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace UDEStubs
{
    public class EventConnectionPoint : IConnectionPoint
    {
        private readonly Guid _iid;
        private readonly IConnectionPointContainer _container;
        private readonly Dictionary<int, object> _sinks = new Dictionary<int, object>();
        private int _nextCookie = 1;

        public EventConnectionPoint(Guid iid, IConnectionPointContainer container)
        {
            _iid = iid;
            _container = container;
        }

        /// <summary>The advised sinks of the event interface T, in the order they were advised.</summary>
        public List<T> Sinks<T>()
        {
            var sinks = new List<T>();
            foreach (var sink in _sinks.Values)
            {
                if (sink is T)
                    sinks.Add((T)sink);
            }
            return sinks;
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = _iid;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = _container;
        }

        /// <summary>Raised when a sink has been advised.</summary>
        public event Action Advised;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = _nextCookie++;
            _sinks.Add(pdwCookie, pUnkSink);
            Advised?.Invoke();
        }

        public void Unadvise(int dwCookie)
        {
            if (!_sinks.Remove(dwCookie))
                throw new COMException("Not connected", unchecked((int)0x80040200)); // CONNECT_E_NOCONNECTION
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>FindConnectionPoint of a container holding the given points.</summary>
        public static void Find(Guid riid, out IConnectionPoint ppCP, params EventConnectionPoint[] points)
        {
            foreach (var point in points)
            {
                if (point._iid == riid)
                {
                    ppCP = point;
                    return;
                }
            }
            throw new COMException("No such connection point", unchecked((int)0x80040200)); // CONNECT_E_NOCONNECTION
        }
    }
}
