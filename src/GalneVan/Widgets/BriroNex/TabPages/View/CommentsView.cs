/*
 * Shows one item's comments in an editable rich text box above a bottom bar holding a Save button.
 * LoadViewDetails fills and shows the box, and ResetControl clears and hides it, so the two run as
 * a pair each time the previewed item changes. Saving raises OnSubmitComments with the text, or
 * shows an alert when the box is empty. The view also passes the presenter's OnGetComments request
 * on to its own OnGetComments event; RegisterEvents_Presenter wires this up against the presenter
 * made in createPresenter. Every method catches its own exceptions and logs them through
 * MainUserControl.LogError under CLASS_NAME.
 */
using System;
using System.Windows.Forms;
using PrinoVex.Gadgets;
using System.ComponentModel;
using System.Drawing;

namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    public class CommentsView : ViewUserControl
    {
        #region Datamembers

        private IContainer components = null;

        /// <summary>
        /// Starts as a literal and is replaced in the constructor by the runtime type name, which
        /// keys both the error log entries and the resource lookup in OnLanguageChanged.
        /// </summary>
        private string CLASS_NAME = "CommentsView";

        #endregion Datamembers

        #region Constructors/Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public CommentsView()
        {
            try
            {
                CLASS_NAME = Convert.ToString(this.GetType().Name);
                // If InitializeComponent throws, the exception is logged and the control is still
                // constructed, so child control fields can be null; ResetControl checks two of
                // them before use.
                InitializeComponent();
                // Fill docking is set after the designer code, so it overrides the designer's
                // layout and the view fills its parent.
                this.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "" + "Constructor", ex);
            }
        }

        /// <summary>
        /// Dispose method to clean the resources used by this form.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            try
            {
                // Runs whether or not disposing is true, and any error in it is logged so
                // base.Dispose is still reached.
                if (disposing)
                    DisposeMembers();

            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "" + "  Dispose", ex);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This function is used to create Presenter of "this" view.
        /// Creates object of CommentsViewPresenter and set in ObjViewPresenter.
        /// </summary>
        protected override void createPresenter()
        {
            try
            {
                // RegisterEvents_Presenter casts ObjViewPresenter to CommentsViewPresenter, so the
                // type created here must be that class or derive from it.
                ObjViewPresenter = new Presenter.CommentsViewPresenter();

            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "" + "createPresenter", ex);
            }
        }

        #endregion Constructors/Destructor

        #region Virtual Overriden Methods

        /// <summary>
        /// This function is used to load/show the comments
        /// </summary>
        /// <param name="p_viewDetails"></param>
        /// <returns></returns>
        internal override bool LoadViewDetails(object p_viewDetails)
        {
            // Stays false unless every step succeeds, so a caller sees false whenever an exception
            // was logged.
            bool bReturn = false;
            string strComments = string.Empty;
            try
            {

                SetNoPreviewImage();           //Set the Bacground words as "No Item to Preview"

                // Convert.ToString turns a null argument into an empty string, so null details
                // clear the box instead of throwing.
                strComments = Convert.ToString(p_viewDetails);

                // ResetControl hides these three controls, so they must be shown again here before
                // text is set.
                this.tableLayoutPanel_Main.Visible = true;
                this.panel_Bottom.Visible = true;
                this.m_richTextBoxComments.Visible = true;

                // Both branches leave the box holding exactly strComments: "Checked" shows as it
                // is, and an empty string clears text left by a previous item.
                if (!string.IsNullOrEmpty(strComments))
                {
                    m_richTextBoxComments.Text = strComments;
                }
                else
                {
                    m_richTextBoxComments.Text = string.Empty;
                }

                bReturn = true;
            }
            catch (Exception exp)
            {
                MainUserControl.LogError(CLASS_NAME, "" + "LoadViewDetails", exp);
            }
            finally
            {
                p_viewDetails = null;
                strComments = null;
            }
            return bReturn;
        }

        /// <summary>
        /// This function is used to reset the class member & various rendering controls.
        /// </summary>
        internal override void ResetControl()
        {

            try
            {
                // Clears and hides the box, the bottom bar and the table, which reverses what
                // LoadViewDetails shows, before the base reset runs.
                if (null != this.m_richTextBoxComments)
                {
                    this.m_richTextBoxComments.Text = string.Empty;
                    this.m_richTextBoxComments.Visible = false;
                }

                if (null != this.panel_Bottom)
                {
                    this.panel_Bottom.Visible = false;
                }

                this.tableLayoutPanel_Main.Visible = false;

                base.ResetControl();
            }
            catch (Exception exc)
            {
                MainUserControl.LogError(CLASS_NAME, "" + "ResetControl", exc);
            }
        }

        /// <summary>
        /// This function is used to register all the events of the Presenter on inside this class.
        /// Infact events should be registered and UNregistered inside the gettor & settor of Presenter.
        /// </summary>
        protected override void RegisterEvents_Presenter(bool p_register)
        {
            try
            {
                // The base registration runs first for both subscribing and unsubscribing; removal
                // matches the earlier addition because C# delegates compare by target and method
                // even when a new delegate instance is built.
                base.RegisterEvents_Presenter(p_register);
                if (p_register)
                {
                    (this.ObjViewPresenter as global::GalneVan.Widgets.BriroNex.TabPages.Presenter.CommentsViewPresenter).OnGetComments += new Presenter.CommentsViewPresenter.GetComments(CommentsView_OnGetComments);
                }
                else
                {
                    (this.ObjViewPresenter as global::GalneVan.Widgets.BriroNex.TabPages.Presenter.CommentsViewPresenter).OnGetComments -= new Presenter.CommentsViewPresenter.GetComments(CommentsView_OnGetComments);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "" + "RegisterEvents_Presenter", ex);
            }
        }

        /// <summary>
        /// This is to ReFill the local strings from resources specific to the Language selected
        /// </summary>
        internal override void OnLanguageChanged()
        {
            string strControlName = string.Empty;
            try
            {
                //Add the code to set localised strings dynamically
                strControlName = CLASS_NAME + "_" + this.btnSubmit.Name;
                // The key is the class name, an underscore and the button name, upper-cased:
                // "CommentsView" and "btnSubmit" give "COMMENTSVIEW_BTNSUBMIT". On an exception
                // the button keeps its previous text.
                this.btnSubmit.Text = ResourceFetcher.GetStringValue(strControlName.ToUpper());
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "" + "OnLanguageChanged", ex);
            }
            finally
            {
                strControlName = null;
            }
        }

        #endregion Virtual Overriden Methods

        #region Events

        /// <summary>
        /// This delegate will be called to get the comments
        /// </summary>
        /// <returns></returns>
        public delegate string GetComments();

        /// <summary>
        /// Raised when the presenter asks for the comments; the handler below passes the result
        /// back to the presenter.
        /// </summary>
        public event GetComments OnGetComments;

        /// <summary>
        /// This delegate will be called when clicking the Submit button
        /// </summary>
        /// <param name="p_strComment"></param>
        public delegate void SubmitComments(string p_strComment);

        /// <summary>
        /// Raised by the Save button with the box's text; never raised for empty text.
        /// </summary>
        public event SubmitComments OnSubmitComments;

        #endregion Events

        #region Delegate Subscription

        /// <summary>
        /// This is to fetch the comments
        /// </summary>
        /// <returns></returns>
        private string CommentsView_OnGetComments()
        {
            try
            {
                // With several subscribers, the value from the last one invoked is returned; with
                // none, or on an exception, the presenter gets null.
                if (null != OnGetComments) return OnGetComments();
            }
            catch (Exception exc)
            {
                MainUserControl.LogError(CLASS_NAME, "" + "CommentsView_OnGetComments", exc);
            }
            return null;

        }

        #endregion Delegate Subscription

        #region Control Events

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an empty box is rejected: text made only of spaces or line breaks passes
                // IsNullOrEmpty and is submitted.
                if (string.IsNullOrEmpty(this.m_richTextBoxComments.Text))
                {
                    Util.ShowAlert(MessageClass.CompanyName, MessageClass.ProductName, ResourceFetcher.UTIL_MSG.UTIL_MSG_PLEASE_ADD_COMMENTS, PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.Information);
                    // Returning here keeps OnSubmitComments from firing after the alert.
                    return;
                }

                // With no subscriber, the click does nothing beyond the empty check.
                if (null != OnSubmitComments) OnSubmitComments(this.m_richTextBoxComments.Text);
            }
            catch (Exception exc)
            {
                MainUserControl.LogError(CLASS_NAME, "" + "btnSubmit_Click", exc);
            }
        }

        #endregion

        #region Protected Methods

        protected void DisposeMembers()
        {

            try
            {
                // Only the rich text box is disposed here; the other child controls are left to
                // the base class's disposal of its child controls.
                if (m_richTextBoxComments != null) m_richTextBoxComments.Dispose();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "" + "  DisposeMembers", ex);
            }
        }

        #endregion Protected Methods

        #region Component Designer generated code

        /// <summary>
        /// Builds a one-column, two-row table: row 0 takes all remaining height for the comments
        /// box, and row 1 is fixed at 33 pixels for the bottom panel, whose Save button is anchored
        /// to the right edge. Layout is suspended while controls are added and resumed at the end
        /// without forcing a layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CommentsView));
            this.tableLayoutPanel_Main = new TableLayoutPanel();
            this.m_richTextBoxComments = new RichTextBox();
            this.panel_Bottom = new Panel();
            this.btnSubmit = new Button();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.ColumnCount = 1;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.m_richTextBoxComments, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Bottom, 0, 1);
            this.tableLayoutPanel_Main.Dock = DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new Point(0, 0);
            this.tableLayoutPanel_Main.Margin = new Padding(0);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 2;
            this.tableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            this.tableLayoutPanel_Main.Size = new Size(150, 150);
            this.tableLayoutPanel_Main.TabIndex = 1;
            // 
            // m_richTextBoxComments
            // 
            this.m_richTextBoxComments.BorderStyle = BorderStyle.None;
            this.m_richTextBoxComments.Dock = DockStyle.Fill;
            this.m_richTextBoxComments.Location = new Point(0, 0);
            this.m_richTextBoxComments.Margin = new Padding(0);
            this.m_richTextBoxComments.Name = "m_richTextBoxComments";
            this.m_richTextBoxComments.Size = new Size(150, 117);
            this.m_richTextBoxComments.TabIndex = 0;
            this.m_richTextBoxComments.Text = "";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackgroundImage = ((Image)(resources.GetObject("panel_Bottom.BackgroundImage")));
            this.panel_Bottom.Controls.Add(this.btnSubmit);
            this.panel_Bottom.Dock = DockStyle.Fill;
            this.panel_Bottom.Location = new Point(0, 117);
            this.panel_Bottom.Margin = new Padding(0);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new Size(150, 33);
            this.panel_Bottom.TabIndex = 1;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = AnchorStyles.Right;
            this.btnSubmit.FlatStyle = FlatStyle.Flat;
            this.btnSubmit.ForeColor = Color.MidnightBlue;
            this.btnSubmit.Location = new Point(70, 4);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(75, 23);
            this.btnSubmit.TabIndex = 0;
            this.btnSubmit.Text = "Save";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            // 
            // CommentsView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(190, 218, 255);
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Margin = new Padding(0);
            this.Name = "CommentsView";
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Created only in InitializeComponent; LoadViewDetails and ResetControl switch the
        /// visibility of this table, the box and the bottom panel.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel_Main;
        private RichTextBox m_richTextBoxComments;
        private Panel panel_Bottom;
        private Button btnSubmit;
    }
}
