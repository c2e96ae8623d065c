/*
 * Runs an Outlook AdvancedSearch over a folder the user picks, then reads the matching items when
 * Outlook reports that the search is complete. StartFastSearch stores the Application and
 * subscribes the completion handler. It builds a DASL query through the base class's query
 * builder, starts the search under a new GUID tag, and raises Finish without waiting for results.
 * The completion handler runs later from Outlook's event and ignores searches whose Tag differs
 * from the stored one. On Outlook versions below 10 it saves the search through late binding;
 * otherwise it copies each mail item's fields and releases the COM items and collections it reads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Office.Interop.Outlook;
using GalneVan.Tools;
using SysConstants;
using System.Runtime;
using Logger;
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;
using System.Runtime.InteropServices;
using SysMessagingUIHelper;

namespace SelriVel.Search.FastSearch
{
    /// <summary>
    /// Outlook2003 search class to handles search over Outlook 2003 Addin bridge products
    /// </summary>
    class Outlook2003SearchStrategy : SearchStrategy
    {
        /// <summary>
        /// Static, so it is shared by every instance; the constructor reassigns it from the
        /// logger's GetInstance each time.
        /// </summary>
        private static ExceptionLogger m_objLoggerObject = null; 
        /// <summary>
        /// Holds the GUID of the search most recently started by this instance; the completion
        /// handler compares Search.Tag against it.
        /// </summary>
        private string advancedSearchTag = "";
        private volatile bool m_objSearchStoopped = false;
        /// <summary>
        /// Kept so that the completion handler, which only receives the Search, can read the
        /// Outlook Version.
        /// </summary>
        Microsoft.Office.Interop.Outlook.Application m_objOutlookApp = null;
        public Outlook2003SearchStrategy()
        {
            advancedSearchTag = "";
            m_objOutlookApp = null;
            m_objLoggerObject = Common.CreateLogger.GetInstance();
        }


        #region Methods which overriden from SearchStrategy class
        public override void StartFastSearch(Microsoft.Office.Interop.Outlook.Application p_objOutlookApp,
                                            Microsoft.Office.Interop.Outlook.NameSpace p_objOutlookNamespace,
                                            QueryBuilderClass p_objQueryBuilder,
                                            Dictionary<string, string> m_ReaderId_FilePath)
        {
            string strScope = "";
            try
            {
                // PickFolder shows Outlook's folder picker; if the user cancels, folder is null
                // and reading FolderPath below throws, so the catch logs the error and Finish is
                // not raised.
                Microsoft.Office.Interop.Outlook.Folder folder = p_objOutlookNamespace.Session.PickFolder() as Microsoft.Office.Interop.Outlook.Folder;
                Microsoft.Office.Interop.Outlook.MAPIFolder mf = folder;

                Microsoft.Office.Interop.Outlook.Search objSearch = null;

                m_objOutlookApp = p_objOutlookApp;
                // Removing the handler before adding it keeps one subscription even when
                // StartFastSearch is called repeatedly on the same Application.
                m_objOutlookApp.AdvancedSearchComplete -= f_objOutlookApplication_AdvancedSearchComplete;
                m_objOutlookApp.AdvancedSearchComplete += f_objOutlookApplication_AdvancedSearchComplete;
               
                // AdvancedSearch takes the scope as a folder path in single quotes, e.g.
                // '\\Mailbox\Inbox'.
                strScope = "'" + mf.FolderPath + "'";

                // The query is only run when the default store has instant search enabled;
                // otherwise no search starts, but OnFinish below is still raised.
                if (p_objOutlookNamespace.Session.DefaultStore.IsInstantSearchEnabled)
                {
                    string strDASLQuery, strJETQuery;
                    ProcessQueryBuilderToFindSearchQuery(p_objQueryBuilder, out strDASLQuery, out strJETQuery);
                    if (!string.IsNullOrEmpty(strDASLQuery))
                    {
                        // A fresh tag per search lets the Application-wide completion event be
                        // matched to this particular search.
                        advancedSearchTag = System.Guid.NewGuid().ToString();
                        // The true argument makes the search include subfolders; the call returns
                        // at once and results arrive through AdvancedSearchComplete.
                        objSearch = p_objOutlookApp.AdvancedSearch(strScope, strDASLQuery, true, advancedSearchTag);
                        int count = objSearch.Results.Count;
                    }
                }

                // Passing this (not event args) makes OnFinish create empty
                // ExplorationFinishEventArgs.
                OnFinish(this);
            }
            catch (System.Exception Ex)
            {
                m_objLoggerObject.LogError("Outlook2003SearchStrategy", " StartFastSearch()", Ex.Message + "-STACK TRACE-" + Ex.StackTrace);
            }
        }

        private void f_objOutlookApplication_AdvancedSearchStopped(Microsoft.Office.Interop.Outlook.Search SearchObject)
        {

        }
        /// <summary>
        /// Outlook raises this for every AdvancedSearch on the Application, so the tag check below
        /// filters out searches started elsewhere.
        /// </summary>
        private void f_objOutlookApplication_AdvancedSearchComplete(Microsoft.Office.Interop.Outlook.Search SearchObject)
        {
            Microsoft.Office.Interop.Outlook.Search objSearch = null;
            Results objSearchResults = null;
            MailItem objMailItems = null;
            StringBuilder objPresisentData = null;
            try
            {
                objSearch = SearchObject;
                if (objSearch.Tag == advancedSearchTag)
                {
                    objSearchResults = objSearch.Results;

                    if (objSearchResults.Count > 0)
                    {
                        // Version looks like "11.0.0.8169", so the first field gives the major
                        // number 11; a non-numeric first field throws and is logged.
                        string[] strSplitValues1 = m_objOutlookApp.Version.Split('.');
                        int major = Convert.ToInt32(strSplitValues1[0]);
                        // For example, version "9.0..." gives major 9, so the search is saved
                        // under its tag instead of being read item by item.
                        if (major < 10)
                        {
                            object result = objSearch.GetType().InvokeMember("Save",
                                 System.Reflection.BindingFlags.InvokeMethod
                                 | System.Reflection.BindingFlags.Public
                                 | System.Reflection.BindingFlags.Instance
                                 , null, objSearch, new object[] { advancedSearchTag });
                        }
                        else
                        {
                            objPresisentData = new StringBuilder();

                            objPresisentData.AppendLine("Number of items found: " + objSearchResults.Count.ToString());

                            // Outlook's Results collection is 1-based, hence index runs from 1 to
                            // Count inclusive.
                            for (int index = 1; index <= objSearchResults.Count; index++)
                            {
                                if (m_objSearchStoopped)
                                {
                                    break;
                                }
                                    
                                object objResultItem = objSearchResults[index];
                                objMailItems = (objResultItem as MailItem);
                                // Results can contain non-mail items; those are released right
                                // away because they are not used.
                                if (null == objMailItems && null != objResultItem)
                                    Marshal.ReleaseComObject(objResultItem);

                                if (null != objMailItems)
                                {
                                    objPresisentData.Append("#" + index.ToString());
                                    objPresisentData.Append(" Subject: " + objMailItems.Subject);
                                    objPresisentData.Append(" \t To: " + objMailItems.To);
                                    objPresisentData.AppendLine(" \t Importance: " + objMailItems.Importance);

                                    Mail m = new Mail();
                                    m.CC = objMailItems.CC;
                                    m.BCC = objMailItems.BCC;
                                    m.Subject = objMailItems.Subject;
                                    m.To = objMailItems.To;
                                    m.Body = objMailItems.Body;
                                    m.SenderEmailAddress = objMailItems.SenderEmailAddress;
                                    Microsoft.Office.Interop.Outlook.Attachments objAttachments = objMailItems.Attachments;
                                    (m as GenericMessageItem).AttachmentCount = objAttachments.Count;
                                    Marshal.ReleaseComObject(objAttachments);
                                    Marshal.ReleaseComObject(objMailItems);
                                    // Nulling the reference stops the finally block from releasing
                                    // the same item a second time.
                                    objMailItems = null;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception Ex)
            {
                m_objLoggerObject.LogError("Outlook2003SearchStrategy", " f_objOutlookApplication_AdvancedSearchComplete()", Ex.Message + "-STACK TRACE-" + Ex.StackTrace);
            }
            finally
            {
                // Reached only if an exception stopped the loop after a mail item was taken but
                // before it was released.
                if (null != objMailItems)
                    Marshal.ReleaseComObject(objMailItems);
                if (null != objSearchResults)
                    Marshal.ReleaseComObject(objSearchResults);
            }
        }
        #endregion
    }
}
