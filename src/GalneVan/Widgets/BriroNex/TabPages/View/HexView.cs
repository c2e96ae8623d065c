/*
 * The hex tab: shows the bytes of a file in a SysHexEditor. Its presenter hands it the path of the
 * file (the mail written as an EML file, or an attachment written to the preview folder);
 * LoadViewDetails reads the file and shows it, and ResetControl empties and hides the editor.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GalneVan.Widgets.BriroNex.TabPages.Presenter;

namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    public class HexView : ViewUserControl
    {
        #region Variables

        private string CLASS_NAME = "HexView";
        private SysHexEditor m_hexEditor;

        #endregion

        #region Constructor

        public HexView()
        {
            try
            {
                CLASS_NAME = Convert.ToString(this.GetType().Name);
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
            this.m_hexEditor = new SysHexEditor();
            this.SuspendLayout();
            this.m_hexEditor.Dock = DockStyle.Fill;
            this.m_hexEditor.Margin = new Padding(0);
            this.m_hexEditor.Name = "m_hexEditor";
            this.m_hexEditor.Visible = false;
            this.BackColor = System.Drawing.Color.FromArgb(190, 218, 255);
            this.Controls.Add(this.m_hexEditor);
            this.Name = "HexView";
            this.ResumeLayout(false);
        }

        #endregion

        #region ViewUserControl Members

        protected override void createPresenter()
        {
            try
            {
                this.ObjViewPresenter = new HexViewPresenter();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "createPresenter", ex);
            }
        }

        /// <summary>
        /// Shows the bytes of the file whose path it is given; returns false when there is no such
        /// file.
        /// </summary>
        internal override bool LoadViewDetails(object p_viewDetails)
        {
            bool bLoaded = false;
            string strFilePath = null;
            try
            {
                SetNoPreviewImage();
                m_hexEditor.Visible = false;
                strFilePath = Convert.ToString(p_viewDetails);
                if (string.IsNullOrEmpty(strFilePath) || !File.Exists(strFilePath))
                    return bLoaded;
                m_hexEditor.Data = File.ReadAllBytes(strFilePath);
                m_hexEditor.Visible = true;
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

        internal override void ResetControl()
        {
            try
            {
                m_hexEditor.Visible = false;
                m_hexEditor.Data = null;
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
