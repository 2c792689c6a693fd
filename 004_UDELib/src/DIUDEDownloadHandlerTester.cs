/*
 * Declares a COM dual interface that gives a name and returns a download handler as IDispatch;
 * callers cast it to a typed interface such as DIUDEDownloadHandler, and the cast triggers
 * QueryInterface.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    [ComImport, Guid("23887FC9-1CF3-40D5-BFE1-473DFD29A1B0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name")]
    public interface DIUDEDownloadHandlerTester
    {
        [DispId(0)]
        string Name { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDownloadHandler();
    }
}
