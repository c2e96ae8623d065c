/*
 * Supplies the hierarchical view's step in the shared ViewPresenter load pipeline. Given a Mail,
 * it returns that mail's folder path, which the base class then hands to its OnLoadViewDetails
 * subscribers.
 */
using System;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    internal class HierarchicalViewPresenter : ViewPresenter
    {
        private string CLASS_NAME = "HierarchicalViewPresenter";
        
        public HierarchicalViewPresenter()
        {
            try
            {
                // Replaces the default with the runtime type name, so log entries name the
                // concrete class, including any subclass.
                CLASS_NAME = Convert.ToString(GetType().Name);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }

        internal override object InitViewDetails(object p_objectToView)
        {
            string strFilePath = string.Empty;
            Mail l_objMail = null;
            Attachment l_objAttachment = null;

            try
            {
                // The exact type comparison means a subclass of Mail or Attachment matches neither
                // branch and the result stays empty. A null argument throws here; the exception is
                // caught, logged, and an empty string is returned.
                if (p_objectToView.GetType() == typeof(Attachment))
                {
                    l_objAttachment = (Attachment)p_objectToView;
                }
                else if (p_objectToView.GetType() == typeof(Mail))
                {
                    l_objMail = (Mail)p_objectToView;
                    if (!string.IsNullOrEmpty(l_objMail.m_strFolderPath))
                    {
                        strFilePath = l_objMail.m_strFolderPath;
                    }
                    else
                    {
                        strFilePath = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "InitViewDetails", ex);
            }
            return strFilePath;
        }
    }
}
