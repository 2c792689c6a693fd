/*
 * Forwards notifications for user streams through _UdeUserStreamEvents, receive-buffer and
 * transmit-buffer, to two separate public delegate fields. Each call passes the stream number and
 * count unchanged. A notification whose field is null is dropped, so the receive and transmit
 * handlers can be attached independently.
 */
namespace UDELib
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _UdeUserStreamEvents_SinkHelper : _UdeUserStreamEvents
    {
        public int m_dwCookie;
        /// <summary>
        /// The count goes to the handler as received; it is neither checked nor summed here.
        /// </summary>
        public void NotifyUserStreamRXBuffer(int stream, int count)
        {
            if (m_NotifyUserStreamRXBufferDelegate != null)
            {
                m_NotifyUserStreamRXBufferDelegate(stream, count);
                return;
            }
        }

        public void NotifyUserStreamTXBuffer(int stream, int count)
        {
            if (m_NotifyUserStreamTXBufferDelegate != null)
            {
                m_NotifyUserStreamTXBufferDelegate(stream, count);
                return;
            }
        }

        /// <summary>
        /// Internal construction leaves both handlers null and the cookie at 0 until outside code
        /// sets them.
        /// </summary>
        internal _UdeUserStreamEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NotifyUserStreamRXBufferDelegate = null;
            this.m_NotifyUserStreamTXBufferDelegate = null;
        }

        public _UdeUserStreamEvents_NotifyUserStreamRXBufferEventHandler m_NotifyUserStreamRXBufferDelegate;
        public _UdeUserStreamEvents_NotifyUserStreamTXBufferEventHandler m_NotifyUserStreamTXBufferDelegate;
    }
}
