using System;
using System.Collections;
namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// It is an entity class to hold the attachment information.
    /// </summary>
    [Serializable]
    public class Attachment : IDisposable
    {
        /// <summary>
        /// Plain entity holding one attachment's details; every field is exposed through a property
        /// that has no validation, and Clone copies every field.
        /// </summary>
        private string m_strAttachmentPath;
        private AttachmentID m_objAttachmentID;
        private object m_objEmbeddedMsg;
        private int m_iEmbeddedMsgType;
        private int m_iFileSize;
        private int m_iPosition;
        private int m_iType;
        private int m_iMimePart;
        private int m_iMIMESeq;
        private int m_iAttachmentLinkID;
        private bool m_bIsHidden;
        private bool m_bIsContactPhoto;
        /// <summary>
        /// Clone copies this field, but no property reads or writes it; IsEmbeded is backed by
        /// m_bEmbedded instead.
        /// </summary>
        private bool m_bIsEmbeded;
        private byte[] m_arrFileContent;
        private string m_strDisplayName;
        private string m_strFilename;
        private string m_strContentID;
        private string m_strMIMEEncoding;
        private string m_strExtension;
        private string m_strPathName;
        private string m_strFileNameLong;
        private string m_strPathNameLong;
        private string m_strContentBase;
        private string m_strContentLocation;
        private byte[] m_arrAdditionalInfo;
        private DateTime m_dtCreationTime;
        private DateTime m_dtLastModificationTime;
        private DateTime m_dtExceptionEndTime;
        private DateTime m_dtExceptionStartTime;
        private long m_lFlags;
        private bool m_bEmbedded;
        private MetaDataProperties m_objFileMetaDataProperties;

        /// <summary>
        /// Gets or sets the metadata of the attached file.
        /// </summary>
        public MetaDataProperties FileMetaDataProperties
        {
            get { return m_objFileMetaDataProperties; }
            set { m_objFileMetaDataProperties = value; }
        }


        /// <summary>
        /// Gets or sets the attachment path.
        /// </summary>
        public string Attachment_Path
        {
            get { return m_strAttachmentPath; }
            set { m_strAttachmentPath = value; }
        }

        /// <summary>
        /// Gets or sets the attachment ID.
        /// </summary>
        public AttachmentID Attachment_ID
        {
            get { return m_objAttachmentID; }
            set { m_objAttachmentID = value; }
        }

        /// <summary>
        /// Gets or sets the embedded message. 
        /// </summary>
        public object EmbeddedMessage
        {
            get { return m_objEmbeddedMsg; }
            set { m_objEmbeddedMsg = value; }
        }

        /// <summary>
        /// Gets or sets the type of the embedded message.
        /// </summary>
        public int EmbeddedMessageType
        {
            get { return m_iEmbeddedMsgType; }
            set { m_iEmbeddedMsgType = value; }
        }

        /// <summary>
        /// Gets or sets the attachment no.
        /// </summary>
        public int AttachmentNo
        {
            // AttachmentNo is stored in m_iMimePart, so the attachment number and the MIME part
            // are one value.
            get { return m_iMimePart; }
            set { m_iMimePart = value; }
        }

        /// <summary>
        /// Gets or sets the MIME seq.
        /// </summary>
        public int MIMESeq
        {
            get { return m_iMIMESeq; }
            set { m_iMIMESeq = value; }
        }

        /// <summary>
        /// Gets or sets the MIME encoding.
        /// </summary>
        public string MIMEEncoding
        {
            get { return m_strMIMEEncoding; }
            set { m_strMIMEEncoding = value; }
        }

        /// <summary>
        /// Gets the attachment as array.
        /// </summary>
        public byte[] AsArray
        {
            // This returns the stored array itself, not a copy, so a caller that changes its bytes
            // changes this attachment's content.
            get { return m_arrFileContent; }
            set { m_arrFileContent = value; }
        }

        /// <summary>
        /// Gets or sets the creation time.
        /// </summary>
        public DateTime CreationTime
        {
            get { return m_dtCreationTime; }
            set { m_dtCreationTime = value; }
        }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        public string DisplayName
        {
            get { return m_strDisplayName; }
            set { m_strDisplayName = value; }
        }

        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        public string FileName
        {
            get { return m_strFilename; }
            set { m_strFilename = value; }
        }

        /// <summary>
        /// Gets or sets the content ID.
        /// </summary>
        public string ContentID
        {
            get { return m_strContentID; }
            set { m_strContentID = value; }
        }

        /// <summary>
        /// Gets or sets the size of the file.
        /// </summary>
        public int FileSize
        {
            get { return m_iFileSize; }
            set { m_iFileSize = value; }
        }

        /// <summary>
        /// Gets or sets the attachment link ID.
        /// </summary>
        public int AttachmentLinkID
        {
            get { return m_iAttachmentLinkID; }
            set { m_iAttachmentLinkID = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this is hidden.
        /// </summary>
        public bool Hidden
        {
            get { return m_bIsHidden; }
            set { m_bIsHidden = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [attachment contact photo].
        /// </summary>
        public bool AttachmentContactPhoto
        {
            get { return m_bIsContactPhoto; }
            set { m_bIsContactPhoto = value; }
        }
        /// <summary>
        /// Backed by m_bEmbedded, not m_bIsEmbeded; both fields exist and Clone copies both.
        /// </summary>
        public bool IsEmbeded
        {
            get { return m_bEmbedded; }
            set { m_bEmbedded = value; }
        }
        /// <summary>
        /// Gets or sets the last modification time.
        /// </summary>
        public DateTime LastModificationTime
        {
            get { return m_dtLastModificationTime; }
            set { m_dtLastModificationTime = value; }
        }

        /// <summary>
        /// Gets or sets the name of the path.
        /// </summary>
        public string PathName
        {
            get { return m_strPathName; }
            set { m_strPathName = value; }
        }

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        public int Position
        {
            get { return m_iPosition; }
            set { m_iPosition = value; }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        public int Type
        {
            get { return m_iType; }
            set { m_iType = value; }
        }

        /// <summary>
        /// Gets or sets the name of the file with full path.
        /// </summary>
        public string FileNameLong
        {
            get { return m_strFileNameLong; }
            set { m_strFileNameLong = value; }
        }

        /// <summary>
        ///  Gets or sets full pathname of the file
        /// </summary>
        public string PathNameLong
        {
            get { return m_strPathNameLong; }
            set { m_strPathNameLong = value; }
        }

        /// <summary>
        /// Gets or sets the content base.
        /// </summary>
        public string ContentBase
        {
            get { return m_strContentBase; }
            set { m_strContentBase = value; }
        }

        /// <summary>
        ///  Gets or sets the content location.        
        /// </summary>
        public string ContentLocation
        {
            get { return m_strContentLocation; }
            set { m_strContentLocation = value; }
        }

        /// <summary>
        /// Gets or sets the extension.
        /// </summary>
        public string Extension
        {
            get { return m_strExtension; }
            set { m_strExtension = value; }
        }

        /// <summary>
        /// Gets or sets the additional info as bytes.
        /// </summary>
        public byte[] AdditionalInfo
        {
            get { return m_arrAdditionalInfo; }
            set { m_arrAdditionalInfo = value; }
        }

        /// <summary>
        /// Gets or sets the exception end time.
        /// </summary>
        public DateTime ExceptionEndTime
        {
            get { return m_dtExceptionEndTime; }
            set { m_dtExceptionEndTime = value; }
        }

        /// <summary>
        /// Gets or sets the exception start time.
        /// </summary>
        public DateTime ExceptionStartTime
        {
            get { return m_dtExceptionStartTime; }
            set { m_dtExceptionStartTime = value; }
        }

        /// <summary>
        /// Gets or sets the flags.
        /// </summary>
        public long Flags
        {
            get { return m_lFlags; }
            set { m_lFlags = value; }
        }
        #region Interface Methods

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public virtual void Dispose()
        {
            // Dispose clears only the reference and string fields; numbers, flags and dates keep
            // their values. Calling it more than once does no harm.
            if (this != null)
            {
                this.AdditionalInfo = null;
                this.AsArray = null;
                this.Attachment_ID = null;
                this.Attachment_Path = null;
                this.ContentBase = null;
                this.ContentID = null;
                this.ContentLocation = null;
                this.DisplayName = null;
                this.EmbeddedMessage = null;
                this.Extension = null;
                this.FileName = null;
                this.FileNameLong = null;
                this.MIMEEncoding = null;
                this.PathName = null;
                this.PathNameLong = null;
            }

        }

        /// <summary>
        /// Clone all the attachments from the input to output.
        /// </summary>
        /// <param name="p_arrAttachments">The attachments.</param>
        /// <returns></returns>
        public ArrayList CloneAttachments(ArrayList p_arrAttachments)
        {
            // A null input gives a null result, while an empty list gives a new empty list.
            ArrayList arrOutput = null;
            if (null == p_arrAttachments)
                return arrOutput;
            try
            {
                arrOutput = new ArrayList();
                Attachment objClone;
                // Each element is cast to Attachment, so a list holding any other type throws
                // here; the catch then returns the clones made so far as a partial list rather
                // than failing.
                foreach (Attachment objAttachment in p_arrAttachments)
                {
                    objClone = new Attachment();
                    objClone.Clone(objAttachment);
                    arrOutput.Add(objClone);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Setting the parameter to null affects only this local copy; the caller's list is
                // not cleared or changed.
                p_arrAttachments = null;
            }
            return arrOutput;
        }
        /// <summary>
        /// Clones the specified attachment.
        /// </summary>
        /// <param name="p_oAttachment">The attachment.</param>
        /// <returns></returns>
        public bool Clone(Attachment p_oAttachment)
        {
            // bResult is set to true only when the copy succeeds, so callers can use the result
            // to check for success.
            bool bResult = false;
            //Assing all the local properties to the incoming property
            try
            {
                // This is a shallow copy: the ID, the embedded message and both byte arrays are
                // shared with the source, so changing one of them changes it in both objects. A
                // null argument throws here, is caught, and leaves this object unchanged.
                m_strAttachmentPath = p_oAttachment.m_strAttachmentPath;
                m_objAttachmentID = p_oAttachment.m_objAttachmentID;
                m_objEmbeddedMsg = p_oAttachment.m_objEmbeddedMsg;
                m_iEmbeddedMsgType = p_oAttachment.m_iEmbeddedMsgType;
                m_iFileSize = p_oAttachment.m_iFileSize;
                m_iPosition = p_oAttachment.m_iPosition;
                m_iType = p_oAttachment.m_iType;
                m_iMimePart = p_oAttachment.m_iMimePart;
                m_iMIMESeq = p_oAttachment.m_iMIMESeq;
                m_iAttachmentLinkID = p_oAttachment.m_iAttachmentLinkID;
                m_bIsHidden = p_oAttachment.m_bIsHidden;
                m_bIsContactPhoto = p_oAttachment.m_bIsContactPhoto;
                m_bIsEmbeded = p_oAttachment.m_bIsEmbeded;
                m_arrFileContent = p_oAttachment.m_arrFileContent;
                m_strDisplayName = p_oAttachment.m_strDisplayName;
                m_strFilename = p_oAttachment.m_strFilename;
                m_strFileNameLong = p_oAttachment.m_strFileNameLong;
                m_strMIMEEncoding = p_oAttachment.m_strMIMEEncoding;
                m_strPathName = p_oAttachment.m_strPathName;
                m_strPathNameLong = p_oAttachment.m_strPathNameLong;
                m_strContentID = p_oAttachment.m_strContentID;
                m_strContentBase = p_oAttachment.m_strContentBase;
                m_strContentLocation = p_oAttachment.m_strContentLocation;
                m_strExtension = p_oAttachment.m_strExtension;
                m_arrAdditionalInfo = p_oAttachment.m_arrAdditionalInfo;
                m_dtCreationTime = p_oAttachment.m_dtCreationTime;
                m_dtLastModificationTime = p_oAttachment.m_dtLastModificationTime;
                m_dtExceptionEndTime = p_oAttachment.m_dtExceptionEndTime;
                m_dtExceptionStartTime = p_oAttachment.m_dtExceptionStartTime;
                m_lFlags = p_oAttachment.m_lFlags;
                m_bEmbedded = p_oAttachment.m_bEmbedded;
                bResult = true;
            }
            catch (Exception)
            {
            }
            return bResult;
        }
        #endregion

    }
}
