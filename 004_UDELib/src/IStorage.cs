/*
 * Declares the standard structured-storage IStorage interface under its well-known IID, so managed
 * code can create, open, copy, move, rename and delete the streams and child storages inside a
 * storage object. Streams come back as IStream and child storages as IStorage, so a caller walks a
 * compound file by chaining these calls. Being IUnknown-based, the methods are bound by vtable
 * slot in declaration order, so reordering or inserting members would route calls to the wrong
 * native method. Every method returns void and reports failure only through a COMException raised
 * from the HRESULT.
 */
namespace UDELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IStorage Interface
    /// </summary>
    [ComImport]
    [GuidAttribute("0000000B-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStorage {
        
        /// <summary>
        /// grfMode carries access and sharing flags as a raw uint with no managed enum to check
        /// them; the two reserved values pass straight through, and ppstm holds the new stream only
        /// when the call succeeds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreateStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pwcsName, [System.Runtime.InteropServices.InAttribute()] uint grfMode, [System.Runtime.InteropServices.InAttribute()] uint reserved1, [System.Runtime.InteropServices.InAttribute()] uint reserved2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);
        
        /// <summary>
        /// The Remote prefix and the cbReserved1/reserved1 pair give the remotable form of the open
        /// call; it still fills the slot of the local open method, so its position in this list
        /// must not change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteOpenStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pwcsName, [System.Runtime.InteropServices.InAttribute()] uint cbReserved1, [System.Runtime.InteropServices.InAttribute()] ref byte reserved1, [System.Runtime.InteropServices.InAttribute()] uint grfMode, [System.Runtime.InteropServices.InAttribute()] uint reserved2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);
        
        /// <summary>
        /// Mirrors CreateStream but yields a child IStorage, which can in turn create its own
        /// streams and storages.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreateStorage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pwcsName, [System.Runtime.InteropServices.InAttribute()] uint grfMode, [System.Runtime.InteropServices.InAttribute()] uint reserved1, [System.Runtime.InteropServices.InAttribute()] uint reserved2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStorage ppStg);
        
        /// <summary>
        /// snbExclude takes the wireSNB alias form of the exclusion list by reference, so the
        /// caller must supply a tagRemSNB variable even when nothing is excluded; pstgPriority is
        /// an ordinary interface argument and a null reference goes across as a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenStorage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pwcsName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStorage pstgPriority, [System.Runtime.InteropServices.InAttribute()] uint grfMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("UDELib.wireSNB")] ref tagRemSNB snbExclude, [System.Runtime.InteropServices.InAttribute()] uint reserved, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStorage ppStg);
        
        /// <summary>
        /// rgiidExclude is a single Guid passed by reference, paired with the count in ciidExclude;
        /// snbExclude again takes the wireSNB form, and pstgDest receives the copied elements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteCopyTo([System.Runtime.InteropServices.InAttribute()] uint ciidExclude, [System.Runtime.InteropServices.InAttribute()] ref System.Guid rgiidExclude, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("UDELib.wireSNB")] ref tagRemSNB snbExclude, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStorage pstgDest);
        
        /// <summary>
        /// Moves or copies the named element into pstgDest under pwcsNewName; grfFlags selects
        /// between the two as a raw uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MoveElementTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pwcsName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStorage pstgDest, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pwcsNewName, [System.Runtime.InteropServices.InAttribute()] uint grfFlags);
        
        /// <summary>
        /// Commit and Revert matter for a storage opened in transacted mode: Commit publishes
        /// pending changes using the grfCommitFlags options, and Revert discards them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Commit([System.Runtime.InteropServices.InAttribute()] uint grfCommitFlags);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Revert();
        
        /// <summary>
        /// Returns an IEnumSTATSTG over this storage's elements; the three reserved arguments are
        /// still part of the remotable signature and must be supplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteEnumElements([System.Runtime.InteropServices.InAttribute()] uint reserved1, [System.Runtime.InteropServices.InAttribute()] uint cbReserved2, [System.Runtime.InteropServices.InAttribute()] ref byte reserved2, [System.Runtime.InteropServices.InAttribute()] uint reserved3, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumSTATSTG ppEnum);
        
        /// <summary>
        /// DestroyElement and RenameElement address elements by name only, relative to this
        /// storage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DestroyElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pwcsName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RenameElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pwcsOldName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pwcsNewName);
        
        /// <summary>
        /// All three times go by reference, so the caller needs a _FILETIME variable for each even
        /// when only one time is meant to change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetElementTimes([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pwcsName, [System.Runtime.InteropServices.InAttribute()] ref _FILETIME pctime, [System.Runtime.InteropServices.InAttribute()] ref _FILETIME patime, [System.Runtime.InteropServices.InAttribute()] ref _FILETIME pmtime);
        
        /// <summary>
        /// Stores a class identifier on the storage; the Guid goes by reference, as the COM
        /// signature expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetClass([System.Runtime.InteropServices.InAttribute()] ref System.Guid clsid);
        
        /// <summary>
        /// Only the bits set in grfMask change, each taking the matching bit of grfStateBits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateBits([System.Runtime.InteropServices.InAttribute()] uint grfStateBits, [System.Runtime.InteropServices.InAttribute()] uint grfMask);
        
        /// <summary>
        /// Fills a tagSTATSTG that describes this storage; grfStatFlag is a raw uint flag word
        /// passed straight to the object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stat(out tagSTATSTG pstatstg, [System.Runtime.InteropServices.InAttribute()] uint grfStatFlag);
    }
}
