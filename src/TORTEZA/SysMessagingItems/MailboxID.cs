namespace TORTEZA.SysMessagingItems
{
    using System;

    [Serializable]
    public class MailboxID
    {
        public string m_strReaderID;
        public string m_strMailboxID;

        /// <summary>
        /// method _MailboxID: Default Constructor
        /// </summary>
        public MailboxID()
        {
            m_strReaderID = null;
            m_strMailboxID = null;
        }

        /// <summary>
        /// method _MailboxID: Copy, overloaded Constructor
        /// </summary>
        /// <param name="p_objMailboxID">.net Struct TORTEZA.SysMessagingItems.MailboxID</param>
        public MailboxID(MailboxID p_objMailboxID)
        {
            // A null argument throws NullReferenceException here.
            m_strReaderID = p_objMailboxID.m_strReaderID;
            m_strMailboxID = p_objMailboxID.m_strMailboxID;
        }

        /// <summary>
        /// method _MailboxID: Assignment, overloaded Constructor
        /// </summary>
        /// <param name="p_strReaderID">unique id</param>
        /// <param name="p_strMailboxID">unique id</param>
        public MailboxID(string p_strReaderID, string p_strMailboxID)
        {
            m_strReaderID = p_strReaderID;
            m_strMailboxID = p_strMailboxID;
        }

        /// <summary>
        /// method Equals: compare the two key values
        /// </summary>
        public override bool Equals(object obj)
        {
            // The exact type check means an instance of a derived class never equals a MailboxID,
            // even with the same ids.
            if (obj == null || obj.GetType() != typeof(MailboxID))
                return false;

            MailboxID nObj = (MailboxID)obj;
            // Both ids are compared ordinally and case-sensitively, and two null ids count as
            // equal.
            if (string.Equals(nObj.m_strMailboxID, m_strMailboxID) && string.Equals(nObj.m_strReaderID, m_strReaderID))
                return true;
            else
                return false;
        }


        /// <summary>
        /// method GetHashCode: hash of the two key values, consistent with Equals
        /// </summary>
        public override int GetHashCode()
        {
            int h = m_strReaderID == null ? 0 : m_strReaderID.GetHashCode();
            return unchecked(h * 31 + (m_strMailboxID == null ? 0 : m_strMailboxID.GetHashCode()));
        }

        public string GetUniqueID()
        {
            string s = string.Empty;
            // For example, reader "R1" and mailbox "M7" give "R1_M7". A null id is concatenated as
            // empty, so a null reader with "M7" gives "_M7".
            s = m_strReaderID + "_" + m_strMailboxID;
            return s;
        }

    }
}
