/*
 * Base of every messaging item (mail, appointment, contact, task, note, journal, distribution
 * list). It holds the state the items share: the message class, the attachment and recipient
 * lists, the deleted flag, custom properties and tags. Clone and Dispose are overridden by each
 * item; the base Dispose clears the shared lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace TORTEZA.SysMessagingItems
{
    [Serializable]
    public class GenericMessageItem : IDisposable
    {
        #region Protected Members

        public string m_IPMClass;
        public IPMClassType m_objIPMClassType;
        public ArrayList m_Attachments;
        public ArrayList m_Recipients;
        public bool m_IsDeleted;
        public DataTable m_msgAttachments;
        public DataTable m_msgRecipients;
        public string m_msgID;
        public Hashtable m_objCustomPropertiesHash;
        public List<string> m_TagList = new List<string>();
        private int m_iAttachmentCount;

        #endregion

        #region Properties

        public string IPMClass
        {
            get { return m_IPMClass; }
            set { m_IPMClass = value; }
        }

        public bool IsDeleted
        {
            get { return m_IsDeleted; }
            set { m_IsDeleted = value; }
        }

        public ArrayList Attachments
        {
            get { return m_Attachments; }
            set { m_Attachments = value; }
        }

        public int AttachmentCount
        {
            get { return m_iAttachmentCount; }
            set { m_iAttachmentCount = value; }
        }

        public ArrayList Recipients
        {
            get { return m_Recipients; }
            set { m_Recipients = value; }
        }

        #endregion

        #region Public Methods

        public virtual bool Clone(object source)
        {
            GenericMessageItem objSource = source as GenericMessageItem;
            if (objSource == null) return false;
            m_IPMClass = objSource.m_IPMClass;
            m_objIPMClassType = objSource.m_objIPMClassType;
            m_IsDeleted = objSource.m_IsDeleted;
            m_msgID = objSource.m_msgID;
            m_TagList = new List<string>(objSource.m_TagList);
            return true;
        }

        public virtual void Dispose()
        {
            m_Attachments = null;
            m_Recipients = null;
            m_msgAttachments = null;
            m_msgRecipients = null;
            m_objCustomPropertiesHash = null;
        }

        #endregion
    }
}
