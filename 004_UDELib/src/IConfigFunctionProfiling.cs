/*
 * Imports a COM interface for function profiling settings. It reads and writes limits through
 * get/put pairs, exposes the function list and measurement configuration, and returns a command
 * object from runMeasurement.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("36F2F6C6-A647-4F4F-88BA-038186706E8C"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConfigFunctionProfiling
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        IUdeCommand runMeasurement();
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEStringCollection get_Functions();
        [return: MarshalAs(UnmanagedType.Interface)]
        IMeasurementConfigCont get_MeasurementConfig();
        double get_maxMeasurementTime();
        void put_maxMeasurementTime([In] double Time);
        uint get_minFunctionEntries();
        void put_minFunctionEntries([In] uint Entries);
        /// <summary>
        /// This setting travels as a 32-bit int rather than as a marshaled bool.
        /// </summary>
        int get_dropMeasurementsWithInterrupts();
        void put_dropMeasurementsWithInterrupts([In] int Drop);
    }
}
