/*
 * Collects the parts of a mail preview: a list of header entries, a single body, and a list of
 * attachment entries, each kept as a small nested record. Callers either pass raw values to the
 * overloads that build a record and forward it to the list-adding overload, or pass a ready record
 * directly. Both lists start as null and are created on the first add, so the list properties
 * return null until something has been added. Each add method logs failures through
 * MainUserControl.LogError and returns normally, so the caller never gets an exception back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using SelriVel.UI.MailPreview;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex
{
    /// <summary>
    /// Keeps a reference to each value it is given. The header and attachment lists keep insertion
    /// order, and they accept duplicate entries and null entries.
    /// </summary>
    internal class NormalMailViewDetails : ViewDetails
    {
        #region variable declaration

        //tthe trace of the application
        private string CLASS_NAME = "NormalMailViewDetails";
        public List<String> m_List = null;

        //to hold the email id.
        public MailID m_objMailID = null;


        /// <summary>
        /// Created on the first call to AddHeaderDetails(MailHeaderDetails) and null until then.
        /// </summary>
        private List<MailHeaderDetails> m_headerDetailsList;
        /// <summary>
        /// Holds only the most recent body, because each AddBodyDetails call replaces it.
        /// </summary>
        private BodyDetails m_body;
        private List<AttachmentDetails> m_attachmentDetailsList;

        #endregion

        #region properties

        /// <summary>
        /// Returns the held list itself rather than a copy, so later adds show up through a
        /// reference obtained earlier. It is null before any header is added.
        /// </summary>
        internal List<MailHeaderDetails> HeaderDetailsList
        {
            get { return m_headerDetailsList; }
        }

        internal BodyDetails Body
        {
            get { return m_body; }
        }

        /// <summary>
        /// Returns the held list itself and is null before the first attachment is added.
        /// </summary>
        internal List<AttachmentDetails> AttachmentDetailsList
        {
            get { return m_attachmentDetailsList; }
        }
        #endregion properties

        #region Methods


        /// <summary>
        /// Wraps the three values in a MailHeaderDetails and appends it through the other overload,
        /// so both entry points share the same lazy list creation. For example, two calls with the
        /// same attribute give two separate entries, because nothing is merged or replaced.
        /// </summary>
        public void AddHeaderDetails(SelriVel.UI.MailPreview.MailControl.AttributeName p_attributeName, string p_value, SelriVel.UI.MailPreview.HighlightTokens[] p_HighlightTokensArray)
        {
            //local members
            MailHeaderDetails mailDetails = null;

            try
            {
                mailDetails = new MailHeaderDetails(p_attributeName, p_value, p_HighlightTokensArray);
                //add the mail header info to the list
                AddHeaderDetails(mailDetails);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "AddHeaderDetails", ex);
            }
            finally
            {
                //local members
                p_value = null;
                p_HighlightTokensArray = null;
                mailDetails = null;
            }
        }

        public void AddHeaderDetails(MailHeaderDetails p_mailDetails)
        {
            try
            {
                // The first call creates the list, because without this check Add would be called
                // on a null field.
                if (null == m_headerDetailsList)
                    m_headerDetailsList = new List<MailHeaderDetails>();

                m_headerDetailsList.Add(p_mailDetails);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "AddHeaderDetails", ex);
            }
            finally
            {
                //local member
                p_mailDetails = null;
            }
        }

        /// <summary>
        /// The body is not accumulated the way headers and attachments are: a second call discards
        /// the first body.
        /// </summary>
        public void AddBodyDetails(string p_value, SelriVel.UI.MailPreview.MailControl.BodyType p_bodyType, HighlightTokens[] p_HighlightTokensArray)
        {
            try
            {
                m_body = new BodyDetails(p_value, p_bodyType, p_HighlightTokensArray);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "AddBodyDetails", ex);
            }
            finally
            {
                //local members
                p_value = null;
                p_HighlightTokensArray = null;
            }
        }

        /// <summary>
        /// Builds an AttachmentDetails from the display name, the tag object, and the highlight
        /// flag and colour, then appends it through the other overload.
        /// </summary>
        public void AddAttachmentDetails(string p_value, Object p_tag, bool p_blHighlight, Color p_objColor)
        {
            //local members
            AttachmentDetails attachmentDetails = null;

            try
            {
                attachmentDetails = new AttachmentDetails(p_value, p_tag, p_blHighlight, p_objColor);
                //add the attachment to the list
                AddAttachmentDetails(attachmentDetails);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "AddAttachmentDetails", ex);
            }
            finally
            {
                //local members
                p_value = null;
                p_tag = null;
                attachmentDetails = null;
            }
        }

        public void AddAttachmentDetails(AttachmentDetails p_attachmentDetails)
        {
            try
            {
                // Creates the attachment list on the first add, in the same way as the header
                // list.
                if (null == m_attachmentDetailsList)
                    m_attachmentDetailsList = new List<AttachmentDetails>();

                m_attachmentDetailsList.Add(p_attachmentDetails);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "AddAttachmentDetails", ex);
            }
            finally
            {
                //local member
                p_attachmentDetails = null;
            }
        }
        #endregion methods

        #region structures

        /// <summary>
        /// Read-only record of one header line: which attribute it is, its text, and the tokens to
        /// highlight in it. The token array is stored by reference, so later changes to the
        /// caller's array are visible here.
        /// </summary>
        internal class MailHeaderDetails
        {
            private string CLASS_NAME = "MailDetails";
            private MailControl.AttributeName m_attributeName;
            private string m_value;
            private HighlightTokens[] m_HighlightTokensArray;

            internal MailControl.AttributeName Attribute
            {
                get { return m_attributeName; }
            }

            internal string Value
            {
                get { return m_value; }
            }

            internal HighlightTokens[] HighlightTokensArray
            {
                get { return m_HighlightTokensArray; }
            }

            /// <summary>
            /// Stores the three arguments as given and performs no validation, so null text or a
            /// null token array is accepted.
            /// </summary>
            public MailHeaderDetails(MailControl.AttributeName p_attributeName, string p_value, HighlightTokens[] p_HighlightTokensArray)
            {
                try
                {
                    m_attributeName = p_attributeName;
                    m_value = p_value;
                    m_HighlightTokensArray = p_HighlightTokensArray;

                }
                catch (Exception ex)
                {
                    MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
                }
                finally
                {
                    p_value = null;
                    p_HighlightTokensArray = null;
                }
            }
        }

        /// <summary>
        /// Record of the body text, its type and its highlight tokens. Unlike the other two
        /// records, its properties have setters, so the held body can be changed after
        /// AddBodyDetails has stored it.
        /// </summary>
        internal class BodyDetails
        {
            private string CLASS_NAME = "BodyDetails";

            private MailControl.BodyType m_bodyType;
            private string m_value;
            private HighlightTokens[] m_HighlightTokensArray;

            internal MailControl.BodyType BodyType
            {
                get { return m_bodyType; }
                set { m_bodyType = value; }
            }

            internal string Value
            {
                get { return m_value; }
                set { m_value = value; }
            }

            internal HighlightTokens[] HighlightTokensArray
            {
                get { return m_HighlightTokensArray; }
                set { m_HighlightTokensArray = value; }
            }


            public BodyDetails(string p_value, MailControl.BodyType p_bodyType, HighlightTokens[] p_HighlightTokensArray)
            {
                try
                {
                    m_value = p_value;
                    m_bodyType = p_bodyType;
                    m_HighlightTokensArray = p_HighlightTokensArray;
                }
                catch (Exception ex)
                {
                    MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
                }
                finally
                {
                    p_value = null;
                    p_HighlightTokensArray = null;
                }
            }
        }

        /// <summary>
        /// Read-only record of one attachment: its display name, a tag object of any type carried
        /// for the caller, and whether to highlight it and in which colour.
        /// </summary>
        internal class AttachmentDetails
        {
            private string CLASS_NAME = "AttachmentDetails";

            private string m_attachmentName;
            private object m_tag;
            private bool m_isHighlighted;
            private Color m_highlightColor;

            public string AttachmentName
            {
                get { return m_attachmentName; }
            }

            public object Tag
            {
                get { return m_tag; }
            }

            public bool IsHighlighted
            {
                get { return m_isHighlighted; }
            }

            public Color HighlightColor
            {
                get { return m_highlightColor; }
            }


            /// <summary>
            /// Color is a struct, so the colour is copied, while the tag is kept by reference.
            /// </summary>
            public AttachmentDetails(string p_value, object p_tag, bool p_blHighlight, Color p_objColor)
            {
                try
                {
                    m_attachmentName = p_value;
                    m_tag = p_tag;
                    m_isHighlighted = p_blHighlight;
                    m_highlightColor = p_objColor;
                }
                catch (Exception ex)
                {
                    MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
                }
                finally
                {
                    p_value = null;
                    p_tag = null;
                }
            }
        }
        #endregion
    }
}
