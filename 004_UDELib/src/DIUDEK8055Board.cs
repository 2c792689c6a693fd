/*
 * Declares a dual COM interface for a board addressed by a card number. It opens and closes the
 * device, reads, writes, sets and clears analog and digital channels singly or all at once, and
 * reads, resets and sets debounce times on counters. Each member is a direct call into the COM
 * object, with channels and counters named by int.
 */
namespace UDELib
{
    /// <summary>
    /// FNonExtensible marks the dispatch interface as fixed, so late-bound callers can reach only
    /// the members declared here.
    /// </summary>
    [System.Runtime.InteropServices.Guid("2FC0ACD2-B15D-4ACF-9E80-67B17616F649")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface DIUDEK8055Board
    {
        /// <summary>
        /// The card address goes in as an int and the result comes back as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int OpenDevice([System.Runtime.InteropServices.In] int CardAddress);

        [System.Runtime.InteropServices.DispId(2)]
        void CloseDevice();

        [System.Runtime.InteropServices.DispId(3)]
        int ReadAnalogChannel([System.Runtime.InteropServices.In] int Channel);

        /// <summary>
        /// The two out parameters return both analog readings from one call; callers must pass
        /// variables to receive them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        void ReadAllAnalog(out int pData1, out int pData2);

        [System.Runtime.InteropServices.DispId(5)]
        void OutputAnalogChannel([System.Runtime.InteropServices.In] int Channel, [System.Runtime.InteropServices.In] int Data);

        [System.Runtime.InteropServices.DispId(6)]
        void OutputAllAnalog([System.Runtime.InteropServices.In] int Data1, [System.Runtime.InteropServices.In] int Data2);

        [System.Runtime.InteropServices.DispId(7)]
        void ClearAnalogChannel([System.Runtime.InteropServices.In] int Channel);

        [System.Runtime.InteropServices.DispId(8)]
        void ClearAllAnalog();

        [System.Runtime.InteropServices.DispId(9)]
        void SetAnalogChannel([System.Runtime.InteropServices.In] int Channel);

        [System.Runtime.InteropServices.DispId(10)]
        void SetAllAnalog();

        /// <summary>
        /// One int carries the value for all digital outputs, unlike the per-channel Set and Clear
        /// calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        void WriteAllDigital([System.Runtime.InteropServices.In] int Data);

        [System.Runtime.InteropServices.DispId(12)]
        void ClearDigitalChannel([System.Runtime.InteropServices.In] int Channel);

        [System.Runtime.InteropServices.DispId(13)]
        void ClearAllDigital();

        [System.Runtime.InteropServices.DispId(14)]
        void SetDigitalChannel([System.Runtime.InteropServices.In] int Channel);

        [System.Runtime.InteropServices.DispId(15)]
        void SetAllDigital();

        /// <summary>
        /// The single-channel read marshals its bool as VARIANT_BOOL, while ReadAllDigital returns
        /// every channel packed into one int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        bool ReadDigitalChannel([System.Runtime.InteropServices.In] int Channel);

        [System.Runtime.InteropServices.DispId(17)]
        int ReadAllDigital();

        [System.Runtime.InteropServices.DispId(18)]
        int ReadCounter([System.Runtime.InteropServices.In] int CounterNr);

        [System.Runtime.InteropServices.DispId(19)]
        void ResetCounter([System.Runtime.InteropServices.In] int CounterNr);

        [System.Runtime.InteropServices.DispId(20)]
        void SetCounterDebounceTime([System.Runtime.InteropServices.In] int CounterNr, [System.Runtime.InteropServices.In] int DebounceTime);
    }
}
