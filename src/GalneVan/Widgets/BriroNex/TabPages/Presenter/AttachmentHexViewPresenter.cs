/*
 * Presenter of the hex tab of the attachment preview: writes the attachment's bytes to the preview
 * folder, reports the file through m_FileCreated and gives the hex view the file's path; an
 * attachment without bytes gives null.
 */
using System;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    internal class AttachmentHexViewPresenter : HexViewPresenter
    {
        private string CLASS_NAME = "AttachmentHexViewPresenter";

        public AttachmentHexViewPresenter()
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
            string strFilePath = null;
            Attachment objAttachment = null;
            try
            {
                objAttachment = p_objectToView as Attachment;
                if (null != objAttachment && null != objAttachment.AsArray)
                {
                    strFilePath = NormalAttachmentViewPresenter.WriteToPreviewFolder(objAttachment, NormalAttachmentViewPresenter.GetFileName(objAttachment));
                    m_FileCreated(strFilePath);
                }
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
            return strFilePath;
        }
    }
}
