/*
 * Borderless scanning dialog for one file that shows the file path and progress labels and lets
 * the user stop the scan. The constructor builds the controls, stores the path, creates the logger
 * and then runs Init. Init hands the view to a ScanProgressPresenter for resource-based setup,
 * then fills the path label. The label properties are write-only, so other code can push text in
 * but never read it back. Confirming Stop sets ScanStopped, raises eStopScanBtnClicked with the
 * stored path and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Logger;
using static RalneLio.Tools.OutlookComponent.Common;
using GalneVan.Tools.SysForm;
using PrinoVex.Gadgets;

namespace RalneLio.Tools.OutlookComponent
{
    public partial class ScanProgressView : SysForm
    {
        #region constants
        private const string CLASS_NAME = "ScanProgressView";
        #endregion

        #region Local variables
        /// <summary>
        /// Static, so each new view replaces the logger that every instance writes to.
        /// </summary>
        private static ExceptionLogger m_LogObj = null;
        private ScanProgressPresenter m_ScanPrgPresenterObj = null;
        private string m_FilePath = null;
        private bool m_ScanStopped = false;
        #endregion

        #region Local properties
        /// <summary>
        /// Raised only after the user confirms stopping; handlers receive the path this view was
        /// constructed with.
        /// </summary>
        internal delegate void StopScanBtnClicked(string p_FilePath);
        internal event StopScanBtnClicked eStopScanBtnClicked = null;

        /// <summary>
        /// Becomes true only when the user confirms Stop; Init resets it to false.
        /// </summary>
        internal bool ScanStopped
        {
            get { return m_ScanStopped; }
            set { m_ScanStopped = value; }
        }

        internal string FilePath
        {
            get { return m_FilePath; }
            set { m_FilePath = value; }
        }

        internal string LabelHeaderText
        {
            set
            {
                // Builds a bold copy of the form font on each set, so the header follows the
                // form's font family and size.
                sysLabel_Header.Font = new Font(this.Font, FontStyle.Bold);
                sysLabel_Header.Text = value;
            }
        }

        internal string LabelProgressFile
        {
            set { sysLabel_ProgressFile.Text = value; }
        }

        internal string LabelProgressPercent
        {
            set { sysLabel_Percent.Text = value; }
        }

        internal string BtnStopText
        {
            set { sysButton_Stop.Text = value; }
        }

        internal string LabelFileCreatedOn
        {
            set { sysLabel_CreatedOn.Text = value; }
        }

        internal string LabelFileSize
        {
            set { sysLabel_FileSize.Text = value; }
        }
        
        internal string LabelFileCreated
        {
            set { sysLabel_Created.Text = value; }
        }

        internal string LabelSize
        {
            set { sysLabel_Size.Text = value; }
        }
        #endregion
        
        #region Constructor
        public ScanProgressView(string p_FilePath)
        {
            InitializeComponent();
            // Path and logger must be set before Init, which reads FilePath and logs failures
            // through m_LogObj.
            this.FilePath = p_FilePath;
            m_LogObj = new ExceptionLogger(CLASS_NAME);
            Init();
        }
        #endregion
        
        #region Local functions
        /// <summary>
        /// Initializes view.
        /// </summary>
        private void Init()
        {
            try
            {
                m_ScanPrgPresenterObj = new ScanProgressPresenter(this);
                m_ScanPrgPresenterObj.InitializeControlsFromResource();

                ScanStopped = false;
                // Set after the presenter's resource setup, so this text replaces anything the
                // presenter put there.
                LabelProgressFile = "File : ";
                //sysLabel_File is not large enough to fit a long file name. Thus why splitting it.
                if (FilePath.Length > 50)
                {
                    // A 70-character path, for example, shows its first 50 characters, a line
                    // break and the remaining 20.
                    sysLabel_File.Text = this.FilePath.Substring(0, 50) + System.Environment.NewLine + this.FilePath.Substring(50);
                }
                else
                {
                    sysLabel_File.Text = this.FilePath;
                }
            }
            catch (Exception f_Ex)
            {
                // Failures, including a null path at the Length check, are only logged, and the
                // view keeps whatever text was set so far.
                m_LogObj.LogError(CLASS_NAME, "Init", f_Ex);
            }
        }
        #endregion

        #region Control event functions
        private void sysButton_Stop_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering No leaves ScanStopped unchanged and the form open.
                if (Util.ShowAlert(Strings.Company, Strings.Product, Common.Message.ASK_SCAN_STOP, Choice.YesNo, IconType.Question) == DialogResult.No)
                {
                    return;
                }
                
                ScanStopped = true;
                // Close runs only after the handlers return; an exception from this call is logged
                // and the form stays open.
                eStopScanBtnClicked(this.FilePath);
                this.Close();
            }
            catch (Exception f_Ex)
            {
                m_LogObj.LogError(CLASS_NAME, "sysButton_Stop_Click", f_Ex);
            }
        }
        #endregion
    }
}
