/*
 * Abstract base for the tab-page presenters: it exposes events that the hosting control subscribes
 * to, and a derived presenter reaches them only through the protected m_ wrappers. Each wrapper
 * returns a default (false, null or an empty string) when there is no subscriber, and most also
 * return it when the handler throws, after logging. GetViewDetails calls the DoWork handler
 * directly on the caller's thread. That handler calls the abstract InitViewDetails, builds
 * completion arguments itself, and calls the completed handler, which passes the result to
 * OnLoadViewDetails.
 */
using System;
using System.Collections.Generic;
using TORTEZA.SysMessagingItems;
using System.Windows.Forms;
using System.ComponentModel;
using SelriVel.UI.MailPreview;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    internal abstract class ViewPresenter
    {
        #region Delegates

        internal delegate bool LoadViewDetails(object p_viewDetails);
        public delegate string GetHighlightedHtmlBody(string p_HtmlBody);
        public delegate HighlightTokens[] GetHighlightingTokesForField(string FieldName, string FieldValue);

        public delegate Dictionary<string, HighlightTokens[]> delegate_OnGetHighlightTokens();
        public delegate object RequestItem(object p_itemID);
        public delegate Dictionary<string, string> RequestGetTagDescription(string TagName, object p_itemID);
        public delegate void NonHtmlBodyFound(string p_body);
        internal delegate void FileCreated(string p_filePath);

        #endregion

        /// <summary>
        /// Created and wired in the constructor; GetViewDetails passes it only as the sender
        /// argument.
        /// </summary>
        protected BackgroundWorker m_bgworkerLoadView;

        private string CLASS_NAME = "ViewPresenter";

        public event RequestItem OnRequestItem;
        public event RequestGetTagDescription OnRequestGetTagDescription;
        internal event LoadViewDetails OnLoadViewDetails;

        public event delegate_OnGetHighlightTokens OnGetHighlightTokens;
        public event GetHighlightedHtmlBody OnGetHighlightedHtmlBody;
        internal event FileCreated OnFileCreated;
        public event NonHtmlBodyFound OnNonHtmlBodyFound;
        public event GetHighlightingTokesForField onGetHighlightingTokesForField;
        public ViewPresenter()
        {
            try
            {
                // GetType().Name yields the derived class's name, because the base constructor
                // runs on the derived instance.
                CLASS_NAME = Convert.ToString(GetType().Name);
                m_bgworkerLoadView = new BackgroundWorker();
                RegisterBgWorkerEvents(true);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }

        protected virtual void m_NonHtmlBodyFound(string p_body)
        {
            if (OnNonHtmlBodyFound != null)
            {
                OnNonHtmlBodyFound(p_body);
            }
        }

        /// <summary>
        /// With several subscribers, a multicast delegate returns only the last handler's result. A
        /// handler's null return is passed through unchanged.
        /// </summary>
        protected virtual string m_GetHighlightedHtmlBody(string p_HtmlBody)
        {
            string strReturn = string.Empty;
            try
            {
                if (OnGetHighlightedHtmlBody != null)
                {
                    try
                    {
                        strReturn = OnGetHighlightedHtmlBody(p_HtmlBody);
                    }
                    finally
                    {
                        // Assigning null clears only this method's copy of the reference; the
                        // caller's string is unaffected.
                        p_HtmlBody = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "m_GetHighlightedHtmlBody", ex);
            }
            return strReturn;
        }
       
        /// <summary>
        /// Returns the subscriber's result, or false when there is no subscriber or the handler
        /// throws.
        /// </summary>
        protected virtual bool m_LoadViewDetails(object p_viewDetails)
        {
            try
            {
                if (OnLoadViewDetails != null)
                {
                    return OnLoadViewDetails(p_viewDetails);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "m_LoadViewDetails", ex);
            }
            finally
            {
                p_viewDetails = null;
            }
            return false;
        }

        /// <summary>
        /// Unlike its sibling wrappers, this has no try/catch, so a handler's exception propagates
        /// to the caller.
        /// </summary>
        protected virtual HighlightTokens[] m_onGetHighlightingTokesForField(string FieldName, string FieldValue)
        {
            if(onGetHighlightingTokesForField!=null)
            return onGetHighlightingTokesForField(FieldName, FieldValue);

            return null;
        }

        /// <summary>
        /// Returns null when there is no subscriber or the handler throws, so callers must handle a
        /// missing dictionary.
        /// </summary>
        protected virtual Dictionary<string, HighlightTokens[]> m_OnGetHighlightTokens()
        {
            try
            {
                if (OnGetHighlightTokens != null)
                {
                    return OnGetHighlightTokens();
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "m_OnGetHighlightTokens", ex);
            }
            return null;
        }

        /// <summary>
        /// A handler's exception is logged and not rethrown, so the caller continues as if the
        /// notification succeeded.
        /// </summary>
        protected virtual void m_FileCreated(string p_filePath)
        {
            try
            {
                if (OnFileCreated != null)
                {
                    OnFileCreated(p_filePath);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "m_FileCreated", ex);
            }
            finally
            {
                p_filePath = null;
            }
        }

        /// <summary>
        /// Returns whatever the subscriber returns, or null when there is none or it throws.
        /// </summary>
        protected virtual object m_OnRequestItem(object p_itemID)
        {
            try
            {
                if (null != OnRequestItem)
                {
                    return OnRequestItem(p_itemID);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "m_OnRequestItem", ex);
            }
            finally
            {
                p_itemID = null;
            }
            return null;
        }
        
        /// <summary>
        /// The same rule as m_OnRequestItem: null when there is no subscriber or the handler
        /// throws.
        /// </summary>
        protected virtual Dictionary<string, string> m_OnRequestTagDescription(string TagName, object p_itemID)
        {
            try
            {
                if (null != OnRequestGetTagDescription)
                {
                    return OnRequestGetTagDescription(TagName, p_itemID);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "m_OnRequestTagDescription", ex);
            }
            finally
            {
                p_itemID = null;
            }
            return null;
        }

        /// <summary>
        /// Unsubscribing with a fresh delegate instance still works, because delegates compare
        /// equal when their target and method match.
        /// </summary>
        private void RegisterBgWorkerEvents(bool register)
        {
            try
            {
                if (register)
                {
                    m_bgworkerLoadView.DoWork += new DoWorkEventHandler(m_bgworkerLoadView_DoWork);
                    m_bgworkerLoadView.RunWorkerCompleted += new RunWorkerCompletedEventHandler(m_bgworkerLoadView_RunWorkerCompleted);                    
                }
                else
                {
                    m_bgworkerLoadView.DoWork -= new DoWorkEventHandler(m_bgworkerLoadView_DoWork);
                    m_bgworkerLoadView.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(m_bgworkerLoadView_RunWorkerCompleted);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "RegisterBgWorkerEvents", ex);
            }
        }

        public void GetViewDetails(object p_objectToView)
        {
            try
            {
                // Wrapping the object lets the DoWork handler read it as e.Argument, exactly as in
                // a real worker run.
                DoWorkEventArgs e = new DoWorkEventArgs(p_objectToView);
                m_bgworkerLoadView_DoWork(m_bgworkerLoadView, e);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "OnTabSelected", ex);
            }
        }

        /// <summary>
        /// Through the DoWork path, Cancelled carries e.Cancel, which starts false and is never set
        /// there, because InitViewDetails receives only the argument.
        /// </summary>
        private void m_bgworkerLoadView_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The cancelled branch never reads e.Result, which throws
                // InvalidOperationException when Cancelled is true.
                if (e.Cancelled)
                {
                    m_LoadViewDetails(null);
                    MainUserControl.LogError(CLASS_NAME, "m_bgworkerLoadView_RunWorkerCompleted", e.Error);
                }
                else
                {
                    m_LoadViewDetails(e.Result);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "m_bgworkerLoadView_RunWorkerCompleted", ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Computation and completion run back to back on the same thread. The completed handler
        /// catches its own exceptions, so this catch mainly covers InitViewDetails throwing;
        /// subscribers then receive null.
        /// </summary>
        private void m_bgworkerLoadView_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = InitViewDetails(e.Argument);
                // The error is passed as null, so the completed handler's Result is readable
                // unless Cancelled is set.
                RunWorkerCompletedEventArgs e1 = new RunWorkerCompletedEventArgs(e.Result, null, e.Cancel);
                m_bgworkerLoadView_RunWorkerCompleted(m_bgworkerLoadView, e1);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "m_bgworkerLoadView_DoWork", ex);
                m_LoadViewDetails(null);
            }
        }

        /// <summary>
        /// Whatever this returns becomes the value passed to OnLoadViewDetails subscribers;
        /// HierarchicalViewPresenter returns a folder path string.
        /// </summary>
        internal abstract object InitViewDetails(object p_objectToView);

        /// <summary>
        /// Swaps each character that Path.GetInvalidFileNameChars lists for '_', then cuts the
        /// result to 250 characters. For example, on Windows "a/b:c" becomes "a_b_c". A null
        /// filename throws, since there is no null check.
        /// </summary>
        private string RemoveInvalidCharsFromFileName(string filename)
        {
            string sanitisedNamePart = filename;

            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                sanitisedNamePart = sanitisedNamePart.Replace(c, '_');

            if (sanitisedNamePart.Length > 250)
                sanitisedNamePart = sanitisedNamePart.Substring(0, 250);

            return sanitisedNamePart;
        }

        /// <summary>
        /// Returns the text after the first case-insensitive "charset=", or an empty string when
        /// the input is null, the token is absent, or no terminator follows.
        /// </summary>
        protected string getCharSet(string p_strHtmlBody)
        {
            string strCharSet = "";
            string strToken = "charset=";
            try
            {
                if (p_strHtmlBody != null)
                {
                    int nPos = p_strHtmlBody.IndexOf(strToken, System.StringComparison.OrdinalIgnoreCase);

                    // Extract Char set if found
                    int nEndCharSetPos = -1;
                    int i = 0;
                    if (nPos != -1)
                    {
                        nPos += strToken.Length;
                        // The value ends at the first double quote anywhere after nPos+1; ';' and
                        // then a space are tried only when no quote follows. For example, in
                        // content="text/html; charset=utf-8", nPos lands on 'u', the closing quote
                        // ends the value, and the result is "utf-8".
                        nEndCharSetPos = p_strHtmlBody.IndexOf("\"", nPos + 1);

                        if (nEndCharSetPos == -1)
                            nEndCharSetPos = p_strHtmlBody.IndexOf(";", nPos + 1);

                        if (nEndCharSetPos == -1)
                            nEndCharSetPos = p_strHtmlBody.IndexOf(" ", nPos + 1);

                        // Requiring the end to lie past nPos keeps the length positive before
                        // Substring is called.
                        if (nEndCharSetPos != -1 && nEndCharSetPos > nPos)
                            i = nEndCharSetPos - nPos;

                        if (i > 0)
                            strCharSet = p_strHtmlBody.Substring(nPos, i);
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "getCharSet", ex);
            }
            return strCharSet;
        }
    }   
}
