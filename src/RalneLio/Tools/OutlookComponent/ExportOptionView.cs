using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalneVan.Tools.SysForm;

namespace RalneLio.Tools.OutlookComponent
{
    /// <summary>
    /// Class: ExportOptionView
    /// Description: This Class is used to display Export Options for both Mail Explorer and File Explorer
    /// </summary>
    public partial class ExportOptionView : SysForm
    {
        #region <P/I>

        /// <summary>
        /// Name of current class. This is used in Exception logging purpose.
        /// </summary>
        private const string CLASS_NAME = "ExportOptionView";
        /// <summary>
        /// ExportOptionPresenter object
        /// </summary>
        private ExportOptionPresenter m_ExpOptPresenterObj = null;

        /// <summary>
        /// destPath
        /// </summary>
        private string destPath = null;

        /// <summary>
        /// expType
        /// </summary>
        private Common.ExportAs expType;

        /// <summary>
        /// expCanceled
        /// </summary>
        private bool expCanceled = false;

        /// <summary>
        /// nameConv
        /// </summary>
        private Common.NamingConvention nameConv;

        #endregion // </P/I>

        #region <P/>

        /// <summary>
        /// Gets/Sets DestPath
        /// </summary>
        internal string DestPath
        {
            get { return destPath; }
            set { destPath = value; }
        }

        /// <summary>
        /// Gets/Sets ExpType
        /// </summary>
        internal Common.ExportAs ExpType
        {
            get { return expType; }
            set { expType = value; }
        }

        /// <summary>
        /// Gets/Sets ExportCanceled
        /// </summary>
        internal bool ExportCanceled
        {
            get { return expCanceled; }
            // Setting this property, to either true or false, always closes the form. The value
            // must be stored before Close is called so that code running during closing, or after
            // ShowDialog returns, reads the new value.
            set
            {
                expCanceled = value;
                this.Close();
            }
        }

        /// <summary>
        /// Gets/Sets NameConv
        /// </summary>
        internal Common.NamingConvention NameConv
        {
            get { return nameConv; }
            set { nameConv = value; }
        }

        /// <summary>
        /// Whether a naming convention is chosen, and whether the folder tree of a folder export
        /// is shown.
        /// </summary>
        internal bool IsNamingConventionChosen { get { return comboBox_NamConv.SelectedIndex >= 0; } }
        internal bool IsFolderTreeShown { get { return sysPnl_FolderTree.Visible; } }

        /// <summary>
        /// set sysTextBox_DestPath.Text
        /// </summary>
        internal string sysTextBoxText
        {
            set { sysTextBox_DestPath.Text = value; }
        }

        /// <summary>
        /// set sysLabel_Title.Text
        /// </summary>
        internal string sysLabel_TitleText
        {
            set { this.sysLabel_Title.Text = value; }
        }

        /// <summary>
        /// set sysgroupBox_ExportAs.Text
        /// </summary>
        internal string sysgroupBox_ExportAsText
        {
            set { this.sysgroupBox_ExportAs.Text = value; }
        }

        /// <summary>
        /// set sysRadioBtn_PST.Text
        /// </summary>
        internal string sysRadioBtn_PSTText
        {
            set { this.sysRadioBtn_PST.Text = value; }
        }

        /// <summary>
        /// set sysRadioBtn_MSG.Text
        /// </summary>
        internal string sysRadioBtn_MSGText
        {
            set { this.sysRadioBtn_MSG.Text = value; }
        }

        /// <summary>
        /// set sysRadioBtn_EML.Text
        /// </summary>
        internal string sysRadioBtn_EMLText
        {
            set { this.sysRadioBtn_EML.Text = value; }
        }

        /// <summary>
        /// set sysRadioBtn_PDF.Text
        /// </summary>
        internal string sysRadioBtn_PDFText
        {
            set { this.sysRadioBtnPDF.Text = value; }
        }

        /// <summary>
        /// set sysLabel_PSTDescpn.Text
        /// </summary>
        internal string sysLabel_PSTDescpnText
        {
            set { this.sysLabel_PSTDescpn.Text = value; }
        }

        /// <summary>
        /// set sysLabel_MSGDescpn.Text
        /// </summary>
        internal string sysLabel_MSGDescpnText
        {
            set { this.sysLabel_MSGDescpn.Text = value; }
        }

        /// <summary>
        /// set sysLabelEMLDescpn.Text
        /// </summary>
        internal string sysLabelEMLDescpnText
        {
            set { this.sysLabelEMLDescpn.Text = value; }
        }

        /// <summary>
        /// Set sysLabelPDFDecpn
        /// </summary>
        internal string sysLabelPDFDecpnText
        {
            set { this.sysLabelPDFDecpn.Text = value; }
        }

        /// <summary>
        /// Set sysGrpBox_NamConv.Text
        /// </summary>
        internal string sysGrpBox_NamConvText
        {
            set { this.sysGrpBox_NamConv.Text = value; }
        }

        /// <summary>
        /// Set sysGroupBox_Dest.Text
        /// </summary>
        internal string sysGroupBox_DestText
        {
            set { this.sysGroupBox_Dest.Text = value; }
        }

        /// <summary>
        /// Set sysButton_Browse.Text
        /// </summary>
        internal string sysButton_BrowseText
        {
            set { this.sysButton_Browse.Text = value; }
        }

        /// <summary>
        /// Set sysButton_Export.Text
        /// </summary>
        internal string sysButton_ExportText
        {
            set { this.sysButton_Export.Text = value; }
        }

        /// <summary>
        /// Set sysButton_Cancel.Text
        /// </summary>
        internal string sysButton_CancelText
        {
            set { this.sysButton_Cancel.Text = value; }
        }

        /// <summary>
        /// Set sysGrpBox_FolderTree.Text
        /// </summary>
        internal string sysGrpBox_FolderTreeText
        {
            set { this.sysGrpBox_FolderTree.Text = value; }
        }

        #endregion // </P/>

        #region <C/Des>

        /// <summary>
        /// Constructor of ExportOptionView
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ExportOptionView()
        {
            this.InitializeComponent();
            // The logger is stored in a field shared by all SysForm instances, so creating this
            // form replaces the logger any other form was using.
            SysForm.m_objLogFile = new Logger.ExceptionLogger(CLASS_NAME);
            // The presenter is created after InitializeComponent because it receives this view
            // and, through Init, sets the control texts.
            this.m_ExpOptPresenterObj = new ExportOptionPresenter(this);
            // Only the left options column is sized in at start, so the hidden folder tree takes
            // no space until ShowFolderSelTreeView is called.
            Width = this.sysPanel_Body.Width;
            Init();
        }
        #endregion //</C/Des>

        #region <Evt Hdlrs/>

        /// <summary>
        /// Method to initialise members
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Init()
        {
            try
            {
                // This matches the designer, where PST starts checked. That default does not raise
                // CheckedChanged, so ExpType is set here. The naming group also starts disabled to
                // suit PST.
                this.ExpType = Common.ExportAs.PST;
                this.m_ExpOptPresenterObj.InitializeControlTextFromResource();
            }
            catch (Exception p_ExceptionObj)
            {
                SysForm.m_objLogFile.LogError(CLASS_NAME, "Init", p_ExceptionObj);
            }
        }

        /// <summary>
        /// Method to handle SysButton[Export] clicked event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysButton_Export_Click(object sender, EventArgs e)
        {
            try
            {
                // DestPath is copied from the text box only here, just before the presenter runs
                // the export. Text set through sysTextBoxText, for example by Browse, only reaches
                // DestPath when Export is clicked.
                DestPath = this.sysTextBox_DestPath.Text;
                this.m_ExpOptPresenterObj.ExportClicked();
            }
            catch (Exception p_ExceptionObj)
            {
                SysForm.m_objLogFile.LogError(CLASS_NAME, "sysButton_Export_Click", p_ExceptionObj);
            }
        }

        /// <summary>
        /// Method to handle SysButton[Browse] clicked event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysButton_Browse_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_ExpOptPresenterObj.BrowseClicked();
            }
            catch (Exception p_ExceptionObj)
            {
                SysForm.m_objLogFile.LogError(CLASS_NAME, "sysButton_Browse_Click", p_ExceptionObj);
            }
        }

        /// <summary>
        /// Method to handle sysRadioBtn_PST CheckedChanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysRadioBtn_PST_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires for both the button being checked and the button being
                // cleared. Acting only when Checked is true means ExpType is set once per switch,
                // by the newly selected format.
                if (this.sysRadioBtn_PST.Checked)
                {
                    this.ExpType = Common.ExportAs.PST;
                    // PST is the only format that disables the naming pattern, since it writes one
                    // file rather than one file per message. The combo box and its group box are
                    // toggled together so that neither is left enabled alone.
                    this.comboBox_NamConv.Enabled = false;
                    this.sysGrpBox_NamConv.Enabled = false;
                }
            }
            catch (Exception p_ExceptionObj)
            {
                SysForm.m_objLogFile.LogError(CLASS_NAME, "sysRadioBtn_PST_CheckedChanged", p_ExceptionObj);
            }
        }

        /// <summary>
        /// Method to handle sysRadioBtn_MSG CheckedChanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysRadioBtn_MSG_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.sysRadioBtn_MSG.Checked)
                {
                    this.ExpType = Common.ExportAs.MSG;
                    this.comboBox_NamConv.Enabled = true;
                    this.sysGrpBox_NamConv.Enabled = true;
                }
            }
            catch (Exception p_ExceptionObj)
            {
                SysForm.m_objLogFile.LogError(CLASS_NAME, "sysRadioBtn_MSG_CheckedChanged", p_ExceptionObj);
            }
        }

        /// <summary>
        /// Method to handle sysRadioBtn_EML CheckedChanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysRadioBtn_EML_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.sysRadioBtn_EML.Checked)
                {
                    this.ExpType = Common.ExportAs.EML;
                    this.comboBox_NamConv.Enabled = true;
                    this.sysGrpBox_NamConv.Enabled = true;
                }
            }
            catch (Exception p_ExceptionObj)
            {
                SysForm.m_objLogFile.LogError(CLASS_NAME, "sysRadioBtn_EML_CheckedChanged", p_ExceptionObj);
            }
        }

        /// <summary>
        /// Method to handle sysButton_Cancel clicked event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysButton_Cancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_ExpOptPresenterObj.CancelClicked();
            }
            catch (Exception p_ExceptionObj)
            {
                SysForm.m_objLogFile.LogError(CLASS_NAME, "sysButton_Cancel_Click", p_ExceptionObj);
            }

        }

        #endregion //</Evt Hdlrs>

        #region <Supp functions/>

        /// <summary>
        /// Method to check if any nodes are selected for export
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool CheckIfMailsSelectedForExport()
        {
            bool bChecked = false;

            try
            {
                // Each root is checked in turn, and the loop stops at the first root whose subtree
                // has a checked node. If the tree is empty, the result is false.
                foreach (TreeNode item in this.sysTreeView_FolderList.Nodes)
                {
                    if (CheckIfNodeChecked(item))
                    {
                        bChecked = true;
                        break;
                    }
                }
            }
            catch (Exception p_ExceptionObj)
            {
                SysForm.m_objLogFile.LogError(CLASS_NAME, "CheckIfMailsSelectedForExport", p_ExceptionObj);
            }
            return bChecked;
        }

        /// <summary>
        /// Method to add Naming convention items to Comboextlist
        /// </summary>
        /// <param name="p_NameConvLst"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void AddNamingConvToComboBox(List<string> p_NameConvLst)
        {
            try
            {
                for (int iNameConv = 0; iNameConv < p_NameConvLst.Count; iNameConv++)
                {
                    // Items are shown in list order, and the first one becomes the default
                    // selection.
                    this.comboBox_NamConv.Items.Add(p_NameConvLst[iNameConv]);
                }
                // This always selects the first item, which raises SelectedIndexChanged and so
                // sets NameConv. With an empty list, Items[0] throws and the error is logged,
                // leaving NameConv at its default. Items are appended, so calling this twice lists
                // each name twice.
                this.comboBox_NamConv.SelectedItem = Convert.ToString(this.comboBox_NamConv.Items[0]);
            }
            catch (Exception p_ExceptionObj)
            {
                SysForm.m_objLogFile.LogError(CLASS_NAME, "AddNamingConvToComboBox", p_ExceptionObj);
            }
        }

        /// <summary>
        /// Method sho show folder selection tree
        /// </summary>
        /// <param name="p_FolderTree"></param>
        /// <param name="p_ImgLst"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ShowFolderSelTreeView(TreeNodeCollection p_FolderTree, ImageList p_ImgLst)
        {
            try
            {
                // When the folder tree is null the form stays narrow, the tree stays hidden, and
                // CheckIfMailsSelectedForExport returns false because the tree has no nodes.
                if (p_FolderTree != null)
                {
                    this.sysTreeView_FolderList.ImageList = p_ImgLst;
                    this.sysPanel_Body.Dock = DockStyle.Left;
                    // The designer starts the folder panel hidden, and the constructor narrows the
                    // form to the options column alone. The form is widened by the panel's width
                    // before the panel is shown, so the tree gets its 307 pixels beside the
                    // 368-pixel options column, giving a form 675 pixels wide.
                    this.Width = this.sysPanel_Body.Width + this.sysPnl_FolderTree.Width;
                    this.sysPnl_FolderTree.Visible = true;

                    foreach (TreeNode item in p_FolderTree)
                    {
                        // The nodes are cloned because a TreeNode can belong to only one tree at a
                        // time; adding the caller's nodes directly would throw while they are
                        // still attached to their source tree. Checks made here are therefore on
                        // the copies and never reach the caller's nodes, and the copies start
                        // unticked: the ticks of the caller's nodes are not the export's choice.
                        TreeNode objCopy = (TreeNode)item.Clone();
                        UncheckNode(objCopy);
                        this.sysTreeView_FolderList.Nodes.Add(objCopy);
                        // ExpandAll runs once per added root, so the whole tree is expanded again
                        // after each root is added; the final state is a fully expanded tree.
                        this.sysTreeView_FolderList.ExpandAll();
                    }
                }
            }
            catch (Exception p_ExceptionObj)
            {
                SysForm.m_objLogFile.LogError(CLASS_NAME, "ShowFolderSelTreeView", p_ExceptionObj);
            }
        }

        /// <summary>
        /// Clears the tick of the node and of the nodes below it.
        /// </summary>
        private static void UncheckNode(TreeNode p_TreeNode)
        {
            p_TreeNode.Checked = false;
            foreach (TreeNode item in p_TreeNode.Nodes)
            {
                UncheckNode(item);
            }
        }

        /// <summary>
        /// Method to check if a Node is checked or not recursivly
        /// </summary>
        /// <param name="p_TreeNode"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckIfNodeChecked(TreeNode p_TreeNode)
        {
            bool bChecked = false;

            try
            {
                if (p_TreeNode != null)
                {
                    // A node counts as selected if it or any node below it is checked. A checked
                    // parent therefore answers true without looking at its children, and its
                    // children's own check states are not consulted.
                    if (p_TreeNode.Checked)
                    {
                        bChecked = true;
                        return bChecked;
                    }
                    else
                    {
                        if (p_TreeNode.Nodes.Count > 0)
                        {
                            foreach (TreeNode item in p_TreeNode.Nodes)
                            {
                                if (item.Checked)
                                {
                                    bChecked = true;
                                    return bChecked;
                                }
                                else
                                {
                                    // Children with no children of their own are decided by the
                                    // Checked test above, so recursion only goes into nodes that
                                    // have subtrees.
                                    if (item.Nodes.Count > 0)
                                    {
                                        bChecked = CheckIfNodeChecked(item);
                                        if (bChecked)
                                        {
                                            return bChecked;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception p_ExceptionObj)
            {
                SysForm.m_objLogFile.LogError(CLASS_NAME, "CheckIfNodeChecked", p_ExceptionObj);
            }
            return bChecked;
        }

        /// <summary>
        /// Method to handle SelectedIndexChanged event of NamingConv ComboBox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void comboBox_NamConv_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // These strings must match the names the presenter supplies exactly, including
                // case. A name that matches none of them falls through to default and keeps the
                // previous NameConv. SelectedItem being null would throw here, and that error is
                // logged.
                switch (this.comboBox_NamConv.SelectedItem.ToString())
                {
                    case "Subject":
                        this.NameConv = Common.NamingConvention.Subject;
                        break;
                    case "Subject+Date(DD-MM-YYYY)":
                        this.NameConv = Common.NamingConvention.Subject_Date_DD_MM_YYYY;
                        break;
                    case "From+Subject+Date(YYYY-MM-DD)":
                        this.NameConv = Common.NamingConvention.From_Subject_Date_YYYY_MM_DD;
                        break;
                    case "Date(DD-MM-YYYY)+From+Subject":
                        this.NameConv = Common.NamingConvention.Date_DD_MM_YYYY_From_Subject;
                        break;
                    case "Date(YYYY-MM-DD)+From+Subject":
                        this.NameConv = Common.NamingConvention.Date_YYYY_MM_DD_From_Subject;
                        break;
                    case "Date(MM-DD-YYYY)+Subject+From":
                        this.NameConv = Common.NamingConvention.Date_MM_DD_YYYY_Subject_From;
                        break;
                    case "Date(YYYY-MM-DD)+Subject":
                        this.NameConv = Common.NamingConvention.Date_YYYY_MM_DD_Subject;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception p_ExceptionObj)
            {
                SysForm.m_objLogFile.LogError(CLASS_NAME, "comboBox_NamConv_SelectedIndexChanged", p_ExceptionObj);
            }
        }

        /// <summary>
        /// Method to handle sysRadioBtnPDF CheckedChanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysRadioBtnPDF_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.sysRadioBtnPDF.Checked)
                {
                    this.ExpType = Common.ExportAs.PDF;
                    this.comboBox_NamConv.Enabled = true;
                    this.sysGrpBox_NamConv.Enabled = true;
                }
            }
            catch (Exception p_ExceptionObj)
            {
                SysForm.m_objLogFile.LogError(CLASS_NAME, "sysRadioBtnPDF_CheckedChanged", p_ExceptionObj);
            }
        }

        /// <summary>
        /// Method to handle sysTreeView_FolderList_AfterCheck event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysTreeView_FolderList_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // The handler is copied into no local before the call; subscribers must be added
                // on the UI thread for this null check to hold.
                if (evt_TreeViewAfterChk!=null)
                {
                    evt_TreeViewAfterChk(sender, e);
                }
            }
            catch (Exception p_ExceptionObj)
            {
                SysForm.m_objLogFile.LogError(CLASS_NAME, "sysTreeView_FolderList_AfterCheck", p_ExceptionObj);
            }
        }
        #endregion //</Supp functions>
        
        #region <T/>
        /// <summary>
        /// Delegate to handle AfterCheck Event of TreeView
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal delegate void TreeViewAfterChk(Object sender, TreeViewEventArgs e);
        #endregion //</T/>

        #region <Evt/>
        /// <summary>
        /// event to handle AfterCheck Event of TreeView
        /// </summary>
        internal event TreeViewAfterChk evt_TreeViewAfterChk;
        #endregion //</Evt>
    }
}
