/*
 * The mail importance tab: a grid of the reviewers who voted on the mail shown and their votes.
 * LoadViewDetails gets the mail's id from its presenter, asks the host for the votes through
 * GetMailImportanceDTEvent (a table whose first two columns are the reviewer and the votes) and
 * lists them under the MailImportanceGridColDispNames headers; ResetControl empties the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using GalneVan.Widgets.BriroNex.TabPages.Presenter;

namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    public class MailImportanceView : ViewUserControl
    {
        #region Variables

        private string CLASS_NAME = "MailImportanceView";
        /// <summary>
        /// The reviewer column fills the remaining width and the votes column is fixed at 120
        /// pixels; both columns are read-only.
        /// </summary>
        private DataGridViewX dgv_MailImportance;
        private DataGridViewTextBoxColumn colReviewerName;
        private DataGridViewTextBoxColumn colVotes;

        #endregion

        #region Delegates and Events

        /// <summary>
        /// Asks the host for the importance votes of the mail with the given id.
        /// </summary>
        public new delegate DataTable GetMailImportanceDTDelegate(object p_MailID);
        /// <summary>
        /// When several handlers subscribe, invoking the event returns only the last handler's
        /// table.
        /// </summary>
        public event GetMailImportanceDTDelegate GetMailImportanceDTEvent;

        #endregion

        #region Constructor

        public MailImportanceView()
        {
            try
            {
                CLASS_NAME = Convert.ToString(this.GetType().Name);
                // InitializeComponent ends by calling OnLanguageChanged, so the column headers
                // carry text before the first display.
                InitializeComponent();
                this.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }

        private void InitializeComponent()
        {
            this.dgv_MailImportance = new DataGridViewX();
            this.colReviewerName = new DataGridViewTextBoxColumn();
            this.colVotes = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_MailImportance)).BeginInit();
            this.SuspendLayout();
            this.colReviewerName.Name = "colReviewerName";
            this.colReviewerName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colReviewerName.ReadOnly = true;
            this.colVotes.Name = "colVotes";
            this.colVotes.Width = 120;
            this.colVotes.ReadOnly = true;
            this.dgv_MailImportance.AllowUserToAddRows = false;
            this.dgv_MailImportance.AllowUserToDeleteRows = false;
            this.dgv_MailImportance.BackgroundColor = System.Drawing.Color.White;
            this.dgv_MailImportance.BorderStyle = BorderStyle.None;
            this.dgv_MailImportance.Columns.AddRange(new DataGridViewColumn[] { this.colReviewerName, this.colVotes });
            this.dgv_MailImportance.Dock = DockStyle.Fill;
            this.dgv_MailImportance.HighlightSelectedColumnHeaders = false;
            this.dgv_MailImportance.Name = "dgv_MailImportance";
            this.dgv_MailImportance.ReadOnly = true;
            this.dgv_MailImportance.RowHeadersVisible = false;
            this.dgv_MailImportance.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.BackColor = System.Drawing.Color.FromArgb(190, 218, 255);
            this.Controls.Add(this.dgv_MailImportance);
            this.Name = "MailImportanceView";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_MailImportance)).EndInit();
            this.ResumeLayout(false);
            OnLanguageChanged();
        }

        #endregion

        #region ViewUserControl Members

        protected override void createPresenter()
        {
            try
            {
                // This presenter turns the shown item into the mail id that LoadViewDetails
                // receives, or null when the item is not a mail.
                this.ObjViewPresenter = new MailImportanceViewPresenter();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "createPresenter", ex);
            }
        }

        /// <summary>
        /// Lists the votes the host gives for the mail id; true when the host gave a table.
        /// </summary>
        internal override bool LoadViewDetails(object p_viewDetails)
        {
            bool bLoaded = false;
            DataTable dtImportance = null;
            try
            {
                SetNoPreviewImage();
                // Rows are cleared before any early return, so a previous mail's votes never stay
                // visible.
                dgv_MailImportance.Rows.Clear();
                // With no id or no subscriber the method returns false and leaves the grid empty.
                if (null == p_viewDetails || null == GetMailImportanceDTEvent)
                    return bLoaded;
                dtImportance = GetMailImportanceDTEvent(p_viewDetails);
                if (null == dtImportance)
                    return bLoaded;
                foreach (DataRow row in dtImportance.Rows)
                {
                    // Only the first two columns are read. A row ("R1", 3) shows as "R1" and "3",
                    // and a one-column table leaves every votes cell empty.
                    dgv_MailImportance.Rows.Add(Convert.ToString(row[0]), dtImportance.Columns.Count > 1 ? Convert.ToString(row[1]) : string.Empty);
                }
                // An empty table still counts as loaded, which shows a grid with no rows.
                bLoaded = true;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "LoadViewDetails", ex);
            }
            finally
            {
                p_viewDetails = null;
            }
            return bLoaded;
        }

        internal override void OnLanguageChanged()
        {
            try
            {
                // Rerun whenever the language changes, so headers follow the current
                // MailImportanceGridColDispNames texts.
                colReviewerName.HeaderText = MailImportanceGridColDispNames.REVIEWER_NAME;
                colVotes.HeaderText = MailImportanceGridColDispNames.VOTES;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "OnLanguageChanged", ex);
            }
        }

        internal override void ResetControl()
        {
            try
            {
                // Own rows are cleared before the base reset runs.
                dgv_MailImportance.Rows.Clear();
                base.ResetControl();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ResetControl", ex);
            }
        }

        #endregion
    }
}
