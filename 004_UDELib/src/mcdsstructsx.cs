/*
 * Defines sequential-layout structs for single MCDS trace records: data access, error, counter,
 * timestamp, program, watchpoint, ownership, status and symbolic counter. It also defines
 * tagMCDSTRACEENTRY, which carries message id, trace type, core, tick and a tagUNITENTRY payload.
 * Field order and each Pack value fix the byte offsets.
 */
using System;
using System.Runtime.InteropServices;

namespace UDELib
{
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagMCDSDTUTRACE
    {
        public uint Adr;

        /// <summary>
        /// With Pack = 8, this ulong aligns to offset 8 after the 4-byte Adr, leaving four padding
        /// bytes at offsets 4..7.
        /// </summary>
        public ulong Data;

        public tagMCDSACCESSMODE AccessMode;

        public int BusMaster;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagMCDSERRTRACE
    {
        public uint MsgIdx;
        public uint errNo;
        public ulong Param;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagMCDSCNTTRACE
    {
        public uint ID;

        public uint Cnt;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagMCDSTSUTRACE
    {
        public long Time;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagMCDSPTUTRACE
    {
        public uint Tick;

        public uint Adr;

        public uint Size;

        public tagMCDSADRTYPE Type;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagMCDSWTUTRACE
    {
        public uint Wp;

        /// <summary>
        /// The marshaler converts between this string and a BSTR pointer field.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string Alias;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagMCDSOTUTRACE
    {
        public uint pId;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagMCDSDCUTRACE
    {
        public uint State;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagMCDSSYMBCNTTRACE
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string Alias;

        public ulong Cnt;

        public tagMCDSYMBCNTSTATUS Status;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagMCDSTRACEENTRY
    {
        public uint MsgId;

        public tagMCDSTRACETYPE Type;

        public int CoreId;

        public uint Tick;

        /// <summary>
        /// Type is a tagMCDSTRACETYPE value stored beside this payload.
        /// </summary>
        public tagUNITENTRY Trace;
    }
}
