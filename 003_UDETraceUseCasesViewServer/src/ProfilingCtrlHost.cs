using System.Windows.Forms;
using UDELib;

// From MSDN: wrapping a classic COM object as a .Net managed object


namespace UDETraceUseCasesViewServer
{
    /// <summary>
    /// Class encapsulates the ProfilingCtrl OCX inside a regular winForm control 
    /// by using the AxHost class
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    class ProfilingCtrlHost: System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Fixed class ID (interface exposed from the UDELib)
        /// </summary>
        static private string m_strProfilingCtrlHostClassGUID = typeof(UDELib.ProfilingCtrlClass).GUID.ToString();


        /// <summary>
        /// Internal storage of the AxHost interface
        /// </summary>
        private object _ProfilingCtrlIntf; 

        /// <summary>
        /// Standard constructor
        /// </summary>
        public ProfilingCtrlHost()
            : base(m_strProfilingCtrlHostClassGUID)
        {
        }

        /// <summary>
        /// Passes the objects to the AxHost which are needed.
        /// </summary>
        protected override void AttachInterfaces()
        {
            _ProfilingCtrlIntf = GetOcx();
            
        }

        /// <summary>
        /// Cleanup the Ocx object after the .net wrapper is destroyed
        /// </summary>
        /// <param name="disposing">true, if managed resources are disposed</param>
        protected override void Dispose(bool disposing)
        {
            if (null != _ProfilingCtrlIntf)
            {
                _ProfilingCtrlIntf = null;
            }

            // call the base class on the fasion
            base.Dispose(disposing);

        }

        /// <summary>
        /// Passes the given object to the Init method of the hosted ActiveX control
        /// </summary>
        public object Init
        {
            set
            {
                IProfilingCtrl CtrlIntf = GetCtrlIntf;

                if (null != CtrlIntf)
                {
                    CtrlIntf.Init(value);
                }
            }
        }


        /// <summary>
        /// Method to get the UDELib interface
        /// </summary>
        public IProfilingCtrl GetCtrlIntf
        {
            get
            {
                IProfilingCtrl ctrlIntf = null;
                if (null != _ProfilingCtrlIntf)
                {
                    ctrlIntf = _ProfilingCtrlIntf as IProfilingCtrl;
                }

                return ctrlIntf;
            }
        }
    }
}
