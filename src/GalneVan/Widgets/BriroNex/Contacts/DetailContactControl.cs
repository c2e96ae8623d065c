/*
 * Shows one contact in a dialog: a form that holds the contact preview (DetailContactView)
 * filling it, and hands the contact, its search highlights and the language on to that preview.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelriVel.UI.MailPreview;
using SysPreviewControls.UserControls.Contacts;

namespace GalneVan.Widgets.BriroNex.Contacts
{
    /// <summary>
    /// A form that only frames the contact preview and passes its calls on to that preview.
    /// </summary>
    public class DetailContactControl : Form
    {
        #region Variables

        private const string CLASS_NAME = "DetailContactControl";
        private DetailContactView m_objContactView = null;

        #endregion

        #region Constructor

        public DetailContactControl()
        {
            try
            {
                // The preview fills the whole client area; the form opens at 720 by 520 pixels,
                // centred on its owner and without a taskbar button.
                m_objContactView = new DetailContactView();
                m_objContactView.Dock = DockStyle.Fill;
                Controls.Add(m_objContactView);
                Size = new System.Drawing.Size(720, 520);
                StartPosition = FormStartPosition.CenterParent;
                ShowInTaskbar = false;
                Text = ResourceFetcher.ContactOtherProperty.CONTACT_LABEL;
            }
            catch (Exception ex)
            {
                // A failure is logged, and the form is left without whatever steps had not yet
                // run; AssignValues and ChangeLanguage rely on the preview being created here.
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }

        #endregion

        #region Public Methods

        public bool AssignValues(object p_objContact, Dictionary<string, HighlightTokens[]> p_HighlightTokens)
        {
            // Returns the preview's own result unchanged.
            return m_objContactView.AssignValues(p_objContact, p_HighlightTokens);
        }

        public void ChangeLanguage(string p_strLanguage)
        {
            m_objContactView.ChangeLanguage(p_strLanguage);
        }

        #endregion
    }
}
