using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace UDELib
{
    #region IUDEC16xContext
	[ComImport]
	[Guid("21FD1680-70D2-11D3-9DA2-00105AAF26D3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUDEC16xContext
	{
		/// <summary>
		/// Function GetCP()
		/// </summary>		
		ushort GetCP();

        /// <summary>
        /// Function GetGPR()
        /// </summary>
        /// <param name="ulIndex">[in] Param_1</param>
        ushort GetGPR(uint ulIndex);

        /// <summary>
        /// Function GetByteGPR()
        /// </summary>
        /// <param name="ulIndex">[in] Param_1</param>
        byte GetByteGPR(uint ulIndex);

        /// <summary>
        /// Function GetDPP()
        /// </summary>
        /// <param name="ulIndex">[in] Param_1</param>
        ushort GetDPP(uint ulIndex);

        /// <summary>
        /// Function GetMDx()
        /// </summary>
        /// <param name="pwMDC">[out,optional] Param_1</param>
        /// <param name="pwMDH">[out,optional] Param_2</param>
        /// <param name="pwMDL">[out,optional] Param_3</param>
        void GetMDx(
            [Out, Optional] out ushort pwMDC,
            [Out, Optional] out ushort pwMDH,
            [Out, Optional] out ushort pwMDL
        );

        /// <summary>
        /// Function GetPC()
        /// </summary>
        /// <param name="pwIP">[out] Param_1</param>
        void GetPC(out UInt32 pwIP);

        /// <summary>
        /// Function GetPSW()
        /// </summary>		
        ushort GetPSW();

        /// <summary>
        /// Function GetSP()
        /// </summary>		
        ushort GetSP();

        /// <summary>
        /// Function GetReturnAddr()
        /// </summary>
        /// <param name="bInterSegment">[in] Param_1</param>
        uint GetReturnAddr(int bInterSegment);

        /// <summary>
        /// Function GetTrapState()
        /// </summary>		
        tagUDEC16xTrapState GetTrapState();

        /// <summary>
        /// Function GetInterruptLevel()
        /// </summary>		
        uint GetInterruptLevel();

        /// <summary>
        /// Function GetStackSize()
        /// </summary>		
        uint GetStackSize();

        /// <summary>
        /// Function GetStackBound()
        /// </summary>
        /// <param name="pwUnvValue">[out] Param_1</param>
        ushort GetStackBound(out UInt16 pwUnvValue);

        /// <summary>
        /// Function GetContextWord()
        /// </summary>
        /// <param name="dwSFRAddress">[in] Param_1</param>
        ushort GetContextWord(uint dwSFRAddress);

        /// <summary>
        /// Function SetContextWord()
        /// </summary>
        /// <param name="dwSFRAddress">[in] Param_1</param>
        /// <param name="wValue">[in] Param_2</param>
        void SetContextWord(uint dwSFRAddress, ushort wValue);

        /// <summary>
        /// Function GetMemberAddress()
        /// </summary>
        /// <param name="dwSFRAddress">[in] Param_1</param>
        /// <param name="bTranslateReg">[in] Param_2</param>
        uint GetMemberAddress(uint dwSFRAddress, int bTranslateReg);

        /// <summary>
        /// Function GetContext()
        /// </summary>
        /// <param name="pContext">[out] Param_1</param>
        void GetContext(
            out tagUDEC16xContext pContext );

        /// <summary>
        /// Function GetConfig()
        /// </summary>
        /// <param name="pConfig">[out] Param_1</param>
        void GetConfig(
            out tagUDEC16xConfig pConfig );

        /// <summary>
        /// Function SetContext()
        /// </summary>
        /// <param name="pContext">[in] Param_1</param>
        void SetContext(
            [In] ref tagUDEC16xContext pContext );

        /// <summary>
        /// Function SetConfig()
        /// </summary>
        /// <param name="pConfig">[in] Param_1</param>
        void SetConfig(
            [In] ref tagUDEC16xConfig pConfig );

		/// <summary>
		/// Function CloneContext()
		/// </summary>
        /// <param name="ppContext">[out] Param_1</param>
		void CloneContext(
			[MarshalAs(UnmanagedType.Interface)]ref IUDEC16xContext ppContext );

		/// <summary>
		/// Function UpdateModifyDate()
		/// </summary>		
		void UpdateModifyDate();

		/// <summary>
		/// Function GetLastModifyDate()
		/// </summary>		
		DateTime GetLastModifyDate();
	}
    #endregion
}
