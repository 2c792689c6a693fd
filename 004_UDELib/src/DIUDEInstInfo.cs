/*
 * Declares a dual COM interface for querying an installation: product, release, update and version
 * strings, a build number, a path lookup, and checks on component registration, user data, updates
 * and the runtime installation. Each member is a call into the COM object, with strings returned
 * as BSTRs and optional selectors or options passed as VARIANTs.
 */
namespace UDELib
{
    /// <summary>
    /// The Guid is the interface id requested when a COM object is cast to this type, and the
    /// member order fixes its vtable layout for early-bound calls.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("0E60C590-57E6-42FE-8621-F0CB269A3BEA")]
    [System.Runtime.InteropServices.ComImport]
    public interface DIUDEInstInfo
    {
        [System.Runtime.InteropServices.DispId(1)]
        string Product
        {
            [System.Runtime.InteropServices.DispId(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(2)]
        string Release
        {
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(3)]
        int Build
        {
            [System.Runtime.InteropServices.DispId(3)]
            get;
        }

        [System.Runtime.InteropServices.DispId(4)]
        string Update
        {
            [System.Runtime.InteropServices.DispId(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Which is an Optional VARIANT, so C# callers may omit it and still receive a BSTR path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPath([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Which);

        /// <summary>
        /// The ProgId goes in as a BSTR and the result comes back as an int, not a bool, so the COM
        /// object can report more than two outcomes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        int CheckCompReg([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ProgId);

        [System.Runtime.InteropServices.DispId(7)]
        string ProductVersion
        {
            [System.Runtime.InteropServices.DispId(7)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(8)]
        int CheckUserData();

        /// <summary>
        /// CanCheckForUpdate returns a bool while CheckForUpdate returns a string, so the two calls
        /// give separate results that a caller can use one after the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        bool CanCheckForUpdate();

        [System.Runtime.InteropServices.DispId(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CheckForUpdate([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);

        /// <summary>
        /// Options is an Optional VARIANT, and the bool result marshals as VARIANT_BOOL, the
        /// interop default for interface members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        bool CheckRuntimeInstallation([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
    }
}
