/*
 * Base class for Outlook fast-search strategies. It holds the Outlook objects and running Search
 * objects, stops searches, turns a QueryBuilderClass into query strings, and raises the Finish and
 * Progess events. Derived strategies override the StartFastSearch overloads, call
 * ProcessQueryBuilderToFindSearchQuery to get a DASL string and a JET string, and then call
 * OnFinish. StopSearch works on m_objArrayListSearchOjects and m_objSearchStopped: it stops and
 * clears every listed Search and shows the user an alert. The virtual entry points and
 * GetItemFromUniqueID do nothing by default.
 */
using System;
using System.Text;
using PrinoVex.ISearch;
using System.Collections;
using TORTEZA.SysMessagingItems;
using System.Collections.Generic;
using Logger;
using SysMessagingUIHelper;

namespace SelriVel.Search.FastSearch
{
    /// <summary>
    /// An abstract class for fast search strategy.
    /// </summary>
    public abstract class SearchStrategy : PrinoVex.ISearch.ISearch
    {
        internal OutlookToSysMessagingItemConverter m_objOutlookToSysMessagingItemConverter = null;

        #region Data members
        /// <summary>
        /// Static, so one logger is shared by all strategies; a derived class that declares a field
        /// of the same name hides this one inside that class.
        /// </summary>
        internal static ExceptionLogger m_objLoggerObject = null;
        /// <summary>
        /// Volatile because it is set by StopSearch and may be read from another thread.
        /// </summary>
        internal volatile bool m_objSearchStopped = false;
        internal volatile bool m_objWrongFilteres = false;
        //store some application objects for future reference

        //OUTLOOK APPLICATION OBJECT REFERNCE
        internal Microsoft.Office.Interop.Outlook.Application m_objOutlookApplication = null;  
        //OUTLOOK NAMESPACE OBJECT REFERENCE
        internal Microsoft.Office.Interop.Outlook.NameSpace m_objOutlookNamespace = null;
        internal volatile string m_objCurrentSearchStoreID = string.Empty;
       
        /// <summary>
        /// Must hold only Outlook Search objects, since StopSearch casts each element to Search
        /// while iterating.
        /// </summary>
        internal volatile ArrayList m_objArrayListSearchOjects = new ArrayList();
        internal Dictionary<string, string> m_objDictionarySearchID_StoreId = new Dictionary<string, string>();
        internal Dictionary<string, string> m_objDictionaryStoreId_ReaderID = new Dictionary<string, string>();
        internal object m_objLock = new object();
        #endregion

        #region Delegates for events
        public delegate void ExplorationFinishEventHandler(object sender, ExplorationFinishEventArgs e);
        public event SearchStrategy.ExplorationFinishEventHandler Finish;

        public delegate void ExplorationProgressEventHandler(object sender, ExplorationProgressEventArgs e);

        public event SearchStrategy.ExplorationProgressEventHandler Progess;
        #endregion

        #region Mandatory overloads from ISearch
        /// <summary>
        /// Sets the stop flag even when the list is empty, then stops each listed search, clears
        /// the list and shows a localized "search stopped" alert. Any exception, including a
        /// non-Search element in the list, is swallowed, and the alert is then skipped.
        /// </summary>
        public override void StopSearch()
        {
             Microsoft.Office.Interop.Outlook.Search objSearch = null;
             try
             {

                 if (null != m_objArrayListSearchOjects)
                 {
                     // Set before the empty check so that loops polling the flag stop even when no
                     // Search object was registered.
                     m_objSearchStopped = true;

                     if (m_objArrayListSearchOjects.Count == 0)
                         return;

                     foreach (Microsoft.Office.Interop.Outlook.Search s in m_objArrayListSearchOjects)
                     {
                         s.Stop();
                     }
                     // Clearing after stopping means a second StopSearch call returns early
                     // without showing the alert again.
                     m_objArrayListSearchOjects.Clear();


                     PrinoVex.Gadgets.Util.ShowAlert(Common.m_objFastSearchInputParams.m_strCompanyName,
                                                                                       Common.m_objFastSearchInputParams.m_strProductNameWithVersion,
                                                                                       Common.m_objResorceReader.GetString("MES_SEARCH_STOPED", Common.m_objFastSearchInputParams.m_strSelectedResourceLang),
                                                                                       PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.Information);
                 }
             }
             catch (Exception ex)
             {
             }
        }
        #endregion

        #region Start search entry points from the search manager.

        /// <summary>
        /// An entry point method to initiate a search using outlook.
        /// </summary>
        public virtual void StartFastSearch()
        {
        }
       
        /// <summary>
        /// An entry point method to initiate a search using outlook.
        /// </summary>
        /// <param name="p_objOutlookApp">OutlookApplication object</param>
        /// <param name="p_objOutlookNamespace">CurrentLoggedonUsers details</param>
        /// <param name="p_objQueryBuilder">Input based on which search has to happen.</param>
        /// <param name="m_ReaderId_FilePath">Store ID to file path map</param>
        public virtual void StartFastSearch(Microsoft.Office.Interop.Outlook.Application p_objOutlookApp,
                                            Microsoft.Office.Interop.Outlook.NameSpace p_objOutlookNamespace,
                                            QueryBuilderClass p_objQueryBuilder,
                                            Dictionary<string, string> m_ReaderId_FilePath)
        {
        }

        /// <summary>
        /// Method to register for search events from Outlook.
        /// </summary>
        /// <param name="f_objOutlookApplicationObj">Outlook application object</param>
        public virtual void RegisterSerachEvents(object f_objOutlookApplicationObj)
        {
        }
        #endregion

        #region Virtual methods which needs implementation
        /// <summary>
        /// Method to get store/profession specific item(Mail/Task/Event) object from its unique ID.  
        /// </summary>
        /// <param name="p_objFolderId">External folder ID</param>
        /// <returns>Mail/Task/Event item of specific profession.</returns>
        public virtual GenericMessageItem GetItemFromUniqueID(FolderID p_objFolderId)
        {
            // Strategies that do not override this return no item for any folder ID.
            return null;
        }

        #endregion

        #region Internal methods

        /// <summary>
        ///  Convert the query builder input to the Query strings like DASL query, SQL query etc.
        /// </summary>
        /// <param name="p_objQueryBuilder">Query builder object</param>
        /// <param name="p_strSearchDASLQuery">search query to be generated: DASL</param>
        /// <param name="p_strSearchJETQueryy">search query to be generated:Jet</param>
        internal void ProcessQueryBuilderToFindSearchQuery(QueryBuilderClass p_objQueryBuilder, out string p_strSearchDASLQuery, out string p_strSearchJETQueryy)
        {
            // Builds two strings per query: DASL for mail-header and text properties, JET/@SQL for
            // attachment names and date ranges. Filters with the AND conjunction are collected in
            // separate buffers and appended after the OR/other filters.
            Dictionary<FilterType, ArrayList> objDictSpecificFilters;
            ArrayList objListSpecificFilters;
            string strAndDASLSearchQuery = null;
            string strAndJETSearchQuery = null;
            // Outputs start empty, so on an exception the caller gets whatever was built so far.
            // For example, if there is no MAIL entry, objDictSpecificFilters is null, the next
            // TryGetValue throws, and both strings stay "".
            p_strSearchDASLQuery = "";
            p_strSearchJETQueryy = "";

            try
            {
                //Propertioes and their conjuntions are drawn from the Query Buider Class.

                //Process major filters first
                if (null != p_objQueryBuilder.m_filtersFromUI)
                {
                    //MAIL FILTERS
                    p_objQueryBuilder.m_filtersFromUI.TryGetValue(MessagingItemType.MAIL, out objDictSpecificFilters);

                    //Process FilterType normal filteres
                    objDictSpecificFilters.TryGetValue(FilterType.None, out objListSpecificFilters);

                    for (int i = 0; i < objListSpecificFilters.Count; i++)
                    {
                        ISearch.Filter objFil = (Filter)objListSpecificFilters[i];
                        // Quotes inside values are doubled before being placed in the quoted
                        // literals below.
                        string strOperand2 = EscapeQueryValue(objFil.Operand2);
                        string strOperand3 = EscapeQueryValue(objFil.Operand3);
                        Boolean blnFlag1 = false;
                        Boolean blnFlag2 = false;

                        if (objFil.Conjuntion.Equals(ISearch.Conjuntions.AND))            // AND case
                        {
                            // Lengths are taken before appending so that the code below can tell
                            // whether this filter added anything.
                            int intAndDaslLen = (strAndDASLSearchQuery ?? "").Length;
                            int intAndJetLen = (strAndJETSearchQuery ?? "").Length;
                            switch (objFil.Operand1.ToUpper())//Filter Operand
                            {
                                case "SUBJECT":
                                    strAndDASLSearchQuery = strAndDASLSearchQuery + "urn:schemas:mailheader:subject LIKE '%" + strOperand2 + "%'";
                                    break;
                                case "SENDEREMAILADDRESS":
                                    strAndDASLSearchQuery = strAndDASLSearchQuery + "urn:schemas:httpmail:fromemail LIKE '%" + strOperand2 + "%'";
                                    break;
                                case "TO":
                                    strAndDASLSearchQuery = strAndDASLSearchQuery + "urn:schemas:httpmail:displayto LIKE '%" + strOperand2 + "%'";
                                    break;
                                case "CC":
                                    strAndDASLSearchQuery = strAndDASLSearchQuery + "urn:schemas:httpmail:displaycc LIKE '%" + strOperand2 + "%'";
                                    break;
                                case "BCC":
                                    strAndDASLSearchQuery = strAndDASLSearchQuery + "urn:schemas:httpmail:displaybcc LIKE '%" + strOperand2 + "%'";
                                    break;
                                case "BODY":
                                    strAndDASLSearchQuery = strAndDASLSearchQuery + "urn:schemas:httpmail:textdescription LIKE '%" + strOperand2 + "%'";
                                    break;
                                case "HASATTACHMENT":
                                    strAndDASLSearchQuery += "urn:schemas:httpmail:hasattachment = 1";
                                    break;
                                case "ATTACHMENT":
                                    strAndJETSearchQuery = strAndJETSearchQuery + "@SQL=\"http://schemas.microsoft.com/mapi/proptag/0x0EA5001E\" ci_startswith '" + strOperand2 + "'";
                                    break;
                                case "SENTON":
                                    strAndJETSearchQuery = strAndJETSearchQuery + "[SentOn] >= '" + strOperand2 + "' AND [SentOn] <= '" + strOperand3 + "'";
                                    break;
                                case "LASTMODIFICATIONTIME":
                                    strAndJETSearchQuery = strAndJETSearchQuery + "[LastModificationTime] >= '" + strOperand2 + "' AND [LastModificationTime] <= '" + strOperand3 + "'";
                                    break;
                                case "RECEIVEDDATETIME":
                                    strAndJETSearchQuery = strAndJETSearchQuery + "[ReceivedTime] >= '" + strOperand2 + "' AND [ReceivedTime] <= '" + strOperand3 + "'";
                                    break;
                                default:

                                    break;
                            }
                            // " AND " is inserted at the old length only when text existed before
                            // and this filter added more. For example, SUBJECT "a" then BODY "b"
                            // give "...subject LIKE '%a%' AND ...textdescription LIKE '%b%'". An
                            // unknown Operand1 adds nothing, so no AND is inserted.
                            if (intAndDaslLen > 0 && strAndDASLSearchQuery.Length > intAndDaslLen)
                                strAndDASLSearchQuery = strAndDASLSearchQuery.Insert(intAndDaslLen, " AND ");
                            if (intAndJetLen > 0 && strAndJETSearchQuery.Length > intAndJetLen)
                                strAndJETSearchQuery = strAndJETSearchQuery.Insert(intAndJetLen, " AND ");
                        }
                        else                                             //OR , CONTAINS cases
                        {
                            // Non-AND filters are written straight into the outputs, with the
                            // filter's own conjunction appended after them.
                            switch (objFil.Operand1.ToUpper())
                            {
                                case "SUBJECT":
                                    p_strSearchDASLQuery = p_strSearchDASLQuery + "urn:schemas:mailheader:subject LIKE '%" + strOperand2 + "%'";
                                    blnFlag1 = true;
                                    break;
                                case "SENDEREMAILADDRESS":
                                    p_strSearchDASLQuery = p_strSearchDASLQuery + "urn:schemas:httpmail:fromemail LIKE '%" + strOperand2 + "%'";
                                    blnFlag1 = true;
                                    break;
                                case "TO":
                                    p_strSearchDASLQuery = p_strSearchDASLQuery + "urn:schemas:httpmail:displayto LIKE '%" + strOperand2 + "%'";
                                    blnFlag1 = true;
                                    break;
                                case "CC":
                                    p_strSearchDASLQuery = p_strSearchDASLQuery + "urn:schemas:httpmail:displaycc LIKE '%" + strOperand2 + "%'";
                                    blnFlag1 = true;
                                    break;
                                case "BCC":
                                    p_strSearchDASLQuery = p_strSearchDASLQuery + "urn:schemas:httpmail:displaybcc LIKE '%" + strOperand2 + "%'";
                                    blnFlag1 = true;
                                    break;
                                case "BODY":
                                    p_strSearchDASLQuery = p_strSearchDASLQuery + "urn:schemas:httpmail:textdescription LIKE '%" + strOperand2 + "%'";
                                    blnFlag1 = true;
                                    break;
                                case "HASATTACHMENT":
                                    p_strSearchDASLQuery = p_strSearchDASLQuery + "urn:schemas:httpmail:hasattachment = 1";
                                    blnFlag1 = true;
                                    break;
                                case "ATTACHMENT":
                                    p_strSearchJETQueryy = p_strSearchJETQueryy + "@SQL=\"http://schemas.microsoft.com/mapi/proptag/0x0EA5001E\" ci_startswith '" + strOperand2 + "'";
                                    blnFlag2 = true;
                                    break;
                                case "SENTON":
                                    p_strSearchJETQueryy = p_strSearchJETQueryy + "[SentOn] >= '" + strOperand2 + "' AND [SentOn] <= '" + strOperand3 + "'";
                                    blnFlag2 = true;
                                    break;
                                case "LASTMODIFICATIONTIME":
                                    p_strSearchJETQueryy = p_strSearchJETQueryy + "[LastModificationTime] >= '" + strOperand2 + "' AND [LastModificationTime] <= '" + strOperand3 + "'";
                                    blnFlag2 = true;
                                    break;
                                case "RECEIVEDDATETIME":
                                    p_strSearchJETQueryy = p_strSearchJETQueryy + "[ReceivedTime] >= '" + strOperand2 + "' AND [ReceivedTime] <= '" + strOperand3 + "'";
                                    blnFlag2 = true;
                                    break;
                                default:
                                    break;
                            }
                            //Do not check last item
                            if (i < objListSpecificFilters.Count - 1)
                            {
                                // The flags ensure the conjunction goes only into the string this
                                // filter wrote to; Conjuntion is an enum, so its name such as OR
                                // is inserted.
                                if (blnFlag1)
                                    p_strSearchDASLQuery = p_strSearchDASLQuery + " " + objFil.Conjuntion + " ";
                                if (blnFlag2)
                                    p_strSearchJETQueryy = p_strSearchJETQueryy + " " + objFil.Conjuntion + " ";
                            }
                        }
                    }
                }

                // " AND " joins the two parts only when both have text and the first does not
                // already end with a space from a trailing conjunction.
                if (!string.IsNullOrEmpty(p_strSearchDASLQuery) && !string.IsNullOrEmpty(strAndDASLSearchQuery) && !p_strSearchDASLQuery.EndsWith(" "))
                    p_strSearchDASLQuery = p_strSearchDASLQuery + " AND ";
                if (!string.IsNullOrEmpty(p_strSearchJETQueryy) && !string.IsNullOrEmpty(strAndJETSearchQuery) && !p_strSearchJETQueryy.EndsWith(" "))
                    p_strSearchJETQueryy = p_strSearchJETQueryy + " AND ";
                // Concatenating a null AND buffer adds nothing, so an empty AND part leaves the
                // output unchanged.
                p_strSearchDASLQuery = p_strSearchDASLQuery + strAndDASLSearchQuery;
                p_strSearchJETQueryy = p_strSearchJETQueryy + strAndJETSearchQuery;
            }
            catch (Exception oEx)
            {
                m_objLoggerObject.LogError("SearchStrategy", "ProcessQueryBuilderToFindSearchQuery()", oEx.Message + "-STACK TRACE-" + oEx.StackTrace);
            }
        }

        /// <summary>
        /// Doubles single quotes so a filter value stays inside its quoted literal.
        /// </summary>
        /// <param name="p_strValue">filter value</param>
        /// <returns>value safe to place between single quotes</returns>
        private static string EscapeQueryValue(string p_strValue)
        {
            // Null is passed through, and concatenating null into a query yields an empty value
            // such as LIKE '%%'.
            if (null == p_strValue)
                return p_strValue;
            // For example, O'Brien becomes O''Brien, so the value stays inside its single-quoted
            // literal.
            return p_strValue.Replace("'", "''");
        }
       
        #endregion


        #region Event firing methods , finish, progress
        /// <summary>
        /// Sends notification to UI that search has finished
        /// </summary>
        protected void OnFinish(Object sender)
        {
            // Nothing is raised when no handler is attached.
            if (Finish != null)
            {
                // A caller may pass ready event args as sender; any other sender gets fresh empty
                // ExplorationFinishEventArgs.
                ExplorationFinishEventArgs oExpArgs = sender as ExplorationFinishEventArgs;
                if (null == oExpArgs)
                    oExpArgs = new ExplorationFinishEventArgs();
                Finish(sender, oExpArgs);
            }
        }

        /// <summary>
        /// Sends progress notification to search UI
        /// </summary>
        protected void OnProgress(Object sender, string path)
        {
            // Raises Progess with new, empty ExplorationProgressEventArgs whenever a handler is
            // attached.
            if (Progess != null)
            {
                ExplorationProgressEventArgs oExpArgs = new ExplorationProgressEventArgs();
                Progess(sender, oExpArgs);
            }
        }
        #endregion
    }
}
