/*
 * Packs a tab index, panel index, container type and a fixed platform type into one uint, each
 * field held in its own bit mask, and unpacks them again. The constructor derives each field's
 * shift from the lowest set bit of its mask. CreateFrameLocator shifts, masks and ORs the parts,
 * and the getters mask and shift back. A locator counts as valid only if its platform bits equal
 * the platform value given at construction.
 */
using System;

namespace IxmeVex.Framework.Windows.Forms.General
{
    public class FrameTypeLocatorConverter
    {
        #region Implementation Declarations
        /*** Frame Type Locator ***/

        private int m_iTabIndexShift = 0;
        private UInt32 m_uiTabIndexMask = 0;

        private int m_iPanelIndexShift = 0;
        private UInt32 m_uiPanelIndexMask = 0;

        private int m_iContainerTypeShift = 0;
        private UInt32 m_uiContainerIndexMask = 0;

        private int m_iPlatformTypeShift = 0;
        private UInt32 m_uiPlatformIndexMask = 0;

        /// <summary>
        /// Platform value already shifted down to bit 0, as the getters return it.
        /// </summary>
        private UInt32 m_uiPlatformType = 0;


        #endregion Implementation Declarations

        #region Interface

        public FrameTypeLocatorConverter(UInt32 uiTabIndexMask, UInt32 uiPanelIndexMask, UInt32 uiContainerIndexMask, UInt32 uiPlatformIndexMask, UInt32 uiPlatformType)
        {
            m_iTabIndexShift = ShiftIndexFromMask(uiTabIndexMask);
            m_uiTabIndexMask = uiTabIndexMask;
            m_iPanelIndexShift = ShiftIndexFromMask(uiPanelIndexMask);
            m_uiPanelIndexMask = uiPanelIndexMask;
            m_iContainerTypeShift = ShiftIndexFromMask(uiContainerIndexMask);
            m_uiContainerIndexMask = uiContainerIndexMask;

            m_iPlatformTypeShift = ShiftIndexFromMask(uiPlatformIndexMask);
            m_uiPlatformIndexMask = uiPlatformIndexMask;
            // For example, mask 0xF0000000 with platform 0x30000000 gives shift 28 and a stored
            // value of 3.
            m_uiPlatformType = (uiPlatformType & m_uiPlatformIndexMask) >> m_iPlatformTypeShift;
        }

        /// <summary>
        /// A value too wide for its field is cut by the mask. With tab mask 0x000000FF, index 300
        /// (0x12C) is stored as 0x2C, that is 44. An index of -1 sets every bit of its mask.
        /// </summary>
        public uint CreateFrameLocator(int iTabIndex, int iPanelIndex, int iContainerType)
        {
            return ConvertTabIndex(iTabIndex) | ConvertPanelIndex(iPanelIndex) | ConvertContainerType(iContainerType) | PlatformType();
        }

        public int GetTabIndex(uint uiDockLocator)
        {
            return (int)((uiDockLocator & m_uiTabIndexMask) >> m_iTabIndexShift);
        }

        public int GetPanelIndex(uint uiDockLocator)
        {
            return (int)((uiDockLocator & m_uiPanelIndexMask) >> m_iPanelIndexShift);
        }

        public int GetContainerType(uint uiDockLocator)
        {
            return (int)((uiDockLocator & m_uiContainerIndexMask) >> m_iContainerTypeShift);
        }

        /// <summary>
        /// Compares only the platform bits; the other fields are not range-checked.
        /// </summary>
        public bool IsValidDockLocator(uint uiDockLocator)
        {
            return (PlatFormTypeFromDockStyle(uiDockLocator) == m_uiPlatformType);
        }


        #endregion Interface

        #region Implementation

        private int PlatFormTypeFromDockStyle(uint uiDockLocator)
        {
            return (int) ((uiDockLocator & m_uiPlatformIndexMask) >> m_iPlatformTypeShift);
        }

        private UInt32 ConvertTabIndex(int iTabIndex)
        {
            return ((UInt32)(iTabIndex << m_iTabIndexShift)) & m_uiTabIndexMask;
        }

        private UInt32 ConvertPanelIndex(int iPanelIndex)
        {
            return ((UInt32)(iPanelIndex << m_iPanelIndexShift)) & m_uiPanelIndexMask;
        }

        private UInt32 ConvertContainerType(int iContainerType)
        {
            return ((UInt32)(iContainerType << m_iContainerTypeShift)) & m_uiContainerIndexMask;
        }

        private UInt32 PlatformType()
        {
            return (m_uiPlatformType <<  m_iPlatformTypeShift) & m_uiPlatformIndexMask;
        }


        /// <summary>
        /// Counts trailing zero bits, so mask 0x0000FF00 gives 8. A zero mask stops the loop at 32;
        /// that field then always packs and unpacks as 0 because of the mask.
        /// </summary>
        private int ShiftIndexFromMask(UInt32 uiMask)
        {
            int iShiftIndex = 0;
            while (((uiMask & 1) == 0) && (iShiftIndex < (sizeof(UInt32)* 8)))
            {
                uiMask = uiMask >> 1;
                iShiftIndex++;
            }
            return iShiftIndex;
        }
        #endregion Implementation
    }
}
