/*
 * Shows journal entries in a virtual-mode grid backed by a presenter's data table, and shows the
 * clicked entry in a detail view below the grid. The constructor builds the designer layout, then
 * Init creates the presenter, adds the grid columns, places a header checkbox and binds the grid
 * to the presenter's JournalDT. AddJournal pushes items into the presenter under a static lock and
 * then updates the grid. A row click reads the row's JournalID, asks the host for the journal
 * object through OnFetchingJournal, and hands it to a detail view that is created once and whose
 * attachment requests are forwarded to the host through EventGetSelectedAttachmentData. Exceptions
 * in each method are logged through MainUserControl.LogError and not rethrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TORTEZA.SysMessagingItems;
using GalneVan.Tools.SysDataGridView;
using SelriVel.UI.MailPreview;

namespace GalneVan.Widgets.BriroNex.Journals
{
    public partial class SysJournalControl : UserControl
    {
        #region Private Variables
        /// <summary>
        /// Static, so one lock serializes AddJournal across every instance of this control, not
        /// only within one instance.
        /// </summary>
        private static object ObjLock = new object();
        String CLASS_NAME = "SysJournalControl";
        /// <summary>
        /// Created in Init and laid over the header of grid column 0 by addCheckBox.
        /// </summary>
        CheckBox ckBox = null;
        /// <summary>
        /// Owns JournalDT, the table the grid reads its rows from; it stays null until Init runs.
        /// </summary>
        private JournalPresenter m_objJournalPresenter = null;
        /// <summary>
        /// Null until the first row click creates it, which is why ChangeLanguage checks it before
        /// use.
        /// </summary>
        private SysPreviewControls.UserControls.Journal.DetailJournalView m_objDetailJournal = null;
        private ComponentResourceManager resources = null;
        #endregion Private Variables

        #region Constructor
        public SysJournalControl()
        {
            // Must run before Init, because Init uses the designer-created grid and image list.
            InitializeComponent();

            Init();
        }
        #endregion Constructor

        #region Events
        /// <summary>
        /// The host supplies the journal object for a JournalID; whatever it returns goes to
        /// DetailJournalView.AssignValues, and with no handler attached, null is passed.
        /// </summary>
        public delegate object FetchJournalObject(object p_obj);
        public event FetchJournalObject OnFetchingJournal = null;

        /// <summary>
        /// The host returns attachment bytes for an ID that the detail view asks for.
        /// </summary>
        public delegate byte[] GetAttachmentData(object SelectedAttachmentID);
        public event GetAttachmentData EventGetSelectedAttachmentData = null;

        internal delegate void UpdateUI(DataRow p_obj);
        #endregion

        #region User Events
        private void dataGridView_MailItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            String METHOD_NAME = "dataGridView_MailItems_CellClick";
            try
            {
                // Header clicks report RowIndex -1 and have no data cell to read.
                if (e.RowIndex < 0)
                    return;
                // The cast throws if the cell does not hold a JournalID; that exception is caught
                // and logged, and no detail view is shown.
                JournalID journalID = (JournalID)dataGridView_MailItems["JournalID", e.RowIndex].Value;
                showDetailJournal(journalID);
            }
            catch (Exception exp)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, exp);
            }
        }

        #region Deatail Journal User Events
        /// <summary>
        /// Forwards the detail view's request to the host and returns null when no handler is
        /// attached or the handler throws.
        /// </summary>
        private byte[] m_objDetailJournal_EventGetSelectedAttachmentData(object SelectedAttachmentID)
        {
            String METHOD_NAME = "m_objDetailJournal_EventGetSelectedAttachmentData";
            try
            {
                if (EventGetSelectedAttachmentData != null)
                    return EventGetSelectedAttachmentData(SelectedAttachmentID);
            }
            catch (Exception exp)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, exp);
            }
            return null;
        }
        #endregion Deatail Journal User Events

        #endregion User Events

        #region Methods
        #region Init
        private void Init()
        {
            String METHOD_NAME = "Init";
            try
            {
                // The presenter must exist before SetVirtualDataSource, which binds to its
                // JournalDT.
                m_objJournalPresenter = new JournalPresenter();

                // Columns are added before addCheckBox, because addCheckBox measures the header of
                // column 0.
                CreateColumnforGridView();

                // Add the checkbox to browse all/selected messages
                ckBox = new CheckBox();
                addCheckBox();

                // In virtual mode the grid reads rows from JournalDT, so rows the presenter adds
                // later show up once UpdateSysGridView is called.
                dataGridView_MailItems.SetVirtualDataSource(m_objJournalPresenter.JournalDT);
            }
            catch (Exception exp)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, exp);
            }
        }
        #endregion Init

        #region CreateColumnforGridView
        private void CreateColumnforGridView()
        {
            String METHOD_NAME = "AddColumnToGridView";

            try
            {
                // Column order matters: CHECKITEM must be index 0 for the header checkbox, and
                // IsAttachment index 1 for the header image. The third argument is false only for
                // JournalID.
                DataStore.AddColumnsToDataGridView("CHECKITEM", "", true, ColumnType.Checkbox, ref dataGridView_MailItems);
                DataStore.AddColumnsToDataGridView("IsAttachment", "", true, ColumnType.Image, ref dataGridView_MailItems);
                DataStore.AddColumnsToDataGridView("EntryType", ResourceFetcher.JournalGridColDispNames.ENTRYTYPE, true, ColumnType.TextBox, ref dataGridView_MailItems);
                DataStore.AddColumnsToDataGridView("Subject", ResourceFetcher.JournalGridColDispNames.SUBJECT, true, ColumnType.TextBox, ref dataGridView_MailItems);
                DataStore.AddColumnsToDataGridView("StartDate", ResourceFetcher.JournalGridColDispNames.START, true, ColumnType.TextBox, ref dataGridView_MailItems);
                DataStore.AddColumnsToDataGridView("Duration", ResourceFetcher.JournalGridColDispNames.DURATION, true, ColumnType.TextBox, ref dataGridView_MailItems);

                DataStore.AddColumnsToDataGridView("Company", ResourceFetcher.JournalGridColDispNames.COMPANY, true, ColumnType.TextBox, ref dataGridView_MailItems);
                DataStore.AddColumnsToDataGridView("Contact", ResourceFetcher.JournalGridColDispNames.CONTACTNAME, true, ColumnType.TextBox, ref dataGridView_MailItems);
                DataStore.AddColumnsToDataGridView("Category", ResourceFetcher.JournalGridColDispNames.CATEGORY, true, ColumnType.TextBox, ref dataGridView_MailItems);
                DataStore.AddColumnsToDataGridView("JournalID", ResourceFetcher.JournalGridColDispNames.JOURNALID, false, ColumnType.TextBox, ref dataGridView_MailItems);

                // Both narrow columns are fixed at 17 pixels, room for the 18-pixel checkbox or a
                // small icon.
                dataGridView_MailItems.Columns["CHECKITEM"].Width = 17;
                dataGridView_MailItems.Columns["CHECKITEM"].Resizable = DataGridViewTriState.False;
                dataGridView_MailItems.Columns["IsAttachment"].Width = 17;
                dataGridView_MailItems.Columns["IsAttachment"].Resizable = DataGridViewTriState.False;

                dataGridView_MailItems.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;

                // Index 1 is the IsAttachment column, and Attachment is a key named in the
                // designer's image list.
                DataStore.AddImageToDataGridViewColumnHeader(1, journalImageList.Images["Attachment"], ref dataGridView_MailItems);
            }
            catch (Exception exp)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, exp);
            }
        }
        #endregion

        #region AddJournal
        /// <summary>
        /// The presenter gets the image list, with its Attachment and Empty keys, along with the
        /// item; the grid is updated inside the same lock so no other AddJournal interleaves.
        /// </summary>
        public void AddJournal(JournalItem journalObj)
        {
            String METHOD_NAME = "AddJournal";
            try
            {
                lock (ObjLock)
                {
                    m_objJournalPresenter.AddJournal(journalObj, journalImageList);
                    dataGridView_MailItems.UpdateSysGridView();
                }
            }
            catch (Exception exp)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, exp);
            }
            finally
            {
                journalObj = null;
            }
        }
        #endregion AddJournal

        private void addCheckBox()
        {
            try
            {
                // Column 0's header cell rectangle is in grid client coordinates; for a header at
                // (0,0) the checkbox lands at (8,2). If the cell is not displayed, the rectangle
                // is empty and the checkbox still lands at (8,2).
                Rectangle ckBoxHeader = dataGridView_MailItems.GetCellDisplayRectangle(0, -1, true);
                ckBox.Size = new System.Drawing.Size(18, 18);
                ckBox.BackColor = Color.Transparent;
                ckBox.Location = ckBoxHeader.Location;
                ckBox.Location = new System.Drawing.Point(ckBoxHeader.Location.X + 8, ckBoxHeader.Location.Y + 2);
                // Adding the checkbox to the grid's own Controls makes it draw over the header
                // cell.
                dataGridView_MailItems.Controls.Add(ckBox);
            }
            catch (Exception exp)
            {
                MainUserControl.LogError(CLASS_NAME, "addCheckBox", exp);
            }
        }

        #region showDetailJournal
        private void showDetailJournal(JournalID journalID)
        {
            String METHOD_NAME = "showDetailJournal";
            object eventJournalValue = null;
            try
            {
                // Without a handler, eventJournalValue stays null and AssignValues receives null.
                if (OnFetchingJournal != null) eventJournalValue = OnFetchingJournal(journalID);

                // The view is built once and reused for later clicks; Panel2 is cleared only on
                // that first creation.
                if (m_objDetailJournal == null)
                {
                    m_objDetailJournal = new SysPreviewControls.UserControls.Journal.DetailJournalView();
                    m_objDetailJournal.Dock = DockStyle.Fill;
                    // Fire when need to be shown 
                    m_objDetailJournal.EventGetSelectedAttachmentData += new SysPreviewControls.UserControls.Journal.DetailJournalView.GetAttachmentData(m_objDetailJournal_EventGetSelectedAttachmentData);

                    splitContainer2.Panel2.Controls.Clear();
                    splitContainer2.Panel2.Controls.Add(m_objDetailJournal);
                }

                // Every click reassigns the values on the same view instance.
                m_objDetailJournal.AssignValues(eventJournalValue);
            }
            catch (Exception exp)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, exp);
            }
            finally
            {
                eventJournalValue = null;
            }
        }
        #endregion showDetailJournal

        #region initialiseLoacalString
        /// <summary>
        /// Reapplies header texts from ResourceFetcher. The names used here must match those in
        /// CreateColumnforGridView, or the lookup yields null and the resulting exception is
        /// logged.
        /// </summary>
        private void initialiseLoacalString()
        {
            String METHOD_NAME = "initialiseLoacalString";
            try
            {
                lblJournalName.Text = ResourceFetcher.JournalOtherProperty.JOURNAL_LABEL;

                // Set Grid Headers
                dataGridView_MailItems.Columns["CHECKITEM"].HeaderText = ResourceFetcher.JournalGridColDispNames.CHECKITEM;
                dataGridView_MailItems.Columns["IsAttachment"].HeaderText = ResourceFetcher.JournalGridColDispNames.ISATTACH;
                dataGridView_MailItems.Columns["EntryType"].HeaderText = ResourceFetcher.JournalGridColDispNames.ENTRYTYPE;
                dataGridView_MailItems.Columns["Subject"].HeaderText = ResourceFetcher.JournalGridColDispNames.SUBJECT;
                dataGridView_MailItems.Columns["StartDate"].HeaderText = ResourceFetcher.JournalGridColDispNames.START;
                dataGridView_MailItems.Columns["Duration"].HeaderText = ResourceFetcher.JournalGridColDispNames.DURATION;

                dataGridView_MailItems.Columns["Company"].HeaderText = ResourceFetcher.JournalGridColDispNames.COMPANY;
                dataGridView_MailItems.Columns["Contact"].HeaderText = ResourceFetcher.JournalGridColDispNames.CONTACTNAME;
                dataGridView_MailItems.Columns["Category"].HeaderText = ResourceFetcher.JournalGridColDispNames.CATEGORY;
                dataGridView_MailItems.Columns["JournalID"].HeaderText = ResourceFetcher.JournalGridColDispNames.JOURNALID;
            }
            catch (Exception exp)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, exp);
            }
        }
        #endregion initialiseLoacalString

        #region ChangeLanguage
        public void ChangeLanguage(String p_strLanguage)
        {
            String METHOD_NAME = "ChangeLanguage";
            try
            {
                // Set first, so the resource lookups in initialiseLoacalString and in the detail
                // view use the new language.
                ResourceMapper.SelectedLanguage = p_strLanguage;
                initialiseLoacalString();
                if (m_objDetailJournal != null)
                    m_objDetailJournal.ChangeLanguage();
            }
            catch (Exception exp)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, exp);
            }
        }
        #endregion ChangeLanguage

        #region RefreshGrid
        /// <summary>
        /// Only repaints the grid; rows added through the presenter are picked up by
        /// UpdateSysGridView in AddJournal.
        /// </summary>
        internal void RefreshGrid()
        {
            String METHOD_NAME = "RefreshGrid";
            try
            {
                dataGridView_MailItems.Refresh();
            }
            catch (Exception exp)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, exp);
            }
        }
        #endregion RefreshGrid

        #endregion Methods
    }
}
