/*
 * Mirrors Win32 and COM structures (accelerator, message, point, rectangle, remote string block,
 * storage statistics) and C16x register snapshots as sequential structs. Each Pack value, together
 * with field order and type widths, fixes the offsets the marshaler uses.
 */
using System;
using System.Runtime.InteropServices;

namespace UDELib
{
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct tagUDEACCEL
    {
        /// <summary>
        /// Pack = 2 puts key at offset 2 after this byte, leaving one padding byte, so the struct
        /// is 6 bytes.
        /// </summary>
        public byte fVirt;

        public ushort key;

        public ushort cmd;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct tagUDEC16xConfig
    {
        /// <summary>
        /// Ten ushort fields with Pack = 2 give 20 bytes with no padding.
        /// </summary>
        public ushort wSYSCON;

        public ushort wBUSCON0;

        public ushort wBUSCON1;

        public ushort wBUSCON2;

        public ushort wBUSCON3;

        public ushort wBUSCON4;

        public ushort wADDRSEL1;

        public ushort wADDRSEL2;

        public ushort wADDRSEL3;

        public ushort wADDRSEL4;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct tagUDEC16xContext
    {
        public ushort wCP;

        /// <summary>
        /// SizeConst embeds 16 ushorts inline. The whole struct is 68 bytes: 2 + 32 + 8 + nine
        /// single registers at 18 + 4 + 2 + 2. In a default-constructed struct the three arrays are
        /// null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public ushort[] awGPR;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public ushort[] awDPP;

        public ushort wMDC;

        public ushort wMDH;

        public ushort wMDL;

        public ushort wIP;

        public ushort wCSP;

        public ushort wPSW;

        public ushort wSP;

        public ushort wSTKUN;

        public ushort wSTKOV;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public ushort[] awStack;

        public ushort wTFR;

        public ushort wTrapState;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagMSG
    {
        /// <summary>
        /// ComAliasName only records the IDL type name; the field's layout comes from its declared
        /// C# type, here pointer-sized IntPtr.
        /// </summary>
        [ComAliasName("UDELib.wireHWND")]
        public IntPtr hWnd;

        public uint Message;

        [ComAliasName("UDELib.UINT_PTR")]
        public uint wParam;

        [ComAliasName("UDELib.LONG_PTR")]
        public int lParam;

        public uint Time;

        public tagPOINT pt;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagPOINT
    {
        public int x;

        public int y;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagRECT
    {
        public int left;

        public int top;

        public int right;

        public int bottom;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [ComConversionLoss]
    public struct tagRemSNB
    {
        public uint ulCntStr;
        public uint ulCntChar;
        [ComConversionLoss]
        public IntPtr rgString;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagSTATSTG
    {
        /// <summary>
        /// The marshaler converts this string to and from a null-terminated UTF-16 pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwcsName;

        public uint Type;

        public _ULARGE_INTEGER cbSize;

        public _FILETIME mtime;

        public _FILETIME ctime;

        public _FILETIME atime;

        public uint grfMode;

        public uint grfLocksSupported;

        public Guid clsid;

        public uint grfStateBits;

        public uint reserved;
    }
}
