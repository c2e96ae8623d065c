/*
 * A document file that the previews show on its own (not as the attachment of an item): the
 * file's details from GenericDocumentItem, its id, its metadata (a JpegImageProperties for a
 * picture, which carries the GPS position) and its MD5 and SHA1 hashes.
 */
using System;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Identifies one document file.
    /// </summary>
    [Serializable]
    public class DocumentID
    {
        public string m_strDocumentID;

        /// <summary>
        /// Gets the id two documents are compared by.
        /// </summary>
        public string GetUniqueDocumentId()
        {
            return m_strDocumentID;
        }
    }

    [Serializable]
    public class DocumentItem : GenericDocumentItem
    {
        public DocumentID Doc_ID { get; set; }
        public MetaDataProperties MetaData { get; set; }
        public string MD5 { get; set; }
        public string SHA1 { get; set; }
    }
}
