/*
 * Presenter of the export options window: gives the window its texts from the string table,
 * lets the user browse for the destination (a .pst file for PST, a folder for MSG, EML and PDF),
 * checks the choices when Export is pressed and closes the window with ExportCanceled telling
 * whether the export is to run.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Logger;
using PrinoVex.Gadgets;

namespace RalneLio.Tools.OutlookComponent
{
    class ExportOptionPresenter
    {
        #region Variable Declaration

        private const string CLASS_NAME = "ExportOptionPresenter";
        private const string PST_EXTENSION = ".pst";
        private static ExceptionLogger m_LogObj;
        private ExportOptionView m_ExpOptViewObj;

        #endregion

        #region Constructor

        public ExportOptionPresenter(ExportOptionView p_ExpOptViewObj)
        {
            m_LogObj = new ExceptionLogger(CLASS_NAME);
            m_ExpOptViewObj = p_ExpOptViewObj;
        }

        #endregion

        #region Internal Methods

        internal void InitializeControlTextFromResource()
        {
            try
            {
                m_ExpOptViewObj.Text = Common.Strings.Product;
                m_ExpOptViewObj.sysLabel_TitleText = GetString(ResourceMapper.EXPORTOPTION_LABEL_TITLE);
                m_ExpOptViewObj.sysgroupBox_ExportAsText = GetString(ResourceMapper.EXPORTOPTION_GROUPBOX_EXPORT_AS);
                m_ExpOptViewObj.sysRadioBtn_PSTText = GetString(ResourceMapper.EXPORTOPTION_RADIO_PST);
                m_ExpOptViewObj.sysRadioBtn_MSGText = GetString(ResourceMapper.EXPORTOPTION_RADIO_MSG);
                m_ExpOptViewObj.sysRadioBtn_EMLText = GetString(ResourceMapper.EXPORTOPTION_RADIO_EML);
                m_ExpOptViewObj.sysRadioBtn_PDFText = GetString(ResourceMapper.EXPORTOPTION_RADIO_PDF);
                m_ExpOptViewObj.sysLabel_PSTDescpnText = GetString(ResourceMapper.EXPORTOPTION_LABEL_PSTDESC);
                m_ExpOptViewObj.sysLabel_MSGDescpnText = GetString(ResourceMapper.EXPORTOPTION_LABEL_MSGDESC);
                m_ExpOptViewObj.sysLabelEMLDescpnText = GetString(ResourceMapper.EXPORTOPTION_LABEL_EMLDESC);
                m_ExpOptViewObj.sysLabelPDFDecpnText = GetString(ResourceMapper.EXPORTOPTION_LABEL_PDFDESC);
                m_ExpOptViewObj.sysGrpBox_NamConvText = GetString(ResourceMapper.EXPORTOPTION_GROUPBOX_NAM_CONV);
                m_ExpOptViewObj.sysGroupBox_DestText = GetString(ResourceMapper.EXPORTOPTION_GROUPBOX_DEST);
                m_ExpOptViewObj.sysGrpBox_FolderTreeText = GetString(ResourceMapper.EXPORTOPTION_GRPBOX_FOLDER_TREE_EXPORT);
                m_ExpOptViewObj.sysButton_BrowseText = GetString(ResourceMapper.COMMON_ACTION_BROWSE);
                m_ExpOptViewObj.sysButton_ExportText = GetString(ResourceMapper.OUTLOOKSTYLEUIFORM_EXPORT);
                m_ExpOptViewObj.sysButton_CancelText = GetString(ResourceMapper.COMMON_ACTION_CANCEL);
            }
            catch (Exception ex)
            {
                m_LogObj.LogError(CLASS_NAME, "InitializeControlTextFromResource", ex);
            }
        }

        /// <summary>
        /// A PST export goes into one file, chosen with a save dialog; the other kinds go into a
        /// folder, chosen with a folder dialog. The choice is put into the destination box.
        /// </summary>
        internal void BrowseClicked()
        {
            try
            {
                if (m_ExpOptViewObj.ExpType == Common.ExportAs.PST)
                {
                    using (SaveFileDialog objSaveDialog = new SaveFileDialog())
                    {
                        objSaveDialog.Filter = "Outlook Data File (*.pst)|*.pst";
                        objSaveDialog.DefaultExt = "pst";
                        objSaveDialog.OverwritePrompt = false;
                        if (objSaveDialog.ShowDialog(m_ExpOptViewObj) == DialogResult.OK)
                        {
                            m_ExpOptViewObj.sysTextBoxText = objSaveDialog.FileName;
                        }
                    }
                }
                else
                {
                    using (FolderBrowserDialog objFolderDialog = new FolderBrowserDialog())
                    {
                        if (objFolderDialog.ShowDialog(m_ExpOptViewObj) == DialogResult.OK)
                        {
                            m_ExpOptViewObj.sysTextBoxText = objFolderDialog.SelectedPath;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_LogObj.LogError(CLASS_NAME, "BrowseClicked", ex);
            }
        }

        /// <summary>
        /// Checks the destination (given; for PST a .pst file in a folder that exists; for the
        /// others a folder that exists), the naming convention of MSG, EML and PDF, and, in a
        /// folder export, that a folder is ticked. The first failing check is told to the user
        /// and the window stays open; when all pass the window closes for the export.
        /// </summary>
        internal void ExportClicked()
        {
            try
            {
                string strDestPath = m_ExpOptViewObj.DestPath;
                if (string.IsNullOrWhiteSpace(strDestPath))
                {
                    ShowMessage(Common.Message.SELECT_DESTINATION_EXPORT);
                    return;
                }
                if (m_ExpOptViewObj.ExpType == Common.ExportAs.PST)
                {
                    if (!string.Equals(Path.GetExtension(strDestPath), PST_EXTENSION, StringComparison.OrdinalIgnoreCase))
                    {
                        ShowMessage(Common.Message.PROVIDE_PROPER_DEST_PST_FILE);
                        return;
                    }
                    string strDestDir = Path.GetDirectoryName(strDestPath);
                    if (string.IsNullOrEmpty(strDestDir) || !Directory.Exists(strDestDir))
                    {
                        ShowMessage(Common.Message.DEST_DIR_DOES_NOT_EXITS);
                        return;
                    }
                }
                else
                {
                    if (!Directory.Exists(strDestPath))
                    {
                        ShowMessage(Common.Message.DEST_DIR_DOES_NOT_EXITS);
                        return;
                    }
                    if (!m_ExpOptViewObj.IsNamingConventionChosen)
                    {
                        ShowMessage(Common.Message.SELECT_NAME_CONV_EXPORT);
                        return;
                    }
                }
                if (m_ExpOptViewObj.IsFolderTreeShown && !m_ExpOptViewObj.CheckIfMailsSelectedForExport())
                {
                    ShowMessage(Common.Message.MAIL_FOLDER_NOT_SELECTED_EXPORT);
                    return;
                }
                m_ExpOptViewObj.ExportCanceled = false;
            }
            catch (Exception ex)
            {
                m_LogObj.LogError(CLASS_NAME, "ExportClicked", ex);
            }
        }

        internal void CancelClicked()
        {
            try
            {
                m_ExpOptViewObj.ExportCanceled = true;
            }
            catch (Exception ex)
            {
                m_LogObj.LogError(CLASS_NAME, "CancelClicked", ex);
            }
        }

        #endregion

        #region Private Methods

        private static string GetString(string p_strKey)
        {
            return Common.ClassObjects.ResourceStrManager.GetString(p_strKey, Common.Strings.AppLanguage);
        }

        private void ShowMessage(string p_strMessage)
        {
            Util.ShowAlert(Common.Strings.Company, Common.Strings.Product, p_strMessage, Choice.OK, IconType.Warning);
        }

        #endregion
    }
}
