using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Collections;
using System.Collections.Generic;

namespace UDELib
{
    #region IUDEBrpObject
    /// <summary>
    /// Interface IUDEBrpObject
    /// </summary>
    [ComImport]
    [Guid("B42C8BA0-0138-11D3-9CD0-00105AAF26D3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUDEBrpObject
    {
        /// <summary>
        /// Function SetBrpType()
        /// </summary>
        /// <param name="eType">[in] Param_1</param>
        void SetBrpType(tagUDEBrpType eType);

        /// <summary>
        /// Function GetBrpType()
        /// </summary>		   
        tagUDEBrpType GetBrpType();

        /// <summary>
        /// Function SetBrpDescription()
        /// </summary>
        /// <param name="bstrDescription">[in] Param_1</param>
        void SetBrpDescription(string bstrDescription);

        /// <summary>
        /// Function GetBrpDescription()
        /// </summary>		   
        string GetBrpDescription();

        /// <summary>
        /// Function AddBreakAddress()
        /// </summary>
        /// <param name="ullBreakAddr">[in] Param_1</param>
        void AddBreakAddress(ulong ullBreakAddr);

        /// <summary>
        /// Function GetNumOfBreakAddresses()
        /// </summary>		   
        uint GetNumOfBreakAddresses();

        /// <summary>
        /// Function GetBreakAddress()
        /// </summary>
        /// <param name="ulIndex">[in] Param_1</param>
        UInt64 GetBreakAddress(uint ulIndex);

        /// <summary>
        /// Function IsBreakAddressCovered()
        /// </summary>
        /// <param name="ullBreakAddr">[in] Param_1</param>
        void IsBreakAddressCovered(ulong ullBreakAddr);

        /// <summary>
        /// Function ClearAllBreakAddresses()
        /// </summary>		   
        void ClearAllBreakAddresses();

        /// <summary>
        /// Function SetBreakRange()
        /// </summary>
        /// <param name="ullBreakRange">[in] Param_1</param>
        void SetBreakRange(ulong ullBreakRange);

        /// <summary>
        /// Function GetBreakRange()
        /// </summary>		   
        ulong GetBreakRange();

        /// <summary>
        /// Function SetBreakValue()
        /// </summary>
        /// <param name="vBreakValue">[in] Param_1</param>
        void SetBreakValue(object vBreakValue);

        /// <summary>
        /// Function GetBreakValue()
        /// </summary>		   
        object GetBreakValue();

        /// <summary>
        /// Function SetBreakMask()
        /// </summary>
        /// <param name="vBreakMask">[in] Param_1</param>
        void SetBreakMask(object vBreakMask);

        /// <summary>
        /// Function GetBreakMask()
        /// </summary>		   
        object GetBreakMask();

        /// <summary>
        /// Function SetBreakHandler()
        /// </summary>
        /// <param name="pBreakHandler">[in,optional] Param_1</param>
        void SetBreakHandler(
            [In, Optional, MarshalAs(UnmanagedType.Interface)] IUDEBreakHandler pBreakHandler);

        /// <summary>
        /// Function GetBreakHandler()
        /// </summary>		   
        IUDEBreakHandler GetBreakHandler();

        /// <summary>
        /// Function SetLoopCounter()
        /// </summary>
        /// <param name="ulLoopGoal">[in] Param_1</param>
        /// <param name="ulLoopCount">[in,optional] Param_2</param>
        void SetLoopCounter(uint ulLoopGoal, [In, Optional] uint ulLoopCount);

        /// <summary>
        /// Function GetLoopCounter()
        /// </summary>
        /// <param name="pulLoopGoal">[out,optional] Param_1</param>
        uint GetLoopCounter([Out, Optional] out uint pulLoopGoal);

        /// <summary>
        /// Function Enable()
        /// </summary>
        /// <param name="flEnable">[in] Param_1</param>
        void Enable(Int32 flEnable);

        /// <summary>
        /// Function Remove()
        /// </summary>		
        void Remove();

        /// <summary>
        /// Function CheckBreakCondition()
        /// </summary>		
        void CheckBreakCondition();

        /// <summary>
        /// Function GetBrpState()
        /// </summary>		
        tagUDEBrpState GetBrpState();

        /// <summary>
        /// Function SetMacroHandler()
        /// </summary>
        /// <param name="pMacro">[in] Param_1</param>
        void SetMacroHandler([In, MarshalAs(UnmanagedType.Interface)] IUdeMacroHandler pMacro);

        /// <summary>
        /// Function GetMacroHandler()
        /// </summary>		
        IUdeMacroHandler GetMacroHandler();

    }//IUDEBrpObject
    #endregion
        
    #region Breakpoints
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("FB1E2D60-5656-11D4-90E1-00A0CC5F6E03")]
    public interface IUDEBreakpoints
        : System.Collections.IEnumerable
    {
        /// <summary>
        /// Read property Count
        /// </summary>
        [DispId(1)]
        uint Count
        {
            [DispId(1)]
            get;
        }

        /// <summary>
        /// Function GetEnumerator()
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    
        /// <summary>
        /// Read property Item
        /// </summary>
        /// <param name="Idx">Param_1</param>
        [DispId(2)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Idx]
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// Function Add()
        /// </summary>
        /// <param name="Desc">[in] Param_1</param>
        [DispId(3)]
        void Add(string Desc);

        /// <summary>
        /// Function Remove()
        /// </summary>
        /// <param name="Desc">[in] Param_1</param>
        [DispId(4)]
        void Remove(string Desc);

        /// <summary>
        /// Function RemoveAll()
        /// </summary>		
        [DispId(5)]
        void RemoveAll();

        /// <summary>
        /// Function EnableAll()
        /// </summary>		
        [DispId(6)]
        void EnableAll();

        /// <summary>
        /// Function DisableAll()
        /// </summary>		
        [DispId(7)]
        void DisableAll();

        /// <summary>
        /// Function BreakpointHit()
        /// </summary>		
        [DispId(8)]
        bool BreakpointHit();

        /// <summary>
        /// Function HitBreakpointIndex()
        /// </summary>		
        [DispId(9)]
        int HitBreakpointIndex();

        /// <summary>
        /// Function HitBreakpoint()
        /// </summary>		
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object HitBreakpoint();

        /// <summary>
        /// Function AddAndGetResult()
        /// </summary>
        /// <param name="vDescriptionOrValue">[in] Param_1</param>
        [DispId(11)]
        int AddAndGetResult(object vDescriptionOrValue);

        /// <summary>
        /// Function RemoveAndGetResult()
        /// </summary>
        /// <param name="vDescriptionOrValue">[in] Param_1</param>
        [DispId(12)]
        int RemoveAndGetResult(object vDescriptionOrValue);

        /// <summary>
        /// Function EnableAndGetResult()
        /// </summary>
        /// <param name="vDescriptionOrValue">[in] Param_1</param>
        [DispId(13)]
        int EnableAndGetResult(object vDescriptionOrValue);

        /// <summary>
        /// Function DisableAndGetResult()
        /// </summary>
        /// <param name="vDescriptionOrValue">[in] Param_1</param>
        [DispId(14)]
        int DisableAndGetResult(object vDescriptionOrValue);

        /// <summary>
        /// Function CreateDataBreakpoint()
        /// </summary>
        /// <param name="Address">[in] Param_1</param>
        /// <param name="Size">[in] Param_2</param>
        /// <param name="multiCore">[in] Param_3</param>
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUDEBreakpoint CreateDataBreakpoint(
            object Address,
            object Size,
            bool multiCore
        );

        /// <summary>
        /// Function CreateCodeBreakpoint()
        /// </summary>
        /// <param name="Address">[in] Param_1</param>
        /// <param name="multiCore">[in] Param_2</param>
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUDEBreakpoint CreateCodeBreakpoint(
            object Address,
            bool multiCore
        );

        /// <summary>
        /// Function ExecTestFunction()
        /// </summary>
        /// <param name="Param">[in] Param_1</param>
        /// <param name="Options">[in,optional] Param_2</param>
        [DispId(99)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction(
            object Param,
            [Optional, MarshalAs(UnmanagedType.Struct)] object Options
        );
    }
    #endregion
}
