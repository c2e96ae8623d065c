/*
 * Presenter of the attachment properties tab: gives the property grid an AttachmentPropertyDetails
 * with the attachment's name, size in bytes and creation and modification times.
 */
using System;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    internal class AttachmentPropertyViewPresenter : ViewPresenter
    {
        private string CLASS_NAME = "AttachmentPropertyViewPresenter";

        public AttachmentPropertyViewPresenter()
        {
            try
            {
                // Taking the runtime type name means a subclass logs under its own name.
                CLASS_NAME = Convert.ToString(this.GetType().Name);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }

        /// <summary>
        /// Anything that is not an Attachment gives null. objDetails is created before its fields
        /// are set, so an exception part way through returns partly filled details.
        /// </summary>
        internal override object InitViewDetails(object p_objectToView)
        {
            AttachmentPropertyDetails objDetails = null;
            Attachment objAttachment = null;
            try
            {
                objAttachment = p_objectToView as Attachment;
                if (null != objAttachment)
                {
                    objDetails = new AttachmentPropertyDetails();
                    objDetails.Name = NormalAttachmentViewPresenter.GetFileName(objAttachment);
                    // The loaded byte count wins over the stored FileSize. For example, 2048
                    // loaded bytes give "2048" whatever FileSize says, and FileSize is used only
                    // when no bytes were loaded.
                    objDetails.SizeInBytes = Convert.ToString(null != objAttachment.AsArray ? objAttachment.AsArray.Length : objAttachment.FileSize);
                    objDetails.CreationTime = Convert.ToString(objAttachment.CreationTime);
                    // Convert.ToString formats the times in the current culture.
                    objDetails.LastModificationTime = Convert.ToString(objAttachment.LastModificationTime);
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
            return objDetails;
        }
    }
}
