/*
 * Adapts COM event interfaces to .NET delegates: each sink class implements one event interface,
 * and each callback it receives is forwarded to the delegate stored in the matching public field.
 * When that field is null, the callback does nothing. Each class also carries an integer cookie
 * field, initialised to zero. The start, COS-support and CMX-support sinks declare no callbacks of
 * their own.
 */
namespace UDELib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface, so callers reach the
    /// object only through the event interface it implements. FHidden marks the type as hidden in
    /// type-library browsers.
    /// </summary>
    [ClassInterfaceAttribute( ClassInterfaceType.None )]
    [TypeLibType( TypeLibTypeFlags.FHidden )]
    public sealed class _DIUDECallGraphEvents_SinkHelper : _DIUDECallGraphEvents
    {
        /// <summary>
        /// These delegate fields are public and start as null, so a callback stays a no-op until
        /// code assigns the matching handler.
        /// </summary>
        public _DIUDECallGraphEvents_OnNodeUpdateEventHandler m_OnNodeUpdateDelegate = null;

        public _DIUDECallGraphEvents_OnEdgeUpdateEventHandler m_OnEdgeUpdateDelegate = null;

        public _DIUDECallGraphEvents_OnNodeCounterUpdateEventHandler m_OnNodeCounterUpdateDelegate = null;

        public _DIUDECallGraphEvents_OnEdgeCounterUpdateEventHandler m_OnEdgeCounterUpdateDelegate = null;


        public int m_dwCookie = 0;


        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink.
        /// </summary>
        internal _DIUDECallGraphEvents_SinkHelper()
        {
        }

        public void OnNodeUpdate( ulong a )
        {
            // Checking for null lets an event arrive with no subscriber and return quietly instead
            // of throwing NullReferenceException.
            if( m_OnNodeUpdateDelegate != null )
                m_OnNodeUpdateDelegate( a );
        }

        public void OnEdgeUpdate( ulong a, ulong b )
        {
            if( m_OnEdgeUpdateDelegate != null )
                m_OnEdgeUpdateDelegate( a, b );
        }

        /// <summary>
        /// The node identifier, counter kind and qualifier are passed to the handler unchanged, in
        /// the same order.
        /// </summary>
        public void OnNodeCounterUpdate( ulong a, EUDECGCounter b, EUDECGCounterQualifier c )
        {
            if( m_OnNodeCounterUpdateDelegate != null )
                m_OnNodeCounterUpdateDelegate( a, b, c );
        }

        public void OnEdgeCounterUpdate( ulong a, ulong b, EUDECGCounter c, EUDECGCounterQualifier d )
        {
            if( m_OnEdgeCounterUpdateDelegate != null )
                m_OnEdgeCounterUpdateDelegate( a, b, c, d );
        }
    }

    /// <summary>
    /// No callbacks are declared here, so this sink holds only its cookie field.
    /// </summary>
    [ClassInterfaceAttribute( ClassInterfaceType.None )]
    [TypeLibType( TypeLibTypeFlags.FHidden )]
    public sealed class _IDAvEUDEStartEvents_SinkHelper : _IDAvEUDEStartEvents
    {

        public int m_dwCookie = 0;

        internal _IDAvEUDEStartEvents_SinkHelper()
        {
        }
    }

    [ClassInterfaceAttribute( ClassInterfaceType.None )]
    [TypeLibType( TypeLibTypeFlags.FHidden )]
    public sealed class _IUCOSSupportEvents_SinkHelper : _IUCOSSupportEvents
    {

        public int m_dwCookie = 0;

        internal _IUCOSSupportEvents_SinkHelper()
        {
        }
    }

    #region _ICMXSupportEvents_SinkHelper
    [TypeLibType( TypeLibTypeFlags.FHidden )]
    [ClassInterfaceAttribute( ClassInterfaceType.None )]
    public sealed class _ICMXSupportEvents_SinkHelper : _ICMXSupportEvents
    {

        public int m_dwCookie = 0;

        internal _ICMXSupportEvents_SinkHelper()
        {
        }
    }

    #endregion

    #region _UDEProfilingStateEvents_SinkHelper
    [TypeLibType( TypeLibTypeFlags.FHidden )]
    [ClassInterfaceAttribute( ClassInterfaceType.None )]
    public sealed class _UDEProfilingStateEvents_SinkHelper : _UDEProfilingStateEvents
    {
        /// <summary>
        /// These work like the call-graph delegates: one public field per notification, each null
        /// until assigned.
        /// </summary>
        public _UDEProfilingStateEvents_NotifyProfilingStateChangeEventHandler m_NotifyProfilingStateChangeDelegate = null;

        public _UDEProfilingStateEvents_NotifyProfilingSettingsChangeEventHandler m_NotifyProfilingSettingsChangeDelegate = null;

        public _UDEProfilingStateEvents_NotifyProfilingNewHTMLReportEventHandler m_NotifyProfilingNewHTMLReportDelegate = null;

        public _UDEProfilingStateEvents_NotifyProfilingRefreshChangeEventHandler m_NotifyProfilingRefreshChangeDelegate = null;


        public int m_dwCookie = 0;


        internal _UDEProfilingStateEvents_SinkHelper()
        {
        }

        /// <summary>
        /// Both uint arguments reach the handler exactly as COM supplied them.
        /// </summary>
        public void NotifyProfilingStateChange( uint a, uint b )
        {
            if( m_NotifyProfilingStateChangeDelegate != null )
                m_NotifyProfilingStateChangeDelegate( a, b );
        }

        public void NotifyProfilingSettingsChange()
        {
            if( m_NotifyProfilingSettingsChangeDelegate != null )
                m_NotifyProfilingSettingsChangeDelegate();
        }

        /// <summary>
        /// The report string is forwarded as received, including when it is null.
        /// </summary>
        public void NotifyProfilingNewHTMLReport( string a )
        {
            if( m_NotifyProfilingNewHTMLReportDelegate != null )
                m_NotifyProfilingNewHTMLReportDelegate( a );
        }

        public void NotifyProfilingRefreshChange()
        {
            if( m_NotifyProfilingRefreshChangeDelegate != null )
                m_NotifyProfilingRefreshChangeDelegate();
        }

    }
    #endregion
}
