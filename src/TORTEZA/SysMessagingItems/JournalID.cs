using System;

namespace TORTEZA.SysMessagingItems
{
    [Serializable]
    public class JournalID : GenericItemID
    {
	    /// <summary>
	    /// Journal identifier that adds a journal part to a FolderID; the same value is also kept
	    /// in m_strGenericID, so both fields must always be set together.
	    /// </summary>
	    public string strJournalID;

	    #region Constructor
	    /// <summary>
	    /// Default Constructor
	    /// </summary>
	    public JournalID():base() { }
        /// <summary>
        /// Constructor for cloning the object
        /// </summary>
        /// <param name="p_objJournalID">From this ID's values are copied to current object.</param>
        public JournalID(JournalID p_objJournalID)
        {
            // The copy makes a new FolderID from the source's folder, so the two objects do not
            // share it; the type is then forced to Journal.
            m_objFolderID = new FolderID(p_objJournalID.m_objFolderID);
            m_objFolderID.m_FolderType = FolderType.JOURNAL_FOLDER;
            m_strGenericID = this.strJournalID = p_objJournalID.strJournalID;
        }

        /// <summary>
        /// Constructor to create object JournalID class
        /// </summary>
        /// <param name="p_strReaderID">Reader ID for folder</param>
        /// <param name="p_strMailboxID">Mailbox ID for folder</param>
        /// <param name="p_strFolderID">Folder ID for folde</param>
        /// <param name="p_strJournalID">Journal ID for journal</param>
        public JournalID(String p_strReaderID, String p_strMailboxID, String p_strFolderID, String p_strJournalID)
        {
            m_objFolderID = new FolderID(p_strReaderID, p_strMailboxID, p_strFolderID);
            m_objFolderID.m_FolderType = FolderType.JOURNAL_FOLDER;
            m_strGenericID = this.strJournalID = p_strJournalID;

        }

	    #endregion
	
	    #region Util methods
	
	    /// <summary>
	    /// Gets a unique string by concatening the Journal ID with Folder ID.
	    /// </summary>
	    /// <returns></returns>
        public string GetUniqueID()
        {
            string unique = String.Empty;
            //Get the unique from the Folder's ID
            unique = this.m_objFolderID.GetUniqueFolderID() + "_" + this.strJournalID;
            return unique;
        }
	
	    /// <summary>
	    /// Get the Journal ID corresponding to the input string.
	    /// </summary>
	    /// <param name="p_strUniqueID"></param>
	    /// <returns></returns>
	    public static JournalID GetJournalIDObject(String p_strUniqueID)
	    {
		    // Returns null when the input has no underscore or does not split into exactly five
		    // parts; a null input throws at Contains.
		    JournalID objJournalID = null;
		    char cUnderScore = '_';
		    string strFolderID=string.Empty;
		    if(p_strUniqueID.Contains(cUnderScore.ToString()))
            {
                string[] folder = p_strUniqueID.Split(cUnderScore);

                // Exactly five parts are needed, so the folder part must contain three underscores
                // and neither the folder part nor the journal ID may contain any extra underscore;
                // otherwise the result is null.
                if (folder.Length == 5)
                {
                    //CREATE AN EMPTY INSTANCE OF JOURNAL ID
                    objJournalID = new JournalID();

                    /*
                     First split at underscore and get the journal ID which is at the end of the string.
                     */
                    strFolderID = p_strUniqueID.Substring(0, p_strUniqueID.LastIndexOf(cUnderScore));
                    // Everything before the last underscore is treated as the folder part, so this
                    // depends on GetUniqueFolderID producing text that GetFolderObject can read
                    // back; the folder type is not set to Journal here as the constructors do.
                    objJournalID.m_objFolderID = FolderID.GetFolderObject(strFolderID);
                    objJournalID.m_strGenericID = objJournalID.strJournalID = folder[folder.Length - 1];
                }
            }
		    return objJournalID;
	    }

	    #endregion
	    
    }
}
