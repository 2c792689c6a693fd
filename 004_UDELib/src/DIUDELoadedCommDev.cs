/*
 * Declares a dual COM interface for a loaded communication device. It exposes the device object,
 * its manager, device and type information, and named device properties read by VARIANT key or by
 * index. Interface-typed results come back wrapped in runtime callable wrappers.
 */
namespace UDELib
{
    /// <summary>
    /// The short value holds TypeLibTypeFlags bits, the same FDual and FDispatchable pair spelled
    /// out as flags on other interfaces here.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0x1040)]
    [System.Reflection.DefaultMember("CommDev")]
    [System.Runtime.InteropServices.Guid("48E83C69-FC8B-4D01-B76D-794C26A03239")]
    [System.Runtime.InteropServices.ComImport]
    public interface DIUDELoadedCommDev
    {
        /// <summary>
        /// DispId 0 together with DefaultMember makes CommDev the default property, so late-bound
        /// callers reach the device object without naming it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        DIUDECommDev CommDev { [System.Runtime.InteropServices.DispId(0)] get; }

        [System.Runtime.InteropServices.DispId(1)]
        int NumOfDevProps { [System.Runtime.InteropServices.DispId(1)] get; }

        /// <summary>
        /// GetDevProp takes its key as a VARIANT, while GetDevPropName takes an int index;
        /// NumOfDevProps is reported as a separate count.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDevProp(
            [System.Runtime.InteropServices.In,
             System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            object DevProp);

        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDevPropName([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// These properties return COM interface pointers, which the runtime wraps so that callers
        /// use them as the declared .NET types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        UDECommDevManager CommDevManager { [System.Runtime.InteropServices.DispId(4)] get; }

        [System.Runtime.InteropServices.DispId(5)]
        DIUDECommDevDeviceInfo DeviceInfo { [System.Runtime.InteropServices.DispId(5)] get; }

        [System.Runtime.InteropServices.DispId(6)]
        DIUDECommDevTypeInfo TypeInfo { [System.Runtime.InteropServices.DispId(6)] get; }

        /// <summary>
        /// ExecTestFunction's DispId of 99 stands apart from the 1 to 6 sequence; both arguments
        /// and the result are VARIANTs, and Options may be omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(99)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ExecTestFunction(
            [System.Runtime.InteropServices.In,
             System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            object Param,
            [System.Runtime.InteropServices.In,
             System.Runtime.InteropServices.Optional,
             System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            object Options);
    }
}
