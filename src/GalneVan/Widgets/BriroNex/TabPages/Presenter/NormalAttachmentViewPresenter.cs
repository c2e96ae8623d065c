/*
 * Presenter of the attachment preview: turns an Attachment into the PreviewAttachmentsDetails that
 * NormalAttachmentView shows. An attachment whose extension is in the supported-extension list
 * (MessageClass.m_objSupportedPrevieFileExtention) is written to the preview folder, the file is
 * reported through m_FileCreated so it is deleted with the next item, and the details get its path
 * and bytes and whether it opens as an Office document or a PDF. Any other attachment gets details
 * with an empty path, which the view shows as no preview.
 */
using System;
using System.IO;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    internal class NormalAttachmentViewPresenter : ViewPresenter
    {
        private string CLASS_NAME = "NormalAttachmentViewPresenter";

        /// <summary>
        /// Extensions that open in the Office document viewer.
        /// </summary>
        private static readonly string[] OFFICE_EXTENSIONS = { ".DOC", ".DOCX", ".XLS", ".XLSX", ".CSV", ".PPT", ".PPTX" };

        public NormalAttachmentViewPresenter()
        {
            try
            {
                CLASS_NAME = Convert.ToString(this.GetType().Name);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }

        internal override object InitViewDetails(object p_objectToView)
        {
            PreviewAttachmentsDetails objDetails = null;
            Attachment objAttachment = null;
            try
            {
                objAttachment = p_objectToView as Attachment;
                if (null == objAttachment)
                    return objDetails;

                objDetails = new PreviewAttachmentsDetails();
                string strFileName = GetFileName(objAttachment);
                string strExtension = Path.GetExtension(strFileName).ToUpper();
                objDetails.FileExtension = strExtension;
                objDetails.AttachmentFileByteArray = objAttachment.AsArray;

                if (null == MessageClass.m_objSupportedPrevieFileExtention)
                    MessageClass.AddSupportedExtension();
                if (null == objAttachment.AsArray || string.IsNullOrEmpty(strExtension)
                    || !MessageClass.m_objSupportedPrevieFileExtention.Contains(strExtension))
                    return objDetails;

                objDetails.FilePath = WriteToPreviewFolder(objAttachment, strFileName);
                m_FileCreated(objDetails.FilePath);
                objDetails.IsPDFFile = (".PDF" == strExtension);
                objDetails.IsOfficeFile = (Array.IndexOf(OFFICE_EXTENSIONS, strExtension) >= 0);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "InitViewDetails", ex);
            }
            finally
            {
                p_objectToView = null;
                objAttachment = null;
            }
            return objDetails;
        }

        /// <summary>
        /// The attachment's file name (its display name when it has none, "Untitled" when it has
        /// neither) with its extension and without characters a file name cannot hold.
        /// </summary>
        internal static string GetFileName(Attachment p_objAttachment)
        {
            string strFileName = p_objAttachment.FileName;
            if (string.IsNullOrEmpty(strFileName))
                strFileName = p_objAttachment.DisplayName;
            if (string.IsNullOrEmpty(strFileName))
                strFileName = "Untitled";
            strFileName = strFileName.TrimEnd('\0');
            if (!string.IsNullOrEmpty(p_objAttachment.Extension) && !strFileName.EndsWith(p_objAttachment.Extension, StringComparison.OrdinalIgnoreCase))
                strFileName += p_objAttachment.Extension;
            return AttachmentViewPresenter.RemoveInvalidCharsFromFileName(strFileName);
        }

        /// <summary>
        /// Writes the attachment's bytes under its name into the preview folder, or under a name
        /// made unique when a file of that name is still held open by an earlier preview, and
        /// returns the path written.
        /// </summary>
        internal static string WriteToPreviewFolder(Attachment p_objAttachment, string p_strFileName)
        {
            string strFilePath = Path.Combine(MessageClass.str_AppFilePreviewPath, p_strFileName);
            try
            {
                File.WriteAllBytes(strFilePath, p_objAttachment.AsArray);
            }
            catch (IOException)
            {
                strFilePath = Path.Combine(MessageClass.str_AppFilePreviewPath, Guid.NewGuid().ToString("N") + "_" + p_strFileName);
                File.WriteAllBytes(strFilePath, p_objAttachment.AsArray);
            }
            return strFilePath;
        }
    }
}
