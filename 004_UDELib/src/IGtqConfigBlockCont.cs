/*
 * Declares the IUnknown-based COM interface of a container of configuration blocks. It offers
 * iteration, lookup by iterator, insertion of raw or library blocks, deletion, moving, clearing,
 * insert checks, child containers, index lookup and a legacy-support flag. The interface derives
 * from IGtqConfigError, but a derived COM interface's vtable does not include base members on its
 * own. For that reason GetErrorMsg and ResetError are redeclared with new, in the same order, as
 * the first two slots. Positions are passed as IGtqConfigBlock references, and the insert calls
 * return the resulting IGtqConfigBlock.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("2CBFB968-C6C4-4E57-8233-104D4B6AD714"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGtqConfigBlockCont : IGtqConfigError
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new string GetErrorMsg();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ResetError();
        /// <summary>
        /// The returned IIterator is the argument ElementAt takes to fetch the block at the
        /// iterator's position.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IIterator Iterator([In] bool recursive);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGtqConfigBlock ElementAt([In, MarshalAs(UnmanagedType.Interface)] IIterator pIIterator);
        /// <summary>
        /// The new block is accepted as a bare IUnknown, so managed code can pass any COM object
        /// here; InsertLibElem instead takes a typed ILtqConfigBlock.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGtqConfigBlock Insert([In, MarshalAs(UnmanagedType.IUnknown)] object pIUnk, [In, MarshalAs(UnmanagedType.Interface)] IGtqConfigBlock pPos);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGtqConfigBlock InsertLibElem([In, MarshalAs(UnmanagedType.Interface)] ILtqConfigBlock pLtqConfigBlock, [In, MarshalAs(UnmanagedType.Interface)] IGtqConfigBlock pPos);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In, MarshalAs(UnmanagedType.Interface)] IGtqConfigBlock pPos);
        /// <summary>
        /// Mode is optional in C#, and callers that omit it pass 0. The default is compiled into
        /// each call site, so changing it here does not affect callers that are already built.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In, MarshalAs(UnmanagedType.Interface)] IGtqConfigBlock pFromPos, [In, MarshalAs(UnmanagedType.Interface)] IGtqConfigBlock pToPos, [In] uint Mode = 0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool InsertIsValid([In, MarshalAs(UnmanagedType.Interface)] IConfigBlock pConfigBlock);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGtqConfigBlockCont GetChildCont([In, MarshalAs(UnmanagedType.Interface)] IGtqConfigBlock pConfigBlock);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetIndexOf([In, MarshalAs(UnmanagedType.Interface)] IGtqConfigBlock pConfigBlock, [In] bool recursive);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLegacySupport([In] bool legacySupport);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetLegacySupport();
    }
}
