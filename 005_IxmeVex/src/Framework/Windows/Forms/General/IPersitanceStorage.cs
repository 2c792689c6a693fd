namespace IxmeVex.Framework.Windows.Forms.General
{
    /* the persitance storage context used by the persitance manager
     * read and write a native type from and to a source storage
     */
    public interface IPersitanceStorage
    {
        bool ReadString(string entry, out string strValue);
        bool WriteString(string entry, string strValue);
        bool ReadInt(string entry, out int iValue);
        bool WriteInt(string entry, int iValue);
        bool ReadUInt(string entry, out uint uiValue);
        bool WriteUInt(string entry, uint uiValue);
    }
}
