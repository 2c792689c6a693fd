// Stand-in for the debugger core's settings storage (DIUDEStorage) that it gives a view server at Init: named values
// kept in memory for the session. Values read back as written; a missing value reads as the
// given default ("" for strings). Members the profiling window does not call throw NotImplementedException.
using System;
using System.Collections.Generic;
using System.Globalization;

using UDELib;

namespace UDEStubs
{
    public class ProfilingSettingsStorage : DIUDEStorage
    {
        private string _strName;
        private Dictionary<string, string> _Values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public ProfilingSettingsStorage(string strName)
        {
            _strName = strName;
        }

        private string Read(string strName)
        {
            string value;
            return _Values.TryGetValue(strName, out value) ? value : null;
        }

        public string Name { get { return _strName; } }

        public void WriteLong(string bstrName, uint ulValue, int flHex, uint ulDigits) { _Values[bstrName] = ulValue.ToString(CultureInfo.InvariantCulture); }
        public uint ReadLong(string bstrName, uint ulDefault)
        {
            string value = Read(bstrName);
            return (value != null) ? uint.Parse(value, CultureInfo.InvariantCulture) : ulDefault;
        }

        public void WriteDouble(string bstrName, double dValue) { _Values[bstrName] = dValue.ToString("R", CultureInfo.InvariantCulture); }
        public double ReadDouble(string bstrName, double dDefault)
        {
            string value = Read(bstrName);
            return (value != null) ? double.Parse(value, CultureInfo.InvariantCulture) : dDefault;
        }

        public void WriteString(string bstrName, string bstrValue) { _Values[bstrName] = bstrValue ?? ""; }
        public string ReadString(string bstrName) { return Read(bstrName) ?? ""; }

        public void WriteFlag(string bstrName, int flValue, uint ulStyle) { _Values[bstrName] = (flValue != 0) ? "1" : "0"; }
        public int ReadFlag(string bstrName, int flDefault)
        {
            string value = Read(bstrName);
            return (value != null) ? int.Parse(value, CultureInfo.InvariantCulture) : flDefault;
        }

        DIUDEStorage DIUDEStorage.Parent { get { throw new NotImplementedException(); } }
        DIUDEStorage DIUDEStorage.Root { get { throw new NotImplementedException(); } }
        DIUDEStorage DIUDEStorage.OpenKey(string bstrName, int flCreate) { throw new NotImplementedException(); }
        DIUDEStorage DIUDEStorage.OpenKeyExt(string Name, bool Create, object Options) { throw new NotImplementedException(); }
        void DIUDEStorage.RemoveKey(string bstrName) { throw new NotImplementedException(); }
        int DIUDEStorage.ExistEntry(string bstrName) { throw new NotImplementedException(); }
        void DIUDEStorage.RemoveEntry(string bstrName) { throw new NotImplementedException(); }
        DIUDEStorageEnum DIUDEStorage.CreateEnum() { throw new NotImplementedException(); }
        void DIUDEStorage.Save() { throw new NotImplementedException(); }
        void DIUDEStorage.RenameElement(string OldName, string NewName) { throw new NotImplementedException(); }
        void DIUDEStorage.Copy(object pUnkSrc) { throw new NotImplementedException(); }
        void DIUDEStorage.WritePath(string bstrName, string bstrValue, object RefPath) { throw new NotImplementedException(); }
        string DIUDEStorage.ReadPath(string bstrName, object RefPath) { throw new NotImplementedException(); }
        void DIUDEStorage.WriteText(string bstrName, string bstrValue) { throw new NotImplementedException(); }
        string DIUDEStorage.ReadText(string bstrName) { throw new NotImplementedException(); }
        void DIUDEStorage.RemoveText(string bstrName) { throw new NotImplementedException(); }
        void DIUDEStorage.WriteInt64(string bstrName, ulong ulValue, int flHex, uint ulDigits) { throw new NotImplementedException(); }
        ulong DIUDEStorage.ReadInt64(string bstrName, ulong ulDefault) { throw new NotImplementedException(); }
        string DIUDEStorage.ReadStringExt(string bstrName, uint ulMaxLen) { throw new NotImplementedException(); }
        bool DIUDEStorage.Close(bool Force) { throw new NotImplementedException(); }
        object DIUDEStorage.ExecTestFunction(object Param, object Options) { throw new NotImplementedException(); }
        int DIUDEStorage.ReadOnly { get { throw new NotImplementedException(); } }
        int DIUDEStorage.Type { get { throw new NotImplementedException(); } }
        string DIUDEStorage.Path { get { throw new NotImplementedException(); } }
        int DIUDEStorage.Valid { get { throw new NotImplementedException(); } }
        int DIUDEStorage.FileModified { get { throw new NotImplementedException(); } }
        int DIUDEStorage.SaveOnWrite { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        string DIUDEStorage.Folder { get { throw new NotImplementedException(); } }
        int DIUDEStorage.NodeModified { get { throw new NotImplementedException(); } }
    }
}
