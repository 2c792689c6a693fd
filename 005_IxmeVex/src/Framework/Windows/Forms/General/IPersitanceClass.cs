namespace IxmeVex.Framework.Windows.Forms.General
{
    /* interface was used by each persistant class to handle its saving and loading
     * indepentently from the persitance manager
     */
    public interface IPersitanceClass
    {
        string ParentNode
        {
            get;
            set;
        }

        void SaveState(IPersitanceStorage StgSaveTo);
        void ReadState(IPersitanceStorage StgSaveTo);

    }
}
