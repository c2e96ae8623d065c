/*
 * Shows a message's folder path as a single chain of nested tree nodes, one node per folder level.
 * LoadViewDetails turns the incoming object into a string and splits it on backslashes. It hands
 * the parts to AddAllNodesToTreeView, which clears the tree and builds the chain on the UI thread.
 * ResetControl clears the nodes between items. Every node uses image index 0 from an image list
 * loaded from the control's resources, and errors are logged instead of thrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalneVan.Tools.SysTreeView;
using GalneVan.Widgets.BriroNex.TabPages.Presenter;

namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    public class HierarchicalView : ViewUserControl
    {
        private TableLayoutPanel tblBase;
        private GalneVan.Tools.SysTreeView.SysTreeView trvFolderHierarchy;
        private ImageList imageListTreeView;
        /// <summary>
        /// This is not const because the constructor replaces it with the runtime type name, so log
        /// entries from a derived class carry that class's name.
        /// </summary>
        private string CLASS_NAME = "HierarchicalView";
        private IContainer components = null;

        #region Constructor
        public HierarchicalView()
        {
            try
            {
                //Initial value for this Class
                CLASS_NAME = Convert.ToString(this.GetType().Name);

                InitializeComponent();
                // Docks to fill its parent, so the designer size of 293 by 303 is overridden.
                this.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }
        #endregion

        #region Presenter Methods

        /// <summary>
        /// Create corresponding presenter and assign it to ObjViewPresenter.
        /// </summary>
        protected override void createPresenter()
        {
            try
            {
                this.ObjViewPresenter = new HierarchicalViewPresenter();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "createPresenter", ex);
            }
        }


        /// <summary>
        /// Load View Detials in TreeView
        /// </summary>
        /// <returns></returns>
        internal override bool LoadViewDetails(object p_viewDetails)
        {
            bool _Return = false;
            string _MessageFolderPath = string.Empty;
            string[] _FolderStructure = null;
            string[] _SplitSeperator = new[] { "\\" };
            try
            {
                SetNoPreviewImage();//Load hardcoded image and set it for preview window
                // Convert.ToString turns a null argument into an empty string, so a missing path
                // reaches the tree as one node with empty text.
                _MessageFolderPath = Convert.ToString(p_viewDetails);
                //Split Folder Path and find all nodes need to be added in Tree view
                if (_MessageFolderPath.Contains("\\"))
                {
                    // Empty parts are dropped, so leading, trailing or doubled separators add no
                    // blank levels; for example "\\Mailbox\\Inbox\\Projects" gives Mailbox, Inbox
                    // and Projects. A path made only of backslashes gives an empty array, and
                    // reading its first element in AddAllNodesToTreeView throws and is logged.
                    _FolderStructure = _MessageFolderPath.Split(_SplitSeperator, StringSplitOptions.RemoveEmptyEntries);
                }
                else
                {
                    // Without a separator, the whole path becomes the only root node.
                    _SplitSeperator = new[] { _MessageFolderPath };
                    _FolderStructure = _SplitSeperator;
                }

                //Add all Nodes in Tree View
                _Return = AddAllNodesToTreeView(_FolderStructure);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "LoadViewDetails", ex);
            }
            return _Return;
        }


        /// <summary>
        /// Clear older treeview
        /// </summary>
        internal override void ResetControl()
        {
            try
            {
                //clear old nodes 
                this.trvFolderHierarchy.Nodes.Clear();

                base.ResetControl();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ResetControl", ex);
            }
        }

        #endregion


        #region Methods for Tree View
        /// <summary>
        /// This delegate matches AddAllNodesToTreeView's signature so the method can pass itself to
        /// Invoke.
        /// </summary>
        private delegate bool UpdateTreeNode(string[] p_FolderStructure);

        private bool AddAllNodesToTreeView(string[] p_FolderStructure)
        {
            bool _IsAdded = false;
            TreeNode objRootNode = null;
            TreeNode objChildNode = null;
            try
            {
                if (trvFolderHierarchy.InvokeRequired)
                {
                    // When called off the UI thread, this reruns the method through Invoke on the
                    // thread that owns the tree. Invoke blocks until that call returns, and its
                    // result is passed back.
                    _IsAdded = (bool)Invoke(new UpdateTreeNode(AddAllNodesToTreeView), new object[] { p_FolderStructure });
                }
                else
                {
                    //clear old nodes 
                    if (trvFolderHierarchy.Nodes.Count > 0)
                    {
                        trvFolderHierarchy.Nodes.Clear();
                    }

                    // The first path part becomes the only root; Nodes.Add uses the part as both
                    // key and text, with 0 as the image index.
                    objRootNode = trvFolderHierarchy.Nodes.Add(p_FolderStructure[0], p_FolderStructure[0], 0);

                    if (p_FolderStructure.Length > 1)
                    {
                        //Root node is already added so start for loop from index number 1
                        for (int i = 1; i < p_FolderStructure.Length; i++)
                        {
                            try
                            {
                                // Each new node becomes the parent of the next, so Mailbox, Inbox
                                // and Projects nest three deep rather than sitting side by side.
                                // If adding one level throws, it is logged and later parts go
                                // under the last node that was added.
                                objChildNode = objRootNode.Nodes.Add(p_FolderStructure[i], p_FolderStructure[i], 0);
                                objRootNode = objChildNode;
                            }
                            catch (Exception ex)
                            {
                                MainUserControl.LogError(CLASS_NAME, "AddAllNodesToTreeView[For Loop]", ex);
                            }
                        }
                    }

                    //Expand all tree View
                    trvFolderHierarchy.ExpandAll();
                    // This is set only after the whole chain is built and expanded; if an
                    // exception leaves the build unfinished, the result stays false.
                    _IsAdded = true;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "AddAllNodesToTreeView", ex);
            }
            return _IsAdded;
        }
        #endregion

        #region Dispose and Dispose Members Methods

        protected void DisposeMembers()
        {
            try
            {
                if (imageListTreeView != null)
                    imageListTreeView.Dispose();

                if (trvFolderHierarchy != null)
                    trvFolderHierarchy.Dispose();

                if (tblBase != null)
                    tblBase.Dispose();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", ex);
            }
        }

        /// <summary>
        /// DisposeMembers runs on both the disposing and finalizer paths, and its errors are logged
        /// so base.Dispose still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            try
            {
                if (disposing)
                    DisposeMembers();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "  Dispose", ex);
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HierarchicalView));
            this.tblBase = new TableLayoutPanel();
            this.trvFolderHierarchy = new GalneVan.Tools.SysTreeView.SysTreeView();
            this.imageListTreeView = new ImageList(this.components);
            this.tblBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblBase
            // 
            this.tblBase.ColumnCount = 1;
            this.tblBase.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblBase.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tblBase.Controls.Add(this.trvFolderHierarchy, 0, 0);
            this.tblBase.Dock = DockStyle.Fill;
            this.tblBase.Location = new Point(0, 0);
            this.tblBase.Margin = new Padding(0);
            this.tblBase.Name = "tblBase";
            this.tblBase.RowCount = 1;
            this.tblBase.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblBase.RowStyles.Add(new RowStyle(SizeType.Absolute, 303F));
            this.tblBase.Size = new Size(293, 303);
            this.tblBase.TabIndex = 0;
            // 
            // trvFolderHierarchy
            // 
            this.trvFolderHierarchy.Dock = DockStyle.Fill;
            this.trvFolderHierarchy.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.trvFolderHierarchy.ImageIndex = 0;
            this.trvFolderHierarchy.ImageList = this.imageListTreeView;
            this.trvFolderHierarchy.Location = new Point(0, 0);
            this.trvFolderHierarchy.Margin = new Padding(0);
            this.trvFolderHierarchy.Name = "trvFolderHierarchy";
            this.trvFolderHierarchy.SelectedImageIndex = 0;
            this.trvFolderHierarchy.ShowLines = false;
            this.trvFolderHierarchy.ShowNodeToolTips = true;
            this.trvFolderHierarchy.Size = new Size(293, 303);
            this.trvFolderHierarchy.TabIndex = 0;
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ImageStream = ((ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
            this.imageListTreeView.TransparentColor = Color.Transparent;
            this.imageListTreeView.Images.SetKeyName(0, "Folder2.ico");
            this.imageListTreeView.Images.SetKeyName(1, "Open.ico");
            // 
            // HierarchicalView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tblBase);
            this.Name = "HierarchicalView";
            this.Size = new Size(293, 303);
            this.tblBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
