/*
 * Declares the COM dual interface of a dummy memory device. It exposes identity, setup and info,
 * the flasher type, per-sector simulated flash errors and simulated flash timings. It also has a
 * contents reset and a family of special feature checks, each selected by a
 * tagUDEDummyMemDev_SpecFeatureCheck value.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    [ComImport, Guid("6D996D8A-F7E6-4F0F-9910-3A32C0BD09A7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name")]
    public interface DIUDEDummyMemDev
    {
        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1)]
        string LongName { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEMemDev GetMemDev();
        [DispId(3)]
        UDECompSetup Setup { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(4)]
        DIUDECompInfo Info { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        string DummyFlasherType { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// GetSimFlashError and SetSimFlashError form a get/set pair keyed by an int sector; the
        /// COM side decides which sector values it accepts.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        tagUDEDummyMemDev_SimFlashError GetSimFlashError([In] int Sector);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void SetSimFlashError([In] int Sector, [In] tagUDEDummyMemDev_SimFlashError Val);
        /// <summary>
        /// Each feature check method takes the same enum selector. Exec, Start and IsStarted return
        /// bool, while Stop and GetSpecFeatureCheckResult return an int whose values the COM
        /// implementation defines.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        bool ExecSpecFeatureCheck([In] tagUDEDummyMemDev_SpecFeatureCheck Check);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        bool StartSpecFeatureCheck([In] tagUDEDummyMemDev_SpecFeatureCheck Check);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        int StopSpecFeatureCheck([In] tagUDEDummyMemDev_SpecFeatureCheck Check);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        int GetSpecFeatureCheckResult([In] tagUDEDummyMemDev_SpecFeatureCheck Check);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsSpecFeatureCheckStarted([In] tagUDEDummyMemDev_SpecFeatureCheck Check);
        /// <summary>
        /// Option is optional, so ResetContents can be called from C# with no argument, and
        /// Type.Missing is then sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void ResetContents([Optional, In, MarshalAs(UnmanagedType.Struct)] object Option);
        /// <summary>
        /// GetSimFlashTime and SetSimFlashTime pair up on a tagUDEDummyMemDev_SimFlashTime
        /// selector, and the time is carried as an int.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        int GetSimFlashTime([In] tagUDEDummyMemDev_SimFlashTime SimFlashTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void SetSimFlashTime([In] tagUDEDummyMemDev_SimFlashTime SimFlashTime, [In] int Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(99)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
    }
}
