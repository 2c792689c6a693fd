using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace UDELib
{   
    #region IUDECallGraphAnalysis
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible)]
	[Guid("2005058B-B635-48D4-BCE2-BF1C740762D7")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUDECallGraphAnalysis : IUDEComponent
	{
        /// <summary>
        /// Function GetName()
        /// </summary>
        /// <param name="pbstrDescription">[out,optional] Param_1</param>
        string GetName(
            [Out, Optional][MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);

        /// <summary>
        /// Function GetVersion()
        /// </summary>
        /// <param name="ppVersionInfo">[out,optional] Param_1</param>
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion([Out, Optional][MarshalAs(UnmanagedType.Interface)] out IUDEVersionInfo ppVersionInfo);

        /// <summary>
        /// Function ShowAbout()
        /// </summary>
        /// <param name="hwndParent">[in] Param_1</param>
        void ShowAbout([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

        /// <summary>
        /// Function SetLogLevel()
        /// </summary>
        /// <param name="ulLogLevel">[in] Param_1</param>
        /// <param name="pLogSink">[in,optional] Param_2</param>
        void SetLogLevel(uint ulLogLevel, [In, Optional][MarshalAs(UnmanagedType.Interface)] IUDELogSink pLogSink);

        /// <summary>
        /// Function SetErrorInfoSink()
        /// </summary>
        /// <param name="pErrorInfoSink">[in,optional] Param_1</param>
        void SetErrorInfoSink([In, Optional][MarshalAs(UnmanagedType.Interface)] IUDEErrorInfoSink pErrorInfoSink);

        /// <summary>
        /// Function ShowSetup()
        /// </summary>
        /// <param name="hwndParent">[in] Param_1</param>
        Int32 ShowSetup([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

        /// <summary>
        /// Function QueryCapabilities()
        /// </summary>
        /// <param name="ulItems">[in] Param_1</param>
        /// <param name="aulCapID">[in] Param_2</param>
        /// <param name="aulCap">[out] Param_3</param>
        void QueryCapabilities(
            uint ulItems, 
            [In] ref uint aulCapID,
            out uint aulCap);

        /// <summary>
        /// Function Init()
        /// </summary>
        /// <param name="varTargProfile">[in,optional] Param_1</param>
        /// <param name="varPrjProfile">[in,optional] Param_2</param>
        /// <param name="punkClient">[in,optional] Param_3</param>
        void Init(
            [In, Optional][MarshalAs(UnmanagedType.Struct)] object varTargProfile,
            [In, Optional][MarshalAs(UnmanagedType.Struct)] object varPrjProfile,
            [In, Optional][MarshalAs(UnmanagedType.IUnknown)] object punkClient);

        /// <summary>
        /// Function Cleanup()
        /// </summary>
        /// <param name="eCleanupOption">[in] Param_1</param>
        void Cleanup(tagCleanupOption eCleanupOption);

        /// <summary>
        /// Function IsInitialized()
        /// </summary>		
        void IsInitialized();

        /// <summary>
        /// Function RestoreSettings()
        /// </summary>		
        void RestoreSettings();

        /// <summary>
        /// Function StoreSettings()
        /// </summary>		
        void StoreSettings();

        /// <summary>
        /// Function BeginCmdSequence()
        /// </summary>		
        void BeginCmdSequence();

        /// <summary>
        /// Function EndCmdSequence()
        /// </summary>		
        void EndCmdSequence();

        /// <summary>
        /// Function ShowDiagSetup()
        /// </summary>
        /// <param name="hwndParent">[in] Param_1</param>
        void ShowDiagSetup([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);


        /// <summary>
        /// Function Test_IUDEComponent()
        /// </summary>		
        [TypeLibFunc((Int16)(TypeLibFuncFlags.FHidden))]
        void Test_IUDEComponent();

        /// <summary>
        /// Function PGet_AnalysisFromStreamName()
        /// </summary>
        /// <param name="wszStreamName">[in] Param_1</param>
        [SpecialName]
        [return:MarshalAs(UnmanagedType.IDispatch)]
        object get_AnalysisFromStreamName([In, MarshalAs(UnmanagedType.BStr)] string wszStreamName);
    }
    #endregion
}
