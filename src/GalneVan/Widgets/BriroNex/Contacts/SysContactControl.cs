/*
 * Hosts two contact views, a list and a business card view, both built over the presenter's
 * contact table, and shows one of them at a time in the lower row of tblMain. The views start in
 * list mode; the toolstrip menu items and the switch button swap the shown view and raise
 * OnSwitchView with the new mode. Data requests from each child view are relayed to the host
 * through this control's own events, and selection queries go to the list view. The contact table
 * is saved with BinaryFormatter without its image column and rebuilt on load, after which all
 * three holders point at the restored table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelriVel.UI.MailPreview;
using GalneVan.Tools.SysMVPCommon;
using TORTEZA.SysMessagingItems;
using System.Collections;


namespace GalneVan.Widgets.BriroNex.Contacts
{
    public partial class SysContactControl : MVPUserControlView
    {
        #region Member varibale & Delegate Declaration
        /// <summary>
        /// Prefix passed to MainUserControl.LogError so logged errors can be traced to this class.
        /// </summary>
        private const string CLASS_NAME = "SysContactControl";
        /// <summary>
        /// Counts contacts added since the list view was last re-filtered to a folder; AddContact
        /// resets it to zero once it reaches MessageClass.DefaultContactCount.
        /// </summary>
        private int ContactCountToUpdate = 0;
        /// <summary>
        /// Count shown in brackets in the contact label; it stays 0 until
        /// SetContactOfSelectedFolder runs, so the label built at load reads "(0)".
        /// </summary>
        private int CurrentFolderCount = 0;

        /// <summary>
        /// Taken only by AddContact, so concurrent additions cannot interleave the presenter
        /// update, grid refresh and counter change.
        /// </summary>
        private Object ObjLock = new Object();

        /// <summary>
        /// Both views are constructed from the presenter's ContactDT; DeSerializeDT later repoints
        /// them at a new table.
        /// </summary>
        ContactBusinessView m_objBusinessView = null;
        ContactListView m_objListView = null;
        ContactPresenter m_ContactPresenterObj = null;
        /// <summary>
        /// Stored and returned by ContextOption only; SetContextMenuObject assigns the list view's
        /// menu and does not touch this field.
        /// </summary>
        private ContextMenuStrip m_objStrip = null;

        /// <summary>
        /// Handlers supply contact data for the list view; if none is attached, the relay method
        /// returns null.
        /// </summary>
        public delegate Object FetchContactListObject(Object p_obj);
        public event FetchContactListObject OnFetchingListContact;

        public delegate Object FetchContactBusinessObject(Object p_obj);
        public event FetchContactBusinessObject OnFetchingBusinessContact;

        public delegate void OnSwitchingView(Object p_obj);
        public event OnSwitchingView OnSwitchView;

        /// <summary>
        /// Asked for highlight tokens each time ShowDetailContact runs; with no handler the
        /// business view receives null.
        /// </summary>
        public delegate Dictionary<string, HighlightTokens[]> OnGetHighlightTokensDelegate();
        public event OnGetHighlightTokensDelegate OnGetHighlightTokens;

        /// <summary>
        /// Raised when the list view reports a right click, letting the host react without
        /// subscribing to the child view.
        /// </summary>
        public delegate void OnMouseRightCLick();
        public event OnMouseRightCLick e_OnMouseRightCLick;

        #region "Property"

        public ContextMenuStrip ContextOption
        {
            get { return m_objStrip; }
            set { m_objStrip = value; }
        }
        #endregion
        #endregion

        #region public function & events
        #region constructor
        /// <summary>
        /// InitializeComponent must run first because tblMain and AttachmentImageList are created
        /// there. Only the list view is added to tblMain, so it is the starting view; the business
        /// view exists but stays detached until a switch. Any exception is logged and swallowed, so
        /// a partly built control can still be returned.
        /// </summary>
        public SysContactControl()
        {
            string strProcName = CLASS_NAME + "[CTOR] ";

            try
            {
                InitializeComponent();

                //Populate the Prsenter Variable
                m_ContactPresenterObj = new ContactPresenter();

                //UI 1 - Creation & Initilization 
                m_objBusinessView = new ContactBusinessView(m_ContactPresenterObj.ContactDT);
                m_objBusinessView.Dock = DockStyle.Fill;

                m_objListView = new ContactListView(m_ContactPresenterObj.ContactDT);
                m_objListView.Dock = DockStyle.Fill;

                //Asssign the Event Hadler
                m_objBusinessView.OnFetchingContact += new ContactBusinessView.FetchContactObject(m_objBusinessView_OnFetchingContact);

                m_objListView.OnFetchingContact += new ContactListView.FetchContactObject(m_objListView_OnFetchingContact);

                m_objListView.e_OnMouseRightCLick += new ContactListView.OnMouseRightCLick(m_objListView_e_OnMouseRightCLick);

                // Added without a cell position, so the TableLayoutPanel places it in the next
                // free cell, row 1, below the 32-pixel header row that pblSwitchBtn occupies.
                tblMain.Controls.Add(m_objListView);

                // Replaces the toolstrip renderer so the Views dropdown is drawn without a border.
                toolStripViews.Renderer = new MySR();
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, strProcName, e);
            }
        }
      
        /// <summary>
        /// Forwards the list view's right click to this control's subscribers; nothing happens when
        /// none is attached.
        /// </summary>
        void m_objListView_e_OnMouseRightCLick()
        {
            string strProcName = "m_objListView_e_OnMouseRightCLick";

            try
            {
                if (e_OnMouseRightCLick != null)
                    e_OnMouseRightCLick();
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, strProcName, e);
            }
        }
        #endregion

        /// <summary>
        /// Applies localized texts, then reports list mode, which matches the view the constructor
        /// put in place.
        /// </summary>
        private void SysContactControl_Load(object sender, EventArgs e)
        {
            string strProcName = "SysContactControl_Load";
            
            try
            {
                initLocalizationString();
                if (OnSwitchView != null) OnSwitchView(CurrentContactControl.List);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strProcName, ex);
            }
        }

        /// <summary>
        /// Toggles between the two views. The button is set invisible in the designer, so this runs
        /// only once the button is made visible.
        /// </summary>
        private void btnSwitchView_Click(object sender, EventArgs e)
        {
            string strProcName = "btnSwitchView_Click";

            try
            {
                if (tblMain.Controls.Count > 0)
                {
                    // Lookups use each view's type name as the key, so a view is found only if its
                    // Name equals its type name; if neither matches, no view is swapped and no
                    // event is raised.
                    if (tblMain.Controls.ContainsKey(m_objListView.GetType().Name))
                    {
                        //Remove List View
                        tblMain.Controls.RemoveByKey(m_objListView.GetType().Name);

                        //Add Business Cards
                        tblMain.Controls.Add(m_objBusinessView);

                        //Refire evenet
                        if (OnSwitchView != null)
                        {
                            OnSwitchView(CurrentContactControl.Business);
                        }
                    }
                    else if (tblMain.Controls.ContainsKey(m_objBusinessView.GetType().Name))
                    {
                        //Remove Business Card
                        tblMain.Controls.RemoveByKey(m_objBusinessView.GetType().Name);

                        //Add List View
                        tblMain.Controls.Add(m_objListView);
                        //Refire evenet
                        if (OnSwitchView != null)
                        {
                            OnSwitchView(CurrentContactControl.List);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strProcName, ex);
            }
        }

        #region "Localization"
        /// <summary>
        /// Builds the header text as the localized label plus the folder count in brackets, e.g. a
        /// count of 12 gives the label followed by " (12)".
        /// </summary>
        internal void initLocalizationString()
        {
            string strProcName = "initLocalizationString";

            try
            {
                lblContactName.Text = ResourceFetcher.ContactOtherProperty.CONTACT_LABEL + " (" + CurrentFolderCount.ToString() + ")";

                BtnSwitchViews.Text = ResourceFetcher.ContactOtherProperty.CONTACT_VIEWS;
                BusinessCard.Text = ResourceFetcher.ContactOtherProperty.CONTACT_BUSINESS_VIEW;
                ListView.Text = ResourceFetcher.ContactOtherProperty.CONTACT_LIST_VIEW;

                toolTipBtnSwitch.SetToolTip(this.btnSwitchView, ResourceFetcher.ContactOtherProperty.CONTACT_SWITCHBTN_TOOLTIP);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strProcName, ex);
            }
        }
        #endregion

        /// <summary>
        /// Passes the list view's request for contact data on to the host
        /// </summary>
        /// <param name="p_obj"></param>
        /// <returns></returns> 
        private Object m_objListView_OnFetchingContact(object p_obj)
        {
            // Returns null when no host handler is attached or when the handler throws, in which
            // case the exception is logged.
            string strProcName = "m_objListView_OnFetchingContact";
            Object objReturn = null;

            try
            {
                if (OnFetchingListContact != null)
                    objReturn = OnFetchingListContact(p_obj);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strProcName, ex);
            }

            return objReturn;
        }

        /// <summary>
        /// Passes the business card view's request for contact data on to the host
        /// </summary>
        /// <param name="p_obj"></param>
        /// <returns></returns>
        private Object m_objBusinessView_OnFetchingContact(object p_obj)
        {
            // Same relay as the list view's, but through OnFetchingBusinessContact.
            string strProcName = "m_objBusinessView_OnFetchingContact";
            Object objReturn = null;

            try
            {
                if (OnFetchingBusinessContact != null)
                    objReturn = OnFetchingBusinessContact(p_obj);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strProcName, ex);
            }

            return objReturn;
        }
        /// <summary>
        /// Shows the details of a particular Contact Item object in the Business Card View
        /// </summary>
        /// <param name="p_objContactItem"></param>
        public void ShowDetailContact(Object p_objContactItem)
        {
            // No try/catch here, so an exception from the token handler or from the business view
            // reaches the caller.
            Dictionary<string, HighlightTokens[]> highlightTokens = null;
            if (OnGetHighlightTokens != null)
            {
                highlightTokens = OnGetHighlightTokens();
            }
            m_objBusinessView.ShowContactDetail(p_objContactItem, highlightTokens);
            // Clears only the local reference; the business view still receives the same
            // dictionary.
            highlightTokens = null;
        }

        public DataTable GetSelectedContactInDataTable(bool p_isCurrentFolder)
        {
            // Both selection getters log under the same name; on any exception the caller gets
            // null.
            string strProcName = "GetSelectedContacts";
            try
            {
                return m_objListView.GetSelectedContactDT(p_isCurrentFolder);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strProcName, ex);
            }
            return null;
        }

        public ArrayList GetSelectedContactInArrayList(bool p_isCurrentFolder)
        {
            string strProcName = "GetSelectedContacts";
            try
            {
                return m_objListView.GetSelectedContactArrayList(p_isCurrentFolder);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strProcName, ex);
            }
            return null;
        }

        public DataRow GetSelectedRow()
        {
            // Returns the list view's current row, or null if that call throws.
            string strProcName = "GetSelectedRow";
            try
            {
                return m_objListView.Get_Current_Selected_Row();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strProcName, ex);
            }
            return null;
        }
        public void SetContextMenuObject(ContextMenuStrip p_objStrip)
        {
            string strProcName = "SetContextMenuObject";
            try
            {
                // Sets the menu on the list view only; the business view is not given a context
                // menu here.
                m_objListView.Context_RightClick_Menu = p_objStrip;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strProcName, ex);
            }
        }

        #region All GET & SET functions
        /// <summary>
        /// Adds a contact to the contact table and refreshes the list view
        /// </summary>
        /// <param name="contactObj"></param>
        /// <returns></returns>
        public DataRow AddContact(ContactItem contactObj, FolderID p_objFolderID)
        {
            string strProcName = "AddContact";
            DataRow objDataRow = null;
            DataTable objDataTable = null;
            try
            {
                // Inside the lock the presenter appends the contact, builds its attachment icon
                // from AttachmentImageList and returns the new row through the out parameter; the
                // grid is refreshed on every add. With DefaultContactCount of 50, for example,
                // adds 1 to 49 only refresh the grid, and the 50th re-filters the list view to
                // p_objFolderID and resets the counter. The folder count label is not changed
                // here.
                lock (ObjLock)
                {
                    objDataTable = m_ContactPresenterObj.AddContact(contactObj, out objDataRow, AttachmentImageList);
                    m_objListView.UpdateGrid();
                    ++ContactCountToUpdate;
                    if (ContactCountToUpdate >= MessageClass.DefaultContactCount)
                    {
                        ContactCountToUpdate = 0;
                        m_objListView.SetContactOfSelectedFolder(p_objFolderID);
                    }
                }
            }
            catch (Exception ex)
            {
                // If the presenter throws before setting the out parameter, null is returned.
                MainUserControl.LogError(CLASS_NAME, strProcName, ex);
            }
            finally
            {
                objDataTable = null;
            }
            return objDataRow;
        }

        /// <summary>
        /// Shows the contacts of the given folder in both views and updates the contact count label
        /// </summary>
        public void SetContactOfSelectedFolder(string p_strUniqFolderID)
        {
            string strProcName = "SetContactOfSelectedFolder";
            try
            {
                // Both views are filtered to the folder; the list view's count is overwritten, so
                // the label shows the count returned by the business view.
                CurrentFolderCount = m_objListView.SetContactOfSelectedFolder(p_strUniqFolderID);
                CurrentFolderCount = m_objBusinessView.SetContactOfSelectedFolder(p_strUniqFolderID);

                lblContactName.Text = ResourceFetcher.ContactOtherProperty.CONTACT_LABEL + " (" + CurrentFolderCount.ToString() + ")";
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strProcName, ex);
            }
        }

        /// <summary>
        /// To serialize the Datatable to a file so that when the application is Exited it 
        /// can save it in file
        /// </summary>
        /// <param name="p_objFileStrm"></param>
        /// <param name="p_objBinFormatter"></param>
        public void SerializeDT(ref System.IO.FileStream p_objFileStrm, ref System.Runtime.Serialization.Formatters.Binary.BinaryFormatter p_objBinFormatter)
        {
            // Writes nothing when the formatter is null, and does not log that case.
            string strProcName = "SerializeDT";
            DataTable objDt = null;
            try
            {
                if (p_objBinFormatter != null)
                {
                    // Works on a copy so dropping the image column does not remove it from the
                    // live table the views display.
                    objDt = m_ContactPresenterObj.ContactDT.Copy();
                    objDt.Columns.Remove("IsAttachment");
                    p_objBinFormatter.Serialize(p_objFileStrm, objDt);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strProcName, ex);
            }

        }

        /// <summary>
        /// To deserilaze the File that has been serialized earlier when the application was exited
        /// so that it can impot back the DT to the UserControl orf application screen and correct its state
        /// </summary>
        /// <param name="p_objFileStrm"></param>
        /// <param name="p_objBinFormatter"></param>
        public void DeSerializeDT(ref System.IO.FileStream p_objFileStrm, ref System.Runtime.Serialization.Formatters.Binary.BinaryFormatter p_objBinFormatter)
        {
            // Reverses SerializeDT: the stored table must carry a HasAttachment column, from which
            // the image column is rebuilt. A DBNull in HasAttachment makes Convert.ToBoolean
            // throw, so the restore is abandoned, logged, and the current table is kept.
            string strProcName = "DeSerializeDT";
            DataTable objDt = null;
            try
            {
                if (p_objBinFormatter != null)
                {
                    objDt = (DataTable)p_objBinFormatter.Deserialize(p_objFileStrm);
                    if (objDt != null)
                    {
                        // Re-creates the image column dropped on save and moves it back to
                        // position 1.
                        objDt.Columns.Add("IsAttachment", typeof(Image)).SetOrdinal(1);
                        for (int i = 0; i < objDt.Rows.Count; i++)
                        {
                            if (Convert.ToBoolean(objDt.Rows[i]["HasAttachment"]))
                                objDt.Rows[i]["IsAttachment"] = AttachmentImageList.Images["Attachment"];
                            else
                                objDt.Rows[i]["IsAttachment"] = AttachmentImageList.Images["Empty"];
                        }

                        // A copy becomes the presenter's table, and that same instance is given to
                        // both views so all three keep working on one table.
                        m_ContactPresenterObj.ContactDT = objDt.Copy();
                        m_objBusinessView.ContactDataTable = m_ContactPresenterObj.ContactDT;
                        m_objListView.AllContactDataTable = m_ContactPresenterObj.ContactDT;
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strProcName, ex);
            }
            finally
            {
                objDt = null;
            }
        }

        /// <summary>
        /// To change the language of the application at Run time
        /// </summary>
        /// <param name="p_strLanguage"></param>
        public void ChangeLanguage(string p_strLanguage)
        {
            string strProcName = "ChangeLanguage";

            try
            {
                // The selected language is set first because initLocalizationString and both views
                // read their texts through the resource classes afterwards.
                ResourceMapper.SelectedLanguage = p_strLanguage;
                initLocalizationString();
                m_objBusinessView.ChangeLanguage();
                m_objListView.ChangeLanguage(ResourceMapper.SelectedLanguage); ;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strProcName, ex);
            }
        }

        /// <summary>
        /// Checks whether the contact table holds any contact of the given folder
        /// </summary>
        /// <param name="p_strFolderID"></param>
        /// <returns></returns>
        public bool IsFolderIDExistsInDT(string p_strFolderID)
        {
            // Returns false when the table is null or when filtering throws.
            string strProcName = "IsFolderIDExistsInDT";
            bool objBlnReturn = false;

            DataView objDvMsg = null;

            try
            {
                if (null != m_ContactPresenterObj.ContactDT)
                {
                    // Filters the table's shared DefaultView, so this filter stays on that view
                    // after the method returns.
                    objDvMsg = m_ContactPresenterObj.ContactDT.DefaultView;
                    // Single quotes are doubled for the filter syntax, e.g. a'b becomes
                    // FolderIDString= 'a''b'; a null ID becomes an empty string and matches rows
                    // whose FolderIDString is empty.
                    objDvMsg.RowFilter = "FolderIDString= '" + (p_strFolderID ?? string.Empty).Replace("'", "''") + "'";

                    if (objDvMsg.ToTable().Rows.Count > 0)
                        objBlnReturn = true;
                    else
                        objBlnReturn = false;
                }

            }
            catch (Exception ex)
            {
                objBlnReturn = false;
                MainUserControl.LogError(CLASS_NAME, strProcName, ex);
            }

            return objBlnReturn;
        }
        #endregion
        #endregion

        #region events at the user control level
        /// <summary>
        /// Unlike btnSwitchView_Click, this does not check which view is shown; removing an absent
        /// key changes nothing, and OnSwitchView is raised even if the business view was already
        /// displayed.
        /// </summary>
        private void BusinessCard_Click(object sender, EventArgs e)
        {
            string strProcName = "BusinessCard_Click";

            try
            {
                //Remove List View
                tblMain.Controls.RemoveByKey(m_objListView.GetType().Name);

                //Add Business Cards
                tblMain.Controls.Add(m_objBusinessView);

                //Refire evenet
                if (OnSwitchView != null)
                {
                    OnSwitchView(CurrentContactControl.Business);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strProcName, ex);
            }
        }

        /// <summary>
        /// Mirror of BusinessCard_Click: removes the business view by its type name, shows the list
        /// view and reports list mode whatever was shown before.
        /// </summary>
        private void ListView_Click(object sender, EventArgs e)
        {
            string strProcName = "ListView_Click";

            try
            {
                //Remove Business Card
                tblMain.Controls.RemoveByKey(m_objBusinessView.GetType().Name);

                //Add List View
                tblMain.Controls.Add(m_objListView);
                //Refire evenet
                if (OnSwitchView != null)
                {
                    OnSwitchView(CurrentContactControl.List);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strProcName, ex);
            }
        }
        #endregion
    }
    //Class necessary to remove border from toolstrip
    public class MySR : ToolStripSystemRenderer
    {
        public MySR() { }

        /// <summary>
        /// Overriding with an empty body skips border drawing; all other painting stays with the
        /// system renderer.
        /// </summary>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        { }
    }
}
