/*
 * Declares the managed view of a COM dual interface for one plotted data series. It covers line,
 * fill, marker, colour and visibility settings, a graph type, sample counts, X and Y axis objects,
 * a display name and a span held as a VARIANT. Because the interface is dual, callers may bind
 * early through the vtable, where member order sets each slot, or late through IDispatch, where
 * the DispId is the key. Changing either the member order or the ids breaks calls into the native
 * object. Every property except SampleCount and MaxSampleCount can be both read and written.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// QueryInterface uses this Guid as the interface id when the runtime casts a COM object to
    /// this type, so it must match the native type library exactly.
    /// </summary>
    [ComImport, Guid("68F07272-D8F1-4170-B373-BB49F0FCD16D"), TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface IGraphWinDataObj
    {
        /// <summary>
        /// The getter and setter share DispId 1 because IDispatch tells a property get from a put
        /// by invoke flags, not by id; every property below follows the same pairing.
        /// </summary>
        [DispId(1)]
        int LineSize
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            get;
            // [param: In] passes the value only into the native object, and nothing is copied back
            // to the caller.
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            [param: In]
            set;
        }
        [DispId(2)]
        int FillStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            [param: In]
            set;
        }
        [DispId(3)]
        int MarkerType
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
            [param: In]
            set;
        }
        [DispId(4)]
        int Marker
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
            [param: In]
            set;
        }
        [DispId(5)]
        int MarkerSize
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            [param: In]
            set;
        }
        /// <summary>
        /// Unlike most settings here this value is unsigned, so a managed caller needs an explicit
        /// cast to pass an int such as a negative number.
        /// </summary>
        [DispId(6)]
        uint LineStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            [param: In]
            set;
        }
        [DispId(7)]
        int ShowMarker
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
            [param: In]
            set;
        }
        [DispId(8)]
        int FillBeneath
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
            [param: In]
            set;
        }
        [DispId(9)]
        int FillTransparent
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
            [param: In]
            set;
        }
        [DispId(10)]
        uint CurveColor
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
            [param: In]
            set;
        }
        [DispId(11)]
        int DataActive
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
            [param: In]
            set;
        }
        /// <summary>
        /// The tagGraphType value crosses as its underlying integer, so the managed enum members
        /// must carry the same numbers as the native ones.
        /// </summary>
        [DispId(12)]
        tagGraphType Type
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
            [param: In]
            set;
        }
        /// <summary>
        /// Only a getter is declared, so assigning to SampleCount, like MaxSampleCount below, does
        /// not compile; the native object alone supplies the value.
        /// </summary>
        [DispId(13)]
        int SampleCount
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
            get;
        }
        [DispId(14)]
        int MaxSampleCount
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
            get;
        }
        /// <summary>
        /// This is a method rather than a property, invoked with DispId 15. It returns nothing, so
        /// a failing HRESULT reaches managed code only as a COMException.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void DataNotation([In] int lDataIndex);
        /// <summary>
        /// The DispIds switch to hexadecimal here: 0x10 to 0x13 are 16 to 19, so the ids run from 1
        /// to 20 without gaps.
        /// </summary>
        [DispId(0x10)]
        object XAxis
        {
            // The axis objects travel as IDispatch pointers, so managed code sees a plain object
            // and must cast it to a known interface or use late binding.
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        [DispId(0x11)]
        object YAxis
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        /// <summary>
        /// The name is marshalled as a BSTR in both directions, and the runtime converts it to and
        /// from System.String.
        /// </summary>
        [DispId(0x12)]
        string DisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(0x13)]
        int Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
            [param: In]
            set;
        }
        /// <summary>
        /// UnmanagedType.Struct on an object parameter means a VARIANT. The getter returns whatever
        /// boxed value the native side holds, and the setter accepts any value the runtime can
        /// convert to a VARIANT.
        /// </summary>
        [DispId(20)]
        object MaxDisplaySpan
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
}
