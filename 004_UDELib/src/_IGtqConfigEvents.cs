/*
 * Declares twelve COM dispatch events for changes to a configuration, its library and the
 * library's valid state, enums, values, text and config blocks. Other events request a flush,
 * signal that a task needs an update, or report invalid parameter values.
 */
namespace UDELib
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [ComImport, Guid("33326139-7AC5-4AC1-8303-6FDF3C726BF9"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), DefaultMember("GtqConfigChanged")]
    public interface _IGtqConfigEvents
    {
        /// <summary>
        /// DispId 0 is the dispatch ID of an object's default member, which matches the
        /// DefaultMember attribute naming this method.
        /// </summary>
        [DispId(0)]
        void GtqConfigChanged();
        [DispId(1)]
        void GtqLibraryChanged();
        [DispId(2)]
        void GtqLibraryValidStateChanged();
        [DispId(3)]
        void GtqEnumsChanged();
        [DispId(4)]
        void GtqValuesChanged();
        [DispId(5)]
        void GtqConfigBlockInserted();
        [DispId(6)]
        void GtqConfigBlockRemoved();
        [DispId(7)]
        void GtqConfigBlockContCleared();
        [DispId(8)]
        void GtqRequestFlush();
        [DispId(9)]
        void GtqTaskNeedsUpdate();
        [DispId(10)]
        void GtqInvalidParameterValues();
        [DispId(11)]
        void GtqTextChanged();
    }
}
