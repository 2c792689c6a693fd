namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    #pragma warning disable 108
    #pragma warning disable 114

    /// <summary>
    /// Interface >DIUDEArrayMaker<.
    /// </summary>
    [ComImport()]
    [Guid("9993A644-062D-4795-B639-B7133C207C1F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface DIUDEArrayMaker
    {
        
        /// <summary>
        /// Method >CreateByteArray<.
        /// </summary>
        /// <param name="Size">An [in] parameter of type >int<.</param>
        /// <returns>A value of type >DIUDEArray<.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        DIUDEArray CreateByteArray(
                    [System.Runtime.InteropServices.In()] int Size);
        
        /// <summary>
        /// Method >CreateWordArray<.
        /// </summary>
        /// <param name="Size">An [in] parameter of type >int<.</param>
        /// <returns>A value of type >DIUDEArray<.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        DIUDEArray CreateWordArray(
                    [System.Runtime.InteropServices.In()] int Size);
        
        /// <summary>
        /// Method >CreateDwordArray<.
        /// </summary>
        /// <param name="Size">An [in] parameter of type >int<.</param>
        /// <returns>A value of type >DIUDEArray<.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        DIUDEArray CreateDwordArray(
                    [System.Runtime.InteropServices.In()] int Size);
    }

    /// <summary>
    /// Interface >DIUDEArrayMakerEx<.
    /// </summary>
    [ComImport()]
    [Guid("E1CF8767-7A31-48A9-9832-DF222E2FC0EE")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface DIUDEArrayMakerEx : DIUDEArrayMaker
    {
        
        /// <summary>
        /// Method >CreateByteArray<.
        /// </summary>
        /// <param name="Size">An [in] parameter of type >int<.</param>
        /// <returns>A value of type >DIUDEArray<.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        DIUDEArray CreateByteArray(
                    [System.Runtime.InteropServices.In()] int Size);
        
        /// <summary>
        /// Method >CreateWordArray<.
        /// </summary>
        /// <param name="Size">An [in] parameter of type >int<.</param>
        /// <returns>A value of type >DIUDEArray<.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        DIUDEArray CreateWordArray(
                    [System.Runtime.InteropServices.In()] int Size);
        
        /// <summary>
        /// Method >CreateDwordArray<.
        /// </summary>
        /// <param name="Size">An [in] parameter of type >int<.</param>
        /// <returns>A value of type >DIUDEArray<.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        DIUDEArray CreateDwordArray(
                    [System.Runtime.InteropServices.In()] int Size);
        
        /// <summary>
        /// Method >CreateArrayEx<.
        /// </summary>
        /// <param name="Type">An [in] parameter of type >object<.</param>
        /// <param name="Size">An [in] parameter of type >int<.</param>
        /// <param name="ByteOrder">An [in] parameter of type >object<.</param>
        /// <param name="FillPattern">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >DIUDEArrayEx<.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        DIUDEArrayEx CreateArrayEx(
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Type, 
                    [System.Runtime.InteropServices.In()] int Size, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object ByteOrder, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object FillPattern);
        
        /// <summary>
        /// Method >CreateFromBinFile<.
        /// </summary>
        /// <param name="Path">An [in] parameter of type >string<.</param>
        /// <param name="ByteOrder">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >DIUDEArrayEx<.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        DIUDEArrayEx CreateFromBinFile(
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Path, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object ByteOrder);
        
        /// <summary>
        /// Method >CreateFromString<.
        /// </summary>
        /// <param name="Data">An [in] parameter of type >string<.</param>
        /// <param name="ByteOrder">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >DIUDEArrayEx<.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        DIUDEArrayEx CreateFromString(
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Data, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object ByteOrder);
    }

    /// <summary>
    /// Interface >DIUDEArrayEx<.
    /// </summary>
    [ComImport()]
    [Guid("77658F01-C938-400E-9D5A-C9DFA633BDAE")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface DIUDEArrayEx : DIUDEArray
    {
        
        /// <summary>
        /// Parameterized property >Item<.
        /// </summary>
        /// <param name="Index">A property argument of type >int<.</param>
        [System.Runtime.InteropServices.DispId(0)]
        uint this[[System.Runtime.InteropServices.In()] int Index]
        {
            [System.Runtime.InteropServices.DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Property >Size<.
        /// </summary>
        /// <value>An [out,retval] parameter of type >long<.</value>
        [System.Runtime.InteropServices.DispId(1)]
        int Size {
            [System.Runtime.InteropServices.DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Property >Type<.
        /// </summary>
        /// <value>An [out,retval] parameter of type >long<.</value>
        [System.Runtime.InteropServices.DispId(2)]
        int Type {
            [System.Runtime.InteropServices.DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Property >CanResize<.
        /// </summary>
        /// <value>An [out,retval] parameter of type >long<.</value>
        [System.Runtime.InteropServices.DispId(3)]
        int CanResize {
            [System.Runtime.InteropServices.DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Method >Resize<.
        /// </summary>
        /// <param name="NewSize">An [in] parameter of type >int<.</param>
        [System.Runtime.InteropServices.DispId(4)]
        void Resize([System.Runtime.InteropServices.In()] int NewSize);
        
        /// <summary>
        /// Method >CalcCheckSum<.
        /// </summary>
        /// <param name="StartVal">An [in] parameter of type >int<.</param>
        /// <returns>A value of type >int<.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        int CalcCheckSum([System.Runtime.InteropServices.In()] int StartVal);
        
        /// <summary>
        /// Method >Fill<.
        /// </summary>
        /// <param name="Val">An [in] parameter of type >int<.</param>
        [System.Runtime.InteropServices.DispId(6)]
        void Fill([System.Runtime.InteropServices.In()] int Val);
        
        /// <summary>
        /// Method >GetAsString<.
        /// </summary>
        /// <returns>A value of type >string<.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetAsString();
        
        /// <summary>
        /// Getter of property >ByteOrder<.
        /// </summary>
        /// <returns>A value of type >string<.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ByteOrder();
        
        /// <summary>
        /// Setter of property >ByteOrder<.
        /// </summary>
        /// <param name="pVal">An [in] parameter of type >object<.</param>
        [System.Runtime.InteropServices.DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ByteOrder([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object pVal);
        
        /// <summary>
        /// Method >Set8<.
        /// </summary>
        /// <param name="Index">An [in] parameter of type >int<.</param>
        /// <param name="Val">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        bool Set8(
                    [System.Runtime.InteropServices.In()] int Index, 
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Val);
        
        /// <summary>
        /// Method >Set16<.
        /// </summary>
        /// <param name="Idx16">An [in] parameter of type >int<.</param>
        /// <param name="Val">An [in] parameter of type >object<.</param>
        /// <param name="ByteOrder">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(10)]
        bool Set16(
                    [System.Runtime.InteropServices.In()] int Idx16, 
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Val, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object ByteOrder);
        
        /// <summary>
        /// Method >Set32<.
        /// </summary>
        /// <param name="Idx32">An [in] parameter of type >int<.</param>
        /// <param name="Val">An [in] parameter of type >object<.</param>
        /// <param name="ByteOrder">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(11)]
        bool Set32(
                    [System.Runtime.InteropServices.In()] int Idx32, 
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Val, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object ByteOrder);
        
        /// <summary>
        /// Method >Set64<.
        /// </summary>
        /// <param name="Idx64">An [in] parameter of type >int<.</param>
        /// <param name="Val">An [in] parameter of type >object<.</param>
        /// <param name="ByteOrder">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(12)]
        bool Set64(
                    [System.Runtime.InteropServices.In()] int Idx64, 
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Val, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object ByteOrder);
        
        /// <summary>
        /// Method >Get8<.
        /// </summary>
        /// <param name="Index">An [in] parameter of type >int<.</param>
        /// <returns>A value of type >object<.</returns>
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Get8([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Method >Get16<.
        /// </summary>
        /// <param name="Idx16">An [in] parameter of type >int<.</param>
        /// <param name="ByteOrder">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >object<.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Get16(
                    [System.Runtime.InteropServices.In()] int Idx16, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object ByteOrder);
        
        /// <summary>
        /// Method >Get32<.
        /// </summary>
        /// <param name="Idx32">An [in] parameter of type >int<.</param>
        /// <param name="ByteOrder">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >object<.</returns>
        [System.Runtime.InteropServices.DispId(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Get32(
                    [System.Runtime.InteropServices.In()] int Idx32, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object ByteOrder);
        
        /// <summary>
        /// Method >Get64<.
        /// </summary>
        /// <param name="Idx64">An [in] parameter of type >int<.</param>
        /// <param name="ByteOrder">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >object<.</returns>
        [System.Runtime.InteropServices.DispId(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Get64(
                    [System.Runtime.InteropServices.In()] int Idx64, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object ByteOrder);
        
        /// <summary>
        /// Method >Fill8<.
        /// </summary>
        /// <param name="Val">An [in] parameter of type >object<.</param>
        [System.Runtime.InteropServices.DispId(17)]
        void Fill8([System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Val);
        
        /// <summary>
        /// Method >Fill16<.
        /// </summary>
        /// <param name="Val">An [in] parameter of type >object<.</param>
        /// <param name="ByteOrder">An [in] parameter of type >object<.</param>
        [System.Runtime.InteropServices.DispId(18)]
        void Fill16(
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Val, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object ByteOrder);
        
        /// <summary>
        /// Method >Fill32<.
        /// </summary>
        /// <param name="Val">An [in] parameter of type >object<.</param>
        /// <param name="ByteOrder">An [in] parameter of type >object<.</param>
        [System.Runtime.InteropServices.DispId(19)]
        void Fill32(
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Val, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object ByteOrder);
        
        /// <summary>
        /// Method >Fill64<.
        /// </summary>
        /// <param name="Val">An [in] parameter of type >object<.</param>
        /// <param name="ByteOrder">An [in] parameter of type >object<.</param>
        [System.Runtime.InteropServices.DispId(20)]
        void Fill64(
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Val, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object ByteOrder);
        
        /// <summary>
        /// Method >SetSingle<.
        /// </summary>
        /// <param name="Idx32">An [in] parameter of type >int<.</param>
        /// <param name="Val">An [in] parameter of type >object<.</param>
        /// <param name="ByteOrder">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(21)]
        bool SetSingle(
                    [System.Runtime.InteropServices.In()] int Idx32, 
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Val, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object ByteOrder);
        
        /// <summary>
        /// Method >SetDouble<.
        /// </summary>
        /// <param name="Idx64">An [in] parameter of type >int<.</param>
        /// <param name="Val">An [in] parameter of type >object<.</param>
        /// <param name="ByteOrder">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(22)]
        bool SetDouble(
                    [System.Runtime.InteropServices.In()] int Idx64, 
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Val, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object ByteOrder);
        
        /// <summary>
        /// Method >GetSingle<.
        /// </summary>
        /// <param name="Idx32">An [in] parameter of type >int<.</param>
        /// <param name="ByteOrder">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >object<.</returns>
        [System.Runtime.InteropServices.DispId(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetSingle(
                    [System.Runtime.InteropServices.In()] int Idx32, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object ByteOrder);
        
        /// <summary>
        /// Method >GetDouble<.
        /// </summary>
        /// <param name="Idx64">An [in] parameter of type >int<.</param>
        /// <param name="ByteOrder">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >object<.</returns>
        [System.Runtime.InteropServices.DispId(24)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetDouble(
                    [System.Runtime.InteropServices.In()] int Idx64, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object ByteOrder);
        
        /// <summary>
        /// Method >WriteBinFile<.
        /// </summary>
        /// <param name="Path">An [in] parameter of type >string<.</param>
        /// <param name="Append">An [in] parameter of type >bool<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(25)]
        bool WriteBinFile(
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Path, 
                    [System.Runtime.InteropServices.In()] bool Append);
        
        /// <summary>
        /// Method >ReadBinFile<.
        /// </summary>
        /// <param name="Path">An [in] parameter of type >string<.</param>
        /// <param name="Resize">An [in] parameter of type >bool<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(26)]
        bool ReadBinFile(
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Path, 
                    [System.Runtime.InteropServices.In()] bool Resize);
        
        /// <summary>
        /// Method >SetFromString<.
        /// </summary>
        /// <param name="Data">An [in] parameter of type >string<.</param>
        /// <param name="Resize">An [in] parameter of type >bool<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(27)]
        bool SetFromString(
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Data, 
                    [System.Runtime.InteropServices.In()] bool Resize);
        
        /// <summary>
        /// Method >Check8<.
        /// </summary>
        /// <param name="Index">An [in] parameter of type >int<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(28)]
        bool Check8([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Method >Check16<.
        /// </summary>
        /// <param name="Idx16">An [in] parameter of type >int<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(29)]
        bool Check16([System.Runtime.InteropServices.In()] int Idx16);
        
        /// <summary>
        /// Method >Check32<.
        /// </summary>
        /// <param name="Idx32">An [in] parameter of type >int<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(30)]
        bool Check32([System.Runtime.InteropServices.In()] int Idx32);
        
        /// <summary>
        /// Method >Check64<.
        /// </summary>
        /// <param name="Idx64">An [in] parameter of type >int<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(31)]
        bool Check64([System.Runtime.InteropServices.In()] int Idx64);
        
        /// <summary>
        /// Method >SetClrErrorFlags<.
        /// </summary>
        /// <param name="Index">An [in] parameter of type >int<.</param>
        /// <param name="Count">An [in] parameter of type >int<.</param>
        /// <param name="Set">An [in] parameter of type >bool<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(32)]
        bool SetClrErrorFlags(
                    [System.Runtime.InteropServices.In()] int Index, 
                    [System.Runtime.InteropServices.In()] int Count, 
                    [System.Runtime.InteropServices.In()] bool Set);
        
        /// <summary>
        /// Property >ErrorFlags<.
        /// </summary>
        /// <value>An [out,retval] parameter of type >DIUDEFlagArray<.</value>
        [System.Runtime.InteropServices.DispId(33)]
        DIUDEFlagArray ErrorFlags {
            [System.Runtime.InteropServices.DispId(33)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Property >LittleEndian<.
        /// </summary>
        /// <value>An [out,retval] parameter of type >bool<.</value>
        [System.Runtime.InteropServices.DispId(34)]
        bool LittleEndian {
            [System.Runtime.InteropServices.DispId(34)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Property >BigEndian<.
        /// </summary>
        /// <value>An [out,retval] parameter of type >bool<.</value>
        [System.Runtime.InteropServices.DispId(35)]
        bool BigEndian {
            [System.Runtime.InteropServices.DispId(35)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Method >CalcCheckSumExt<.
        /// </summary>
        /// <param name="StartVal">An [in] parameter of type >object<.</param>
        /// <param name="Mode">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >object<.</returns>
        [System.Runtime.InteropServices.DispId(36)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object CalcCheckSumExt(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object StartVal, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Mode);
        
        /// <summary>
        /// Method >FillExt<.
        /// </summary>
        /// <param name="Pattern">An [in] parameter of type >object<.</param>
        /// <param name="Mask">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(37)]
        bool FillExt(
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Pattern, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Mask);
        
        /// <summary>
        /// Property >NumOfItems<.
        /// </summary>
        /// <value>An [out,retval] parameter of type >int<.</value>
        [System.Runtime.InteropServices.DispId(38)]
        int NumOfItems {
            [System.Runtime.InteropServices.DispId(38)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Property >NumOfBytes<.
        /// </summary>
        /// <value>An [out,retval] parameter of type >int<.</value>
        [System.Runtime.InteropServices.DispId(39)]
        int NumOfBytes {
            [System.Runtime.InteropServices.DispId(39)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Property >BitsPerItem<.
        /// </summary>
        /// <value>An [out,retval] parameter of type >int<.</value>
        [System.Runtime.InteropServices.DispId(40)]
        int BitsPerItem {
            [System.Runtime.InteropServices.DispId(40)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Method >ChangeByteOrder<.
        /// </summary>
        /// <param name="NewVal">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(41)]
        bool ChangeByteOrder(
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object NewVal);
        
        /// <summary>
        /// Property >TypeName<.
        /// </summary>
        /// <value>An [out,retval] parameter of type >string<.</value>
        [System.Runtime.InteropServices.DispId(42)]
        string TypeName {
            [System.Runtime.InteropServices.DispId(42)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Method >SetItem<.
        /// </summary>
        /// <param name="Index">An [in] parameter of type >int<.</param>
        /// <param name="Val">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(43)]
        bool SetItem(
                    [System.Runtime.InteropServices.In()] int Index, 
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Val);
        
        /// <summary>
        /// Method >GetItem<.
        /// </summary>
        /// <param name="Index">An [in] parameter of type >int<.</param>
        /// <returns>A value of type >object<.</returns>
        [System.Runtime.InteropServices.DispId(44)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetItem([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Method >SetData<.
        /// </summary>
        /// <param name="Data">An [in] parameter of type >object<.</param>
        /// <param name="Offset">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >bool<.</returns>
        [System.Runtime.InteropServices.DispId(45)]
        bool SetData(
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Data, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Offset);
        
        /// <summary>
        /// Method >GetData<.
        /// </summary>
        /// <param name="Options">An [in] parameter of type >object<.</param>
        /// <param name="Size">An [in] parameter of type >object<.</param>
        /// <param name="Offset">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >object<.</returns>
        [System.Runtime.InteropServices.DispId(46)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetData(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Options, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Size, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Offset);
        
        /// <summary>
        /// Method >ExecTestFunction<.
        /// </summary>
        /// <param name="Param">An [in] parameter of type >object<.</param>
        /// <param name="Options">An [in] parameter of type >object<.</param>
        /// <returns>A value of type >object<.</returns>
        [System.Runtime.InteropServices.DispId(99)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ExecTestFunction(
                    [System.Runtime.InteropServices.In()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Param, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    object Options);
    }
}
