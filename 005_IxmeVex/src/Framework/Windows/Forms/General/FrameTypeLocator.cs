/*
 * Holds one dock locator in two forms: a packed uint, and its unpacked tab index, panel index and
 * container type. The converter taken from the docking manager keeps the two forms in step.
 * Setting any single part repacks the locator through OnFrameLocatorChanged and raises
 * FrameTypeLocatorChanged. While the manager's persistence is between a begin and an end event,
 * the notice is held back with a flag and raised once the end event arrives. Setting DockLocator
 * as a whole first checks its platform bits and lets a WrongFrameTypeLocator handler replace the
 * value.
 */
using System;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;

namespace IxmeVex.Framework.Windows.Forms.General
{
    public class FrameTypeLocator : IDisposable
    {
        #region Implementation Declarations
        /// <summary>
        /// Handlers receive the freshly packed locator, platform bits included.
        /// </summary>
        public delegate void FrameTypeLocatorChangedEvent(uint  uiNewFrametypeLocator);
        /// <summary>
        /// The handler's return value is used as the locator from then on, and it is not validated
        /// again.
        /// </summary>
        public delegate uint WrongFrameTypeLocatorEvent(uint  uiNewFrametypeLocator);

        private int m_iTabIndex = 0;
        /// <summary>
        /// Tab index as last decoded from a whole DockLocator; the TabIndex setter leaves it alone,
        /// so PreferedTabIndex still reports it after the tab index moves.
        /// </summary>
        private int m_iOriginalTabIndex = 0;
        private int m_iPanelIndex = 0;
        private int m_iContainerType = 0;
        private uint m_uiDockLocator = 0;
        private FrameTypeLocatorConverter m_FrameTypeLocatorConv = null;
        private DockingManagerControl m_Manager = null;
        /// <summary>
        /// True between a persistence begin event and its end event; it starts from the manager's
        /// DoNotPropagateLayoutChanges.
        /// </summary>
        private bool _bDiscardChanges = false;
        /// <summary>
        /// Set when a change was packed but not announced, so the persistence handler can raise it
        /// later.
        /// </summary>
        private bool _bChangesOccur = false;
        #endregion Implementation Declarations

        #region Interface

        /// <summary>
        /// The manager must be non-null, because its LocatorConverter and Persistance are read at
        /// once.
        /// </summary>
        public FrameTypeLocator(DockingManagerControl manager)
        {
            m_Manager = manager;
            m_FrameTypeLocatorConv = manager.LocatorConverter;

            // register persistance control
            m_Manager.Persistance.PersistanceStateChanged +=
                new PersistanceManager.PersistanceStateChangeEventHandler(_local_PersistanceStateChange);
            _bDiscardChanges = m_Manager.DoNotPropagateLayoutChanges;
            _bChangesOccur = false;
        }

        /// <summary>
        /// Removing a new delegate instance works because delegates compare equal by target and
        /// method. A second call does nothing, and the setters keep working because they use only
        /// the converter.
        /// </summary>
        public void Dispose()
        {
            if (m_Manager != null)
            {
                // unregister persistance control
                m_Manager.Persistance.PersistanceStateChanged -=
                    new PersistanceManager.PersistanceStateChangeEventHandler(_local_PersistanceStateChange);
                m_Manager = null;
            }
        }

        public event FrameTypeLocatorChangedEvent FrameTypeLocatorChanged;
        public event WrongFrameTypeLocatorEvent WrongFrameTypeLocator;

        /// <summary>
        /// Repacks the new tab index with the current panel index and container type.
        /// </summary>
        public int TabIndex
        {
            get
            {
                return m_iTabIndex;
            }
            set
            {
                m_iTabIndex = value;
                OnFrameLocatorChanged();
            }
        }

        public int PreferedTabIndex
        {
            get
            {
                return m_iOriginalTabIndex;
            }
        }

        public int PanelIndex
        {
            get
            {
                return m_iPanelIndex;
            }
            set
            {
                m_iPanelIndex = value;
                OnFrameLocatorChanged();
            }
        }


        public int ContainerType
        {
            get
            {
                return m_iContainerType;
            }
            set
            {
                m_iContainerType = value;
                OnFrameLocatorChanged();
            }
        }

        /// <summary>
        /// Shares storage with ContainerType, so the two are casts of the same int.
        /// </summary>
        public FrameTypes ContainerEnum
        {
            get
            {
                return (FrameTypes) m_iContainerType;
            }
            set
            {
                m_iContainerType = (int) value;
                OnFrameLocatorChanged();
            }
        }

        /// <summary>
        /// An invalid value with no WrongFrameTypeLocator handler is decoded as it is.
        /// OnFrameLocatorChanged then rebuilds the locator with the converter's own platform bits,
        /// so the stored value can differ from the one assigned.
        /// </summary>
        public uint DockLocator
        {
            get
            {
                return m_uiDockLocator;
            }
            set
            {
                m_uiDockLocator = value;

                if (!m_FrameTypeLocatorConv.IsValidDockLocator(m_uiDockLocator))
                {
                    if (WrongFrameTypeLocator != null)
                    {
                        m_uiDockLocator = WrongFrameTypeLocator(m_uiDockLocator);
                    }
                }

                m_iTabIndex = m_FrameTypeLocatorConv.GetTabIndex(m_uiDockLocator);
                m_iOriginalTabIndex = m_iTabIndex;
                m_iPanelIndex = m_FrameTypeLocatorConv.GetPanelIndex(m_uiDockLocator);
                m_iContainerType = m_FrameTypeLocatorConv.GetContainerType(m_uiDockLocator);
                OnFrameLocatorChanged();
            }
        }
        
        #endregion Interface

        #region Implementation

    /// <summary>
    /// Always repacks. It announces the change only when there are subscribers and changes are not
    /// being discarded; otherwise it marks the change as pending, even when nobody is subscribed.
    /// </summary>
    private void OnFrameLocatorChanged()
    {
      /* calculate Dock Locator */
      m_uiDockLocator = m_FrameTypeLocatorConv.CreateFrameLocator(m_iTabIndex,
          m_iPanelIndex, m_iContainerType);
      if ((FrameTypeLocatorChanged != null) && !_bDiscardChanges)
      {
        FrameTypeLocatorChanged(m_uiDockLocator);
        _bChangesOccur = false;
      }
      else
      {
        _bChangesOccur = true;
      }
    }

    /// <summary>
    /// Any event that leaves discarding off while a change is pending flushes it, not only an end
    /// event.
    /// </summary>
    private void _local_PersistanceStateChange(object stream, PersistanceManagerEventArgs e)
    {
      if (e.BeginStateChange)
      {
        _bDiscardChanges = true;
      }
      else if (e.EndStateChange)
      {
        _bDiscardChanges = false;
      }
      if (!_bDiscardChanges && _bChangesOccur) {
        OnFrameLocatorChanged();
      }
    }        

        #endregion Implementation
    }
}
