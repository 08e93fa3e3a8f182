/*
 * Holds one link record as four int properties, each a direct read and write of a private field.
 * The constructor sets all four to zero, repeating their initializers, so a fresh object has every
 * id at 0.
 */
namespace Phonebook.DataClasses
{
    public class cls_dtblCommunicationToFollow
    {
        public cls_dtblCommunicationToFollow()
        {
            dcid = 0;
            dcidFollow = 0;
            dcidCommunication = 0;
            dcidInserter = 0;
        }

        #region Property
        public int dcid { get { return mdcid; } set { mdcid = value; } }
        public int dcidFollow { get { return mdcidFollow; } set { mdcidFollow = value; } }
        public int dcidCommunication { get { return mdcidCommunication; } set { mdcidCommunication = value; } }
        public int dcidInserter { get { return mdcidInserter; } set { mdcidInserter = value; } }
        #endregion
        #region PrivateVariable
        private int mdcid = 0;
        private int mdcidFollow = 0;
        private int mdcidCommunication = 0;
        private int mdcidInserter = 0;

        #endregion
    
    }
}
