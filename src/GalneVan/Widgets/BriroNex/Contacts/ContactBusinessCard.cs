/*
 * Shows one contact as a small card: InitValues copies named columns of a DataRow into labels and
 * keeps the row's ContactID, and ClearValues empties them again. Both methods run themselves again
 * on the UI thread through Invoke when called from another thread, so callers may use them from a
 * worker thread. Clicking "More.." passes the stored ContactID to the OnFetchingContact
 * subscribers, and whatever they return is discarded.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TORTEZA.SysMessagingItems;


#endregion

namespace GalneVan.Widgets.BriroNex.Contacts
{
    /// <summary>
    /// Keeps no data beyond the label texts and the ContactID taken from the last row given to
    /// InitValues.
    /// </summary>
    internal class ContactBusinessCard : UserControl
    {
        #region Constant
        // class name for logging purpose
        private const string CLASS_NAME = "ContactBusinessCard";
        #endregion

        #region Controls Declarations

        /// <summary>
        /// Base Table
        /// </summary>
        TableLayoutPanel tblMainBase;
        /// <summary>
        /// Head Panel
        /// </summary>
        Panel pnlHead;
        /// <summary>
        /// Body Panel
        /// </summary>
        Panel pnlBody;
        /// <summary>
        /// Label Name
        /// </summary>
        Label lblHeaderName;
        /// <summary>
        /// Label Work Phone
        /// </summary>
        Label lblPhoneWork;
        /// <summary>
        /// Label Designation
        /// </summary>
        Label lblDesignation;
        /// <summary>
        /// Label Company Name
        /// </summary>
        Label lblCompany;
        /// <summary>
        /// Label Full Name
        /// </summary>
        Label lblFullName;
        /// <summary>
        /// Home Phone
        /// </summary>
        Label lblPhoneHome;
        /// <summary>
        /// Label Mobile Number
        /// </summary>
        Label lblPhoneMobile;
        /// <summary>
        /// Label Email 1
        /// </summary>
        Label lblEmail1;
        /// <summary>
        /// Label Email 3
        /// </summary>
        Label lblEmail3;
        /// <summary>
        /// Label Email 2
        /// </summary>
        Label lblEmail2;
        /// <summary>
        /// More Information
        /// </summary>
        LinkLabel linkBtnMore;
        #endregion

        #region Members
        /// <summary>
        /// Dispose Method
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the child labels and panels are
            // disposed with the control by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactBusinessCard));
            this.tblMainBase = new System.Windows.Forms.TableLayoutPanel();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.lblHeaderName = new System.Windows.Forms.Label();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.linkBtnMore = new System.Windows.Forms.LinkLabel();
            this.lblEmail3 = new System.Windows.Forms.Label();
            this.lblEmail2 = new System.Windows.Forms.Label();
            this.lblEmail1 = new System.Windows.Forms.Label();
            this.lblPhoneHome = new System.Windows.Forms.Label();
            this.lblPhoneMobile = new System.Windows.Forms.Label();
            this.lblPhoneWork = new System.Windows.Forms.Label();
            this.lblDesignation = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblFullName = new System.Windows.Forms.Label();
            this.tblMainBase.SuspendLayout();
            this.pnlHead.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMainBase
            // 
            this.tblMainBase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tblMainBase.BackgroundImage")));
            this.tblMainBase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tblMainBase.ColumnCount = 1;
            this.tblMainBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMainBase.Controls.Add(this.pnlHead, 0, 0);
            this.tblMainBase.Controls.Add(this.pnlBody, 0, 1);
            this.tblMainBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMainBase.Location = new System.Drawing.Point(0, 0);
            this.tblMainBase.Margin = new System.Windows.Forms.Padding(0);
            this.tblMainBase.Name = "tblMainBase";
            this.tblMainBase.RowCount = 2;
            this.tblMainBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblMainBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMainBase.Size = new System.Drawing.Size(250, 160);
            this.tblMainBase.TabIndex = 0;
            // 
            // pnlHead
            // 
            this.pnlHead.BackColor = System.Drawing.Color.Transparent;
            this.pnlHead.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHead.BackgroundImage")));
            this.pnlHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlHead.Controls.Add(this.lblHeaderName);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHead.Location = new System.Drawing.Point(0, 0);
            this.pnlHead.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(250, 20);
            this.pnlHead.TabIndex = 0;
            // 
            // lblHeaderName
            // 
            this.lblHeaderName.AutoSize = true;
            this.lblHeaderName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblHeaderName.Location = new System.Drawing.Point(11, 3);
            this.lblHeaderName.Name = "lblHeaderName";
            this.lblHeaderName.Size = new System.Drawing.Size(0, 13);
            this.lblHeaderName.TabIndex = 0;
            // 
            // pnlBody
            // 
            this.pnlBody.BackColor = System.Drawing.Color.Transparent;
            this.pnlBody.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBody.Controls.Add(this.linkBtnMore);
            this.pnlBody.Controls.Add(this.lblEmail3);
            this.pnlBody.Controls.Add(this.lblEmail2);
            this.pnlBody.Controls.Add(this.lblEmail1);
            this.pnlBody.Controls.Add(this.lblPhoneHome);
            this.pnlBody.Controls.Add(this.lblPhoneMobile);
            this.pnlBody.Controls.Add(this.lblPhoneWork);
            this.pnlBody.Controls.Add(this.lblDesignation);
            this.pnlBody.Controls.Add(this.lblCompany);
            this.pnlBody.Controls.Add(this.lblFullName);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 20);
            this.pnlBody.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(250, 140);
            this.pnlBody.TabIndex = 1;
            // 
            // linkBtnMore
            // 
            this.linkBtnMore.AutoSize = true;
            this.linkBtnMore.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkBtnMore.Location = new System.Drawing.Point(202, 122);
            this.linkBtnMore.Name = "linkBtnMore";
            this.linkBtnMore.Size = new System.Drawing.Size(42, 14);
            this.linkBtnMore.TabIndex = 9;
            this.linkBtnMore.TabStop = true;
            this.linkBtnMore.Text = "More..";
            this.linkBtnMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkBtnMore_LinkClicked);
            // 
            // lblEmail3
            // 
            this.lblEmail3.AutoSize = true;
            this.lblEmail3.Location = new System.Drawing.Point(44, 111);
            this.lblEmail3.Name = "lblEmail3";
            this.lblEmail3.Size = new System.Drawing.Size(0, 13);
            this.lblEmail3.TabIndex = 8;
            // 
            // lblEmail2
            // 
            this.lblEmail2.AutoSize = true;
            this.lblEmail2.Location = new System.Drawing.Point(44, 98);
            this.lblEmail2.Name = "lblEmail2";
            this.lblEmail2.Size = new System.Drawing.Size(0, 13);
            this.lblEmail2.TabIndex = 7;
            // 
            // lblEmail1
            // 
            this.lblEmail1.AutoSize = true;
            this.lblEmail1.Location = new System.Drawing.Point(44, 85);
            this.lblEmail1.Name = "lblEmail1";
            this.lblEmail1.Size = new System.Drawing.Size(0, 13);
            this.lblEmail1.TabIndex = 6;
            // 
            // lblPhoneHome
            // 
            this.lblPhoneHome.AutoSize = true;
            this.lblPhoneHome.Location = new System.Drawing.Point(44, 72);
            this.lblPhoneHome.Name = "lblPhoneHome";
            this.lblPhoneHome.Size = new System.Drawing.Size(0, 13);
            this.lblPhoneHome.TabIndex = 5;
            // 
            // lblPhoneMobile
            // 
            this.lblPhoneMobile.AutoSize = true;
            this.lblPhoneMobile.Location = new System.Drawing.Point(44, 59);
            this.lblPhoneMobile.Name = "lblPhoneMobile";
            this.lblPhoneMobile.Size = new System.Drawing.Size(0, 13);
            this.lblPhoneMobile.TabIndex = 4;
            // 
            // lblPhoneWork
            // 
            this.lblPhoneWork.AutoSize = true;
            this.lblPhoneWork.Location = new System.Drawing.Point(44, 46);
            this.lblPhoneWork.Name = "lblPhoneWork";
            this.lblPhoneWork.Size = new System.Drawing.Size(0, 13);
            this.lblPhoneWork.TabIndex = 3;
            // 
            // lblDesignation
            // 
            this.lblDesignation.AutoSize = true;
            this.lblDesignation.Location = new System.Drawing.Point(44, 33);
            this.lblDesignation.Name = "lblDesignation";
            this.lblDesignation.Size = new System.Drawing.Size(0, 13);
            this.lblDesignation.TabIndex = 2;
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(44, 20);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(0, 13);
            this.lblCompany.TabIndex = 1;
            // 
            // lblFullName
            // 
            this.lblFullName.AutoSize = true;
            this.lblFullName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFullName.Location = new System.Drawing.Point(44, 4);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new System.Drawing.Size(0, 14);
            this.lblFullName.TabIndex = 0;
            // 
            // ContactBusinessCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.tblMainBase);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ContactBusinessCard";
            this.Size = new System.Drawing.Size(250, 160);
            this.tblMainBase.ResumeLayout(false);
            this.pnlHead.ResumeLayout(false);
            this.pnlHead.PerformLayout();
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Events and Delegates
        /// <summary>
        /// UpdateUI
        /// </summary>
        /// <param name="p_obj"></param>
        /// <returns></returns>
        internal delegate bool UpdateUI(object p_obj);
        /// <summary>
        /// ClearUI
        /// </summary>
        internal delegate void ClearUI();
        /// <summary>
        /// FetchContactObject
        /// </summary>
        /// <param name="p_obj"></param>
        /// <returns></returns>
        internal delegate object FetchContactObject(object p_obj);
        /// <summary>
        /// OnFetchingContact
        /// </summary>
        internal event FetchContactObject OnFetchingContact;
        #endregion

        #region Constructors

        /// <summary>
        /// Designer Required stuff
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public ContactBusinessCard()
        {
            InitializeComponent();
        }

        #endregion

        #region MyRegion

        /// <summary>
        /// Null until an InitValues call reaches its final assignment, and reset to null by
        /// ClearValues; this is the value the More link hands to subscribers.
        /// </summary>
        private TORTEZA.SysMessagingItems.ContactID m_objContactID;

        /// <summary>
        /// CurrentContactID
        /// </summary>
        private TORTEZA.SysMessagingItems.ContactID CurrentContactID
        {
            get { return m_objContactID; }
            set { m_objContactID = value; }
        }

        /// <summary>
        /// linkBtnMore_LinkClicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkBtnMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            const string strMethodName = "linkBtnMore_LinkClicked";
            object objResult = null;
            try
            {
                // With no subscriber the click does nothing; an exception from a subscriber is
                // logged here and does not reach the LinkLabel.
                if (OnFetchingContact != null)
                    objResult = OnFetchingContact(CurrentContactID);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strMethodName, ex);
            }
            finally
            {
                objResult = null;
            }
        }

        /// <summary>
        /// InitValues
        /// </summary>
        /// <param name="p_objDataROw"></param>
        /// <returns></returns>
        internal bool InitValues(object p_objDataROw)
        {
            const string strMethodName = "InitValues";
            DataRow dr = null;
            bool result = false;
            try
            {
                // Invoke blocks the calling thread until the UI thread has run InitValues with the
                // same row, passed as the single element of the argument array.
                if (InvokeRequired)
                {
                    // Create a delegate that points to the same method.
                    UpdateUI myMethod = InitValues;
                    // Invoke the method on the UI thread.
                    result = (bool) Invoke(myMethod, new[] {p_objDataROw});
                }
                else
                {
                    // Null gets through this cast and fails at the first column read, while
                    // another type fails here; either way the catch logs it and the method returns
                    // false.
                    dr = (DataRow) p_objDataROw;

                    

                    // Each column must exist in the row's table or the indexer throws.
                    // Convert.ToString turns DBNull into an empty string, so missing values just
                    // leave blank labels. Labels set before a failing column keep their new text.
                    lblHeaderName.Text = Convert.ToString(dr["FullName"]);
                    lblFullName.Text = Convert.ToString(dr["FullName"]);
                    lblCompany.Text = Convert.ToString(dr["Company"]);
                    lblDesignation.Text = Convert.ToString(dr["Designation"]);

                    lblPhoneWork.Text = Convert.ToString(dr["BusinessPhone1"]);
                    lblPhoneMobile.Text = Convert.ToString(dr["MobilePhone1"]);
                    lblPhoneHome.Text = Convert.ToString(dr["HomePhone1"]);

                    lblEmail1.Text = Convert.ToString(dr["EmailAddress1"]);
                    lblEmail2.Text = Convert.ToString(dr["EmailAddress2"]);
                    lblEmail3.Text = Convert.ToString(dr["EmailAddress3"]);
                    // ContactID is cast directly, so a DBNull or a value of another type in that
                    // column throws after every label has been filled, and CurrentContactID keeps
                    // its previous value.
                    CurrentContactID = (TORTEZA.SysMessagingItems.ContactID) dr["ContactID"];

                    // Set only after every label and the ContactID have been assigned on this
                    // thread.
                    result = true;
                                        
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether a missing column, a bad cast or a null row, ends here with
                // false and a log entry.
                result = false;
                MainUserControl.LogError(CLASS_NAME, strMethodName, ex);
            }
            finally
            {
                p_objDataROw = null;
                dr = null;
            }
            return result;
        }

        /// <summary>
        /// ClearValues
        /// </summary>
        internal void ClearValues()
        {
            const string strMethodName = "ClearValues";
            try
            {
                // Moves to the UI thread the same way InitValues does, with no argument to pass.
                if (InvokeRequired)
                {
                    // Create a delegate that points to the same method.
                    ClearUI myMethod = ClearValues;
                    // Invoke the method on the UI thread.
                    Invoke(myMethod);
                }
                else
                {
                    lblHeaderName.Text = string.Empty;
                    lblFullName.Text = string.Empty;
                    lblCompany.Text = string.Empty;
                    lblDesignation.Text = string.Empty;
                    lblPhoneWork.Text = string.Empty;
                    lblPhoneMobile.Text = string.Empty;
                    lblPhoneHome.Text = string.Empty;
                    lblEmail1.Text = string.Empty;
                    lblEmail2.Text = string.Empty;
                    lblEmail3.Text = string.Empty;
                    // After this, the More link passes null to the OnFetchingContact subscribers
                    // until InitValues succeeds again.
                    CurrentContactID = null;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strMethodName, ex);
            }
        }
        #endregion
    }
}
