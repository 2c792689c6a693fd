/*
 * Base storage for named persistence nodes, whose default load returns null and whose default save
 * returns false.
 */
namespace IxmeVex.Framework.Windows.Forms.General
{
    public class PersistStateStgObject
    {
        public virtual string LoadPersistanceNode(string strNodeName)
        {
            return null;
        }

        public virtual bool SavePersistanceNode(string strNodeName, string strNodeContent)
        {
            return false;
        }
    }
}
