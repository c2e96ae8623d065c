using System;
using System.Windows.Forms;
using Logger;
using PrinoVex.Gadgets;
using static RalneLio.Tools.OutlookComponent.Common;

namespace RalneLio.Tools.OutlookComponent
{
    // Export progress window
    public partial class ExportProgressView : Form
    {
        #region Variables & Constants
        // Class name
        private const String CLASS_NAME = "ExportProgressView";
        // Set when the user has confirmed stopping the export.
        internal Boolean m_ExportStopped = false;
        // To log the exceptions to an exception log file.
        static ExceptionLogger m_LogObj;
        // Used to get notified when the stop button is clicked in the export progress window.
        internal delegate void ExportStopBtnClicked();
        /// <summary>
        /// Raised only after the user confirms and the window has been closed; with no subscriber
        /// the call throws and the error is just logged.
        /// </summary>
        internal event ExportStopBtnClicked eExportStopBtnClicked;
        #endregion

        #region Constructors
        public ExportProgressView()
        {
            InitializeComponent();
            // The logger is static, so every new window replaces the one shared by all instances.
            m_LogObj = new ExceptionLogger(CLASS_NAME);
        }
        #endregion

        #region Methods
        // Export can be stopped through the stop button.
        // dispose the form and notify the caller about the button click event.
        private void sysButton_Stop_Click(object sender, EventArgs e)
        {
            // Any exception from the confirmation prompt, from Close or from the handler is caught
            // and logged here, so a failing subscriber never surfaces to the user.
            try
            {
                // Choosing No leaves the flag, the window and the event untouched, so the export
                // keeps running.
                if (DialogResult.No == Util.ShowAlert(Strings.Company, Strings.Product, Common.Message.ASK_EXPORT_STOP, Choice.YesNo, IconType.Question))
                    return;

                // The flag is set before Close so the caller sees the export as stopped even while
                // the form is closing.
                m_ExportStopped = true;
                this.Close();
                // raise event
                eExportStopBtnClicked();
            }
            catch (Exception ex)
            {
                // log exceptions.
                m_LogObj.LogError(CLASS_NAME, "sysButton_Stop_Click", ex);
            }
        }
        #endregion

        #region Properties

        // These properties are used to modify the controls from outside the form.
        internal String sysLabel_TitleText
        {
            // Write-only; setting null gives the label an empty text.
            set
            {
                sysLabel_Title.Text = value;
            }
        }
        internal String sysLabel_FolderText
        {
            set
            {
                sysLabel_Folder.Text = value;
            }
        }
        internal String sysLabel_ItemCntText
        {
            set
            {
                sysLabel_ItemCnt.Text = value;
            }
        }
        internal String sysButton_StopText
        {
            set
            {
                sysButton_Stop.Text = value;
            }
        }
        internal String sysLabel_FolderNameText
        {
            set
            {
                sysLabel_FolderName.Text = value;
            }
        }
        internal String sysLabel_ItemCountText
        {
            set
            {
                sysLabel_ItemCount.Text = value;
            }
        }
        #endregion
    }
}
