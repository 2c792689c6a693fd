/*
 * Declares interop views of a native enumeration and its items. IGtqEnum lets callers walk items
 * through an IIterator, read the default item, append, update and delete items, and look items up
 * by value. IGtqEnumItem reports an item's name, value, alias values, separator and enabled flags,
 * and its display and formatted text. Both interfaces follow the declaration-order vtable rule of
 * the other interop interfaces. Items come back typed as IEnumItem from some members and as
 * IGtqEnumItem from others.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    /// <summary>
    /// Slots follow declaration order, including both Iterator overloads, and each overload
    /// occupies its own slot. Reordering members here would call the wrong native method.
    /// </summary>
    [ComImport]
    [Guid("B1291229-93A6-48E9-A0CD-6275A335FBA7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface IGtqEnum : IEnum
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IIterator Iterator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumItem ElementAt([In][MarshalAs(UnmanagedType.Interface)] IIterator pIIterator);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumItem GetDefault();
        /// <summary>
        /// ItemOnly has only a getter, so it takes a single vtable slot.
        /// </summary>
        [DispId(1610678276)]
        bool ItemOnly
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetXml();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void EvalConditions();
        /// <summary>
        /// The control info object crosses as a raw IUnknown, together with the item's name and
        /// value as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateItem([In][MarshalAs(UnmanagedType.IUnknown)] object pIConfigBlockCntrlInfo, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteItem([In][MarshalAs(UnmanagedType.IUnknown)] object pIUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumItem Append([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// The results come back through out arguments: the matching item and a second
        /// IGtqEnumItem. pItemIdx is in/out, so the caller's value is sent in and the native result
        /// is copied back, which means it must be initialized before the call. The second item has
        /// the same type as the argument taken by GetDisplayValue and GetFormatedValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Find([In][MarshalAs(UnmanagedType.BStr)] string valueStr, [MarshalAs(UnmanagedType.Interface)] out IGtqEnumItem ppIItem, [In][Out] ref int pItemIdx, [MarshalAs(UnmanagedType.Interface)] out IGtqEnumItem ppIUseargItem);
        /// <summary>
        /// This overload adds enabledOnly and sits in the slot after the parameterless Iterator. C#
        /// chooses between the two overloads by argument count alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IIterator Iterator([In] bool enabledOnly);
        /// <summary>
        /// Unlike Find, the index here is out-only, so no caller value is sent in. The input item
        /// is passed as a typed IGtqEnumItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FindAlternativeItem([In][MarshalAs(UnmanagedType.Interface)] IGtqEnumItem pIItem, [MarshalAs(UnmanagedType.Interface)] out IGtqEnumItem ppIItem, out int pItemIdx);
    }

    /// <summary>
    /// Slots again follow declaration order, with GetName and GetValue first.
    /// </summary>
    [ComImport]
    [Guid("9EEE2432-5A10-47FB-8EFB-F3AEE725BE25")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface IGtqEnumItem : IEnumItem
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue();
        /// <summary>
        /// Both flag getters return VARIANT_BOOL under the default COM marshalling for bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool GetIsSeparator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAliasValue([In][MarshalAs(UnmanagedType.BStr)] string Alias);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool GetIsEnabled();
        /// <summary>
        /// Both text getters take another IGtqEnumItem, the same kind Find returns in
        /// ppIUseargItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDisplayValue([In][MarshalAs(UnmanagedType.Interface)] IGtqEnumItem pIUseargItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFormatedValue([In][MarshalAs(UnmanagedType.Interface)] IGtqEnumItem pIUseargItem);
    }
}
