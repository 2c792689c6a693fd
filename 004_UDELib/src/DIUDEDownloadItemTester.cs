/*
 * Declares a COM dual interface with a name and a method that returns a download item as
 * IDispatch; callers cast it to DIUDEDownloadItem, which triggers QueryInterface.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("E507DA38-904D-4DE6-B391-1C391AD41F81"), DefaultMember("Name")]
    public interface DIUDEDownloadItemTester
    {
        [DispId(0)]
        string Name { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDownloadItem();
    }
}
