/*
 * Imports a dual COM interface with one dispatchable call, dispatch id 1, that returns a bool.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), Guid("658C45B8-4557-11D4-9617-005004F6C039"), ComImport]
    public interface IDAvEUDEStart
    {
        [DispId(1)]
        bool StartUniversalDebugEngine();
    }
}
