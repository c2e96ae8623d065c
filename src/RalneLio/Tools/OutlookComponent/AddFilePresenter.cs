/*
 * Presents the add-file dialog: it fills the view's labels with localized text, lets the user pick
 * a file through a standard open-file dialog, and records on the view whether the dialog ended
 * with Add File or Cancel. Each handler writes its result onto the AddFileView passed to the
 * constructor. Each handler catches its own exceptions and logs them, so nothing thrown inside
 * reaches the form.
 */
using static RalneLio.Tools.OutlookComponent.Common;
using Logger;
using SYSLocalLibrary;
using System;
using System.Windows.Forms;

namespace RalneLio.Tools.OutlookComponent
{
    /// <summary>
    /// AddFile Presenter
    /// </summary>
    class AddFilePresenter
    {
        #region Variable Declaration

        private const string CLASS_NAME = "AddFilePresenter";
        private AddFileView m_AddFileObj;
        /// <summary>
        /// Static, so it is shared by all instances and replaced each time another presenter is
        /// constructed.
        /// </summary>
        private static ExceptionLogger m_LogObj;
        internal string SelectedFilePath;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p_AddFile">AddFileView Object</param>
        public AddFilePresenter(AddFileView p_AddFile)
        {
            m_AddFileObj = p_AddFile;
            m_LogObj = new ExceptionLogger(CLASS_NAME);
        }
        #endregion

        #region Internal Methods

        /// <summary>
        /// To intilize labels
        /// </summary>
        internal void InitializeControlLabelsFromResourceFile()
        {
            try
            {
                // The resource manager is shared through Common.ClassObjects and is created only
                // on first use, so later calls reuse it. Its base name is this class's namespace
                // plus ".OutlookComponent", read from the assembly that holds OutlookStyleUIView.
                if (Common.ClassObjects.ResourceStrManager == null)
                {
                    Common.ClassObjects.ResourceStrManager = new ClassResourceManager(this.GetType().Namespace + ".OutlookComponent", typeof(OutlookStyleUIView).Assembly);
                }
                // Each text is looked up for the current Strings.AppLanguage. If one lookup
                // throws, the labels after it keep their previous text and the error is only
                // logged.
                m_AddFileObj.LabelHeaderText = ClassObjects.ResourceStrManager.GetString("ADDFILEFORM_LABEL_Header", Strings.AppLanguage);
                m_AddFileObj.LabelSelectFileText = ClassObjects.ResourceStrManager.GetString("ADDFILEFORM_LABEL_SELECT_FILE", Strings.AppLanguage);
                m_AddFileObj.LabelScanModeText = ClassObjects.ResourceStrManager.GetString("ADDFILEFORM_SCAN_MODE", Strings.AppLanguage);
                m_AddFileObj.RadioButton_QuickText = ClassObjects.ResourceStrManager.GetString("ADDFILEFORM_RADIOBUTTON_QUICK", Strings.AppLanguage);
                m_AddFileObj.RadioButton_AdvanceText = ClassObjects.ResourceStrManager.GetString("ADDFILEFORM_RADIOBUTTON_ADVANCED", Strings.AppLanguage);
                m_AddFileObj.BtnAddFileText = ClassObjects.ResourceStrManager.GetString("ADDFILEFORM_BUTTON_ADDFILE", Strings.AppLanguage);
                m_AddFileObj.BtnBrowseText = ClassObjects.ResourceStrManager.GetString("COMMON_ACTION_BROWSE", Strings.AppLanguage);
                m_AddFileObj.BtnCancelText = ClassObjects.ResourceStrManager.GetString("COMMON_ACTION_CANCEL", Strings.AppLanguage);
            }
            catch (Exception ex)
            {
                m_LogObj.LogError(CLASS_NAME, "InitializeControlLabelsFromResourceFile", ex);
            }
        }

        /// <summary>
        /// To browsee the file.
        /// </summary>
        internal void btnBrowse_Click()
        {
            try
            {
                Browse();
            }
            catch (Exception ex)
            {
                m_LogObj.LogError(CLASS_NAME, "btnBrowse_Click", ex);
            }
        }

        /// <summary>
        /// To cancel the form.
        /// </summary>
        internal void btnCancel_Click()
        {
            try
            {
                // Marks the outcome as canceled on the view. The selected path is left as it is.
                m_AddFileObj.AddFileCanceled = true;                
            }
            catch (Exception ex)
            {
                m_LogObj.LogError(CLASS_NAME, "btnCancel_Click", ex);
            }
        }

        /// <summary>
        /// To Add the file.
        /// </summary>
        internal void btnAddFile_Click()
        {
            try
            {
                // Clears the canceled flag, which marks Add File as the outcome. The path chosen
                // by Browse stays on the view.
                m_AddFileObj.AddFileCanceled = false;
            }
            catch (Exception ex)
            {
                m_LogObj.LogError(CLASS_NAME, "btnAddFile_Click", ex);
            }

        }
        #endregion

        #region private Methods
        /// <summary>
        /// To browse the file
        /// </summary>
        private void Browse()
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                // Only an OK result with a non-empty file name updates the view's path, so closing
                // the dialog any other way keeps the earlier selection.
                if (DialogResult.OK == openFileDialog.ShowDialog())
                {
                    if (openFileDialog.FileName != string.Empty)
                    {
                        m_AddFileObj.SelectedFilePath = openFileDialog.FileName;
                    }
                }
                openFileDialog.Dispose();
            }
            catch (Exception ex)
            {
                m_LogObj.LogError(CLASS_NAME, "Browse", ex);
            }
        }
        #endregion
    }
}
