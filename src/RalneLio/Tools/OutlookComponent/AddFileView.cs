/*
 * The dialog that adds a mailbox file: the user browses for a file, picks the scan mode (Quick:
 * the folders first and the items of a folder when it is opened; Advanced: every item during the
 * scan) and presses Add. Add refuses an empty path and a file whose extension is not one of the
 * settings' ScanFileExt. AddFileCanceled stays true unless Add closed the dialog.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GalneVan.Tools.SysForm;
using Logger;
using PrinoVex.Gadgets;
using TORTEZA.MailExaminerCommon;

namespace RalneLio.Tools.OutlookComponent
{
    public partial class AddFileView : SysForm
    {
        #region Variables

        private const string CLASS_NAME = "AddFileView";
        private static ExceptionLogger m_LogObj = new ExceptionLogger(CLASS_NAME);
        private AddFilePresenter m_AddFilePresenterObj;
        private bool m_blnAddFileCanceled = true;

        #endregion

        #region Constructor

        public AddFileView()
        {
            InitializeComponent();
            try
            {
                this.Text = Common.Strings.Product;
                m_AddFilePresenterObj = new AddFilePresenter(this);
                m_AddFilePresenterObj.InitializeControlLabelsFromResourceFile();
            }
            catch (Exception ex)
            {
                m_LogObj.LogError(CLASS_NAME, "AddFileView", ex);
            }
        }

        #endregion

        #region Properties

        internal bool AddFileCanceled
        {
            get { return m_blnAddFileCanceled; }
            set { m_blnAddFileCanceled = value; }
        }

        internal string SelectedFilePath
        {
            get { return sysTextBox_FilePath.Text; }
            set { sysTextBox_FilePath.Text = value; }
        }

        /// <summary>
        /// Quick reads the folders first and a folder's items when it is opened; Advanced reads
        /// every item during the scan.
        /// </summary>
        internal ScanType SelectedScanMode
        {
            get { return sysRadioButton_Advance.Checked ? ScanType.Full : ScanType.ONLY_FOLDER_BY_FOLDER; }
        }

        internal string LabelHeaderText
        {
            set { sysLabel_Header.Text = value; }
        }

        internal string LabelSelectFileText
        {
            set { sysLabel_SelectFile.Text = value; }
        }

        internal string LabelScanModeText
        {
            set { sysGroupBox_ScanMode.Text = value; }
        }

        internal string RadioButton_QuickText
        {
            set { sysRadioButton_Quick.Text = value; }
        }

        internal string RadioButton_AdvanceText
        {
            set { sysRadioButton_Advance.Text = value; }
        }

        internal string BtnAddFileText
        {
            set { sysButton_AddFile.Text = value; }
        }

        internal string BtnBrowseText
        {
            set { sysButton_Browse.Text = value; }
        }

        internal string BtnCancelText
        {
            set { sysButton_Cancel.Text = value; }
        }

        #endregion

        #region Event Handlers

        private void sysButton_Browse_Click(object sender, EventArgs e)
        {
            try
            {
                m_AddFilePresenterObj.btnBrowse_Click();
            }
            catch (Exception ex)
            {
                m_LogObj.LogError(CLASS_NAME, "sysButton_Browse_Click", ex);
            }
        }

        private void sysButton_AddFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(SelectedFilePath))
                {
                    Util.ShowAlert(Common.Strings.Company, Common.Strings.Product, Common.Message.SELECT_FILEPATH_EMPTY, Choice.OK, IconType.Warning);
                    return;
                }
                if (!IsScanFileExtension(SelectedFilePath))
                {
                    Util.ShowAlert(Common.Strings.Company, Common.Strings.Product, Common.Message.SELECT_PROPER_FILE_SCAN, Choice.OK, IconType.Warning);
                    return;
                }
                m_AddFilePresenterObj.btnAddFile_Click();
                this.Close();
            }
            catch (Exception ex)
            {
                m_LogObj.LogError(CLASS_NAME, "sysButton_AddFile_Click", ex);
            }
        }

        private void sysButton_Cancel_Click(object sender, EventArgs e)
        {
            try
            {
                m_AddFilePresenterObj.btnCancel_Click();
                this.Close();
            }
            catch (Exception ex)
            {
                m_LogObj.LogError(CLASS_NAME, "sysButton_Cancel_Click", ex);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Whether the file's extension is one of those of ScanFileExt (a list like ".pst;.ost"),
        /// compared without regard to case.
        /// </summary>
        private static bool IsScanFileExtension(string p_strFilePath)
        {
            string strExtension = Path.GetExtension(p_strFilePath.Trim());
            if (string.IsNullOrEmpty(strExtension))
            {
                return false;
            }
            foreach (string strAllowed in Convert.ToString(Common.Strings.ScanFileExt).Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (string.Equals(strAllowed.Trim(), strExtension, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
    }
}
