/*
 * Declares an IUnknown-based callback pair that reports either a generated IGanttChartModel or a
 * failed generation. The methods bind by vtable position, so this order must be kept.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("7CB1F945-BB68-4085-B817-069E4EB8CC32"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IGanttChartControllerEvents
    {
        void OnModelGenerated([MarshalAs(UnmanagedType.Interface), In] IGanttChartModel pModel);
        void OnModelGenerationFailed();
    }
}
