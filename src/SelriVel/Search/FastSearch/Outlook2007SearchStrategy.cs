/*
 * Runs Outlook searches across every store whose file path appears among the supplied reader
 * paths, and reports each matching mail item and the final completion through OnFinish.
 * StartFastSearch resets the shared state, builds one SearchInputInformationParams per qualifying
 * store with a fresh GUID tag, and records two maps: tag→store ID and store ID→reader ID. It then
 * hands each store to StartSearch. StartSearch sends the query builder's DASL output to a worker
 * thread, ProcessJetQuerry, which scans folder tables. It sends the result path to Outlook's
 * AdvancedSearch, whose completion event lands in f_objOutlookApplication_AdvancedSearchComplete.
 * That handler reports completion only once the pending search list is empty. The
 * AdvancedSearchStopped event sets m_objSearchStopped, which both result loops poll.
 */
using SelriVel.Common;
using SelriVel.Settings;
using Microsoft.Office.Interop.Outlook;
using PrinoVex.ISearch;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using TORTEZA.PreviewList;
using SelriVel.Search.FastSearch;
using GalneVan.Tools;
using System.Threading;

namespace SelriVel.Search.FastSearch
{
    /// <summary>
    /// Search strategy that drives Outlook through interop and turns its items into generic message
    /// items for the listener.
    /// </summary>
    class Outlook2007SearchStrategy : SearchStrategy
    {
        #region constructor
        /// <summary>
        /// Gets the shared logger instance and creates the converter that turns Outlook items into
        /// generic message items on every search path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Outlook2007SearchStrategy()
        {
            m_objLoggerObject = SelriVel.Common.CreateLogger.GetInstance();
            m_objOutlookToSysMessagingItemConverter = new OutlookToSysMessagingItemConverter();
        }      
        #endregion

        /// <summary>
        /// Bundles the arguments for ProcessJetQuerry, because a parameterized thread start passes
        /// a single object; the worker casts the fields back to their real types.
        /// </summary>
        class ThradInfoHolder
        {
            public object f_stringJetQuerry;
            public object f_SearchInputInformation;
            public object f_ReaderId;
            public TORTEZA.MailExaminerCommon.GetParams f_GetParams;
        }


        #region search methods
        /// <summary>
        /// Rebuilds an item from an ID produced by a search. A MailID yields the converted generic
        /// message, and an AttachmentID yields one attachment of its parent message. Any other ID
        /// type, a missing converter, or any failure (which is logged) returns null. Uses
        /// m_objOutlookNamespace, which is set by StartSearch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object GetItemFromUniqueID(object p_objectID)
        {
            object objOutlookItem = null;
            TORTEZA.SysMessagingItems.MailID objMailIDItem = null;
            TORTEZA.SysMessagingItems.AttachmentID objAttachmentIDItem = null;
            TORTEZA.SysMessagingItems.GenericMessageItem objGenericMessageItem = null;
            TORTEZA.MailExaminerCommon.GetParams f_GetParams = null;
            try
            {
                // Unlike the search paths, ExcludeAll is false here, so the converted message has
                // attachments for the AttachmentID branch to index.
                f_GetParams = new TORTEZA.MailExaminerCommon.GetParams();
                f_GetParams.AttachFilter = new TORTEZA.MailExaminerCommon.AttachFilterOptions();
                f_GetParams.AttachFilter.ExcludeAll = false;
                // GetType equality matches the exact type only, so a derived ID type falls through
                // both branches and the method returns null.
                if (p_objectID.GetType() == typeof(TORTEZA.SysMessagingItems.MailID))
                {
                    objMailIDItem = (TORTEZA.SysMessagingItems.MailID)p_objectID;

                    if (m_objOutlookToSysMessagingItemConverter != null)
                        objOutlookItem = m_objOutlookToSysMessagingItemConverter.GetSysMessagingGenericItemFromOutlookItem(f_GetParams, m_objOutlookNamespace.GetItemFromID(objMailIDItem.m_strMailID, objMailIDItem.m_objFolderID.m_objMailboxId.m_strMailboxID), objMailIDItem.m_objFolderID);
                }

                if (p_objectID.GetType() == typeof(TORTEZA.SysMessagingItems.AttachmentID))
                {
                    objAttachmentIDItem = (TORTEZA.SysMessagingItems.AttachmentID)p_objectID;
                    if (m_objOutlookToSysMessagingItemConverter != null)
                    {
                        // The parent message is reached through the attachment's item ID, which is
                        // cast to MailID to read its entry ID.
                        objGenericMessageItem = m_objOutlookToSysMessagingItemConverter.GetSysMessagingGenericItemFromOutlookItem(f_GetParams, m_objOutlookNamespace.GetItemFromID(((TORTEZA.SysMessagingItems.MailID)objAttachmentIDItem.m_objItemID).m_strMailID, objAttachmentIDItem.m_objItemID.m_objFolderID.m_objMailboxId.m_strMailboxID), objAttachmentIDItem.m_objItemID.m_objFolderID);
                        // The attachment ID string is treated as 1-based, so "1" selects
                        // Attachments[0]; a non-numeric ID throws, which is logged and yields
                        // null.
                        objOutlookItem = objGenericMessageItem.Attachments[Convert.ToInt32(objAttachmentIDItem.m_strAttachmentID) - 1];
                    }
                }

            }
            catch (System.Exception exeption)
            {
                m_objLoggerObject.LogError("Outlook2007SearchStrategy", "GetItemFromUniqueID()", exeption.Message + "-STACK TRACE-" + exeption.StackTrace);
            }
            return objOutlookItem;
        }


        /// <summary>
        /// Starts one store's search from a SearchInputInformationParams passed as object. A
        /// non-empty DASL query goes to a new worker thread scanning folder tables. A result path
        /// goes to Outlook's AdvancedSearch, whose results arrive later through the completion
        /// handler. It also sets the shared application and namespace fields that the other methods
        /// use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartSearch(object p_objThreadStart)
        {
            string strFullFolderNames = "";
            Microsoft.Office.Interop.Outlook.Search objOutlookSearch = null;
            ExplorationFinishEventArgs f_objEventArgs = null;
            string resultpath = null;
            string strDASLQuery = null;
            SearchInputInformationParams objSearchInputInformation = null;
            ThradInfoHolder f_ThradInfoHolder = null;


            try
            {
                objSearchInputInformation = (SearchInputInformationParams)p_objThreadStart;

                f_objEventArgs = new ExplorationFinishEventArgs();

                // Cleared first so a failure before the next assignment does not leave the
                // previous store's ID in place.
                m_objCurrentSearchStoreID = null;

                m_objOutlookApplication = objSearchInputInformation.m_objOutlookApp;
                // Removing before adding keeps exactly one subscription per handler, although
                // StartSearch runs once per store on the same application.
                m_objOutlookApplication.AdvancedSearchComplete -= f_objOutlookApplication_AdvancedSearchComplete;
                m_objOutlookApplication.AdvancedSearchComplete += f_objOutlookApplication_AdvancedSearchComplete;
                m_objOutlookApplication.AdvancedSearchStopped -= f_objOutlookApplication_AdvancedSearchStopped;
                m_objOutlookApplication.AdvancedSearchStopped += f_objOutlookApplication_AdvancedSearchStopped;
                m_objOutlookNamespace = objSearchInputInformation.m_objOutlookNamespace;

                // The search scope is the store's root folder path wrapped in single quotes, the
                // form AdvancedSearch takes for a folder scope.
                strFullFolderNames = "'" + objSearchInputInformation.m_objMapiSearchFolder.FullFolderPath + "'";

                m_objCurrentSearchStoreID = objSearchInputInformation.m_strPSTStoreUniqueId;

                // Splits the query builder's output into the AdvancedSearch filter (resultpath)
                // and the DASL query used for table scans.
                ProcessQueryBuilderToFindSearchQuery(objSearchInputInformation.m_objQueryBuilder, out resultpath, out strDASLQuery);


                if (!string.IsNullOrEmpty(strDASLQuery))
                {
                    try
                    {
                        // The worker starts only for stores that StartFastSearch registered with a
                        // reader ID; for any other store the DASL route is skipped.
                        if (m_objDictionaryStoreId_ReaderID.ContainsKey(objSearchInputInformation.m_objMapiSearchFolder.StoreID))
                        {
                            string f_ReaderId = null;
                            m_objDictionaryStoreId_ReaderID.TryGetValue(objSearchInputInformation.m_objMapiSearchFolder.StoreID, out f_ReaderId);

                            f_ThradInfoHolder = new ThradInfoHolder();
                            f_ThradInfoHolder.f_stringJetQuerry = strDASLQuery;
                            f_ThradInfoHolder.f_SearchInputInformation = objSearchInputInformation;
                            f_ThradInfoHolder.f_ReaderId = f_ReaderId;
                            f_ThradInfoHolder.f_GetParams = objSearchInputInformation.m_objGetParams;
                            // One thread per store, so each store's table scan runs alongside the
                            // caller, the other stores' scans and any AdvancedSearch.
                            Thread f_objThradProcessJetQuerry = new Thread(ProcessJetQuerry);
                            f_objThradProcessJetQuerry.Start(f_ThradInfoHolder);
                        }
                    }
                    catch (System.Exception objException)
                    {
                        m_objLoggerObject.LogError("Outlook2007SearchStrategy", " StartFastSearch()", objException.Message + "-STACK TRACE-" + objException.StackTrace);
                    }
                }

                // A result path that is only the word "and" (any case, with surrounding spaces) is
                // treated as empty, and no AdvancedSearch is started.
                if (!string.IsNullOrEmpty(resultpath) && !resultpath.Trim().ToLower().Equals("and"))
                {
                    bool searchSynchronous = m_objOutlookApplication.IsSearchSynchronous(strFullFolderNames);
                    // The search is tagged with this store's GUID, which the completion handler
                    // uses to find the store and reader ID. Adding it to
                    // m_objArrayListSearchOjects marks it pending until that handler removes it.
                    objOutlookSearch = m_objOutlookApplication.AdvancedSearch(strFullFolderNames, resultpath, true, objSearchInputInformation.m_objSearchObjectUniqueID);
                    m_objArrayListSearchOjects.Add(objOutlookSearch);
                }
            }
            catch (System.Exception objEx)
            {
                // m_objWrongFilteres is reset by StartFastSearch, so this alert shows at most once
                // per StartFastSearch call even when several stores fail.
                if (!m_objWrongFilteres)
                {
                    m_objWrongFilteres = true;
                    PrinoVex.Gadgets.Util.ShowAlert(Common.m_objFastSearchInputParams.m_strCompanyName, Common.m_objFastSearchInputParams.m_strProductNameWithVersion, Common.m_objResorceReader.GetString("MES_WRONG_SEARCH_FILTERS", Common.m_objFastSearchInputParams.m_strSelectedResourceLang), PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.Information);
                }
                // A failure still reports SEARCH_COMPLETED, so the listener is not left waiting
                // for results.
                f_objEventArgs.SEARCH_COMPLETED = true;
                f_objEventArgs.GENERIC_SYS_MESSEGING_ITEM = null;
                OnFinish(f_objEventArgs);
                m_objLoggerObject.LogError("Outlook2007SearchStrategy", " StartFastSearch()", objEx.Message + "-STACK TRACE-" + objEx.StackTrace);
            }
        }


        /// <summary>
        /// Worker thread body. Walks the search root and all of its subfolders and opens each one's
        /// table filtered by the DASL query. Each row's item is fetched by entry ID, mail items are
        /// converted and reported one by one through OnFinish, and completion is reported once at
        /// the end. Non-mail items are released and skipped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ProcessJetQuerry(object f_objThreadInfo)
        {
            string strMethodName = "ProcessJetQuerry";
            string strJetQuerry = string.Empty;
            SearchInputInformationParams objSearchInputInformation = null;
            ExplorationFinishEventArgs f_objEventArgs = null;
            object objGenericMessage = null;
            TORTEZA.SysMessagingItems.FolderID objFolderIDCurrent = null;
            object objectItem = null;
            Table objCurrentFolderTable = null;

            try
            {
                // A null argument returns at once, without reporting completion.
                if (null == f_objThreadInfo)
                {
                     return;
                }

                strJetQuerry = ((ThradInfoHolder)f_objThreadInfo).f_stringJetQuerry.ToString();
                objSearchInputInformation = (SearchInputInformationParams)((ThradInfoHolder)f_objThreadInfo).f_SearchInputInformation;
                string f_queryForTableClass = ((ThradInfoHolder)f_objThreadInfo).f_stringJetQuerry.ToString();

                f_objEventArgs = new ExplorationFinishEventArgs();

                // The list is seeded with the root, so the root is scanned first and then its
                // descendants in depth-first order.
                foreach (Microsoft.Office.Interop.Outlook.MAPIFolder objSubMAPIFolder in GetFoldersRecursive(objSearchInputInformation.m_objMapiSearchFolder, new List<Microsoft.Office.Interop.Outlook.MAPIFolder> { objSearchInputInformation.m_objMapiSearchFolder }))
                {
                    // m_objSearchStopped is set by the AdvancedSearchStopped handler and is
                    // checked here once per folder and again once per row.
                    if (m_objSearchStopped)
                    {
                        this.StopSearch();
                        break;
                    }

                    objFolderIDCurrent = null;
                    objCurrentFolderTable = null;

                    // Every FolderID built here carries the query text as its first argument, next
                    // to the folder's store ID and entry ID.
                    objFolderIDCurrent = new TORTEZA.SysMessagingItems.FolderID(f_queryForTableClass, objSubMAPIFolder.StoreID.ToString(), objSubMAPIFolder.EntryID.ToString());
                    try
                    {
                        // olUserItems limits the table to the user items in that folder.
                        objCurrentFolderTable = objSubMAPIFolder.GetTable(strJetQuerry, OlTableContents.olUserItems);
                    }
                    catch (System.Runtime.InteropServices.COMException exeption)
                    {
                        // A folder whose table cannot be built reports SEARCH_COMPLETED at once.
                        // The flag is then reset so the shared event args can carry later items,
                        // and the scan moves on to the next folder.
                        f_objEventArgs.SEARCH_COMPLETED = true;
                        f_objEventArgs.GENERIC_SYS_MESSEGING_ITEM = null;
                        OnFinish(f_objEventArgs);
                        f_objEventArgs.SEARCH_COMPLETED = false;
                        m_objLoggerObject.LogError("Outlook2007SearchStrategy", strMethodName, exeption.Message + "-STACK TRACE-" + exeption.StackTrace);
                        continue;
                    }
                    while (!objCurrentFolderTable.EndOfTable)
                    {
                        try
                        {
                            if (m_objSearchStopped)
                            {
                                this.StopSearch();
                                break;
                            }
                            Row outlookrow = objCurrentFolderTable.GetNextRow();
                            try
                            {
                                // Reads the table's first column (Row indexing is 1-based) as the
                                // entry ID and resolves it in the search root's store.
                                objectItem = m_objOutlookNamespace.GetItemFromID(outlookrow[1].ToString(), objSearchInputInformation.m_objMapiSearchFolder.StoreID);

                                if (objectItem is MailItem)
                                    objGenericMessage = (Microsoft.Office.Interop.Outlook.MailItem)objectItem;
                                else
                                {
                                    if (null != objectItem)
                                        Marshal.ReleaseComObject(objectItem);
                                    // Non-mail items are released immediately, and the row is
                                    // skipped.
                                    continue;
                                }
                            }
                            catch (System.Exception)
                            {
                                // A failed lookup skips the row; the finally block still releases
                                // the row first.
                                continue;
                            }
                            finally
                            {
                                if (null != outlookrow)
                                    Marshal.ReleaseComObject(outlookrow);
                            }
                            if (null != objGenericMessage)
                            {
                               TORTEZA.SysMessagingItems.GenericMessageItem genericMessageItem = m_objOutlookToSysMessagingItemConverter.GetSysMessagingGenericItemFromOutlookItem(objSearchInputInformation.m_objGetParams, objGenericMessage, objFolderIDCurrent);

                               // When the query text contains "sql" (any case), messages with no
                               // attachments are not reported; otherwise every converted message
                               // is reported.
                               if (genericMessageItem.Attachments.Count <= 0 && strJetQuerry.ToLower().Contains("sql"))
                               {
                                   //do nothing
                               }
                               else
                               {
                                   // The same event args object is reused for every item, so its
                                   // contents change with each later OnFinish call.
                                   f_objEventArgs.GENERIC_SYS_MESSEGING_ITEM = genericMessageItem;
                                   OnFinish(f_objEventArgs);
                               }
                                // Releases the COM mail item once it has been converted and
                                // reported.
                                Marshal.ReleaseComObject(objGenericMessage);
                            }
                        }
                        catch (System.Exception exception)
                        {
                            // A per-row error is logged, and the loop continues with the next row.
                            m_objLoggerObject.LogError("Outlook2007SearchStrategy", strMethodName, exception.Message + "-STACK TRACE-" + exception.StackTrace);
                        }
                    }
                }
                // Completion is reported once after the folder walk, including when a stop ended
                // it early.
                f_objEventArgs.SEARCH_COMPLETED = true;
                f_objEventArgs.GENERIC_SYS_MESSEGING_ITEM = null;
                OnFinish(f_objEventArgs);
            }
            catch (System.Exception objex)
            {
                m_objLoggerObject.LogError("Outlook2007SearchStrategy", strMethodName, objex.Message + "-STACK TRACE-" + objex.StackTrace);
                // If the failure happened before the event args existed, no completion is
                // reported.
                if (null != f_objEventArgs)
                {
                    f_objEventArgs.SEARCH_COMPLETED = true;
                    f_objEventArgs.GENERIC_SYS_MESSEGING_ITEM = null;
                    OnFinish(f_objEventArgs);
                }
            }
        }


        /// <summary>
        /// Entry point. First clears all shared maps, the pending list and both flags, so calls
        /// must not overlap. Then starts a search for each namespace store whose file path is among
        /// the reader paths. On an "rpc server is unavailable" error it reconnects and restarts the
        /// whole pass. Any other error, or a failed reconnect, is logged and ends the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void StartFastSearch(Microsoft.Office.Interop.Outlook.Application p_objOutlookApp, NameSpace p_objOutlookNamespace, QueryBuilderClass p_objQueryBuilder, Dictionary<string, string> m_ReaderId_FilePath)
        {
            SearchInputInformationParams objSearchInputInformation = null;
            TORTEZA.MailExaminerCommon.GetParams f_GetParams = null;

            // The loop body runs once; it repeats only when an RPC reconnect succeeds.
            while (true)
            {
                try
                {
                    m_objDictionarySearchID_StoreId.Clear();
                    m_objDictionaryStoreId_ReaderID.Clear();
                    m_objArrayListSearchOjects.Clear();
                    m_objSearchStopped = false;
                    m_objWrongFilteres = false;
                    // A single GetParams instance, with ExcludeAll set, is shared by every store's
                    // search.
                    f_GetParams = new TORTEZA.MailExaminerCommon.GetParams();
                    f_GetParams.AttachFilter = new TORTEZA.MailExaminerCommon.AttachFilterOptions();
                    f_GetParams.AttachFilter.ExcludeAll = true;

                    // Iterate all the stores for Advanced search,get the pst or ost files
                    foreach (Microsoft.Office.Interop.Outlook.Store objMapiSearchStore in p_objOutlookNamespace.Stores)
                    {

                        objSearchInputInformation = new SearchInputInformationParams();


                        objSearchInputInformation.m_objOutlookApp = p_objOutlookApp;
                        objSearchInputInformation.m_objOutlookNamespace = p_objOutlookNamespace;
                        objSearchInputInformation.m_objQueryBuilder = p_objQueryBuilder;
                        // A new GUID per store becomes the AdvancedSearch tag, so completion
                        // events can be mapped back to their store.
                        objSearchInputInformation.m_objSearchObjectUniqueID = Guid.NewGuid().ToString();
                        objSearchInputInformation.m_objGetParams = f_GetParams;

                        objSearchInputInformation.m_objMapiSearchFolder = objMapiSearchStore.GetRootFolder();
                        objSearchInputInformation.m_strPSTStoreUniqueId = objMapiSearchStore.StoreID.ToString();

                        // Only stores whose file path is a value in m_ReaderId_FilePath are
                        // searched; other stores are skipped without any entries being recorded.
                        if (!m_objDictionarySearchID_StoreId.ContainsKey(objSearchInputInformation.m_objSearchObjectUniqueID) && m_ReaderId_FilePath.ContainsValue(objMapiSearchStore.FilePath))
                        {
                            m_objDictionarySearchID_StoreId.Add(objSearchInputInformation.m_objSearchObjectUniqueID, objSearchInputInformation.m_strPSTStoreUniqueId);
                            string str = null;
                            // The key for this file path, returned through str, is recorded as the
                            // store's reader ID.
                            Common.TryGetKey(m_ReaderId_FilePath, objMapiSearchStore.FilePath, out str);
                            // Dictionary.Add throws if the same store ID appears twice; that ends
                            // the pass through the outer catch.
                            m_objDictionaryStoreId_ReaderID.Add(objSearchInputInformation.m_strPSTStoreUniqueId, str);
                            this.StartSearch(objSearchInputInformation);
                        }
                    }
                }
                catch (System.Exception objEx)
                {
                    // The error is recognised by its message text, compared case-insensitively.
                    if (objEx.Message.ToString().ToLower().Contains("rpc server is unavailable"))
                    {
                        // On success the ref parameters hold the new application and namespace,
                        // and continue restarts the pass with them.
                        if (RPCServerNotAvailableTryConnectingAgain(ref p_objOutlookApp, ref p_objOutlookNamespace, m_ReaderId_FilePath))
                            continue;
                    }
                    m_objLoggerObject.LogError("Outlook2007SearchStrategy", "StartFastSearch", objEx.Message + "-STACK TRACE-" + objEx.StackTrace);
                }
                break;
            }
        }


        /// <summary>
        /// Creates a new Outlook application, opens its MAPI namespace and adds every reader file
        /// path as a store. Returns true only if all of these steps succeed. On failure the error
        /// is logged, and the ref arguments may already hold the new application.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool RPCServerNotAvailableTryConnectingAgain(ref Microsoft.Office.Interop.Outlook.Application p_objApp, ref Microsoft.Office.Interop.Outlook.NameSpace p_objNamespace, Dictionary<string, string> m_ReaderId_FilePath)
        {
            bool bln = false;
            try
            {
                p_objApp = new Microsoft.Office.Interop.Outlook.Application();
                p_objNamespace = p_objApp.GetNamespace("Mapi");
                foreach (string strVal in m_ReaderId_FilePath.Values)
                {
                    p_objNamespace.AddStore(strVal);
                }
                bln = true;
            }
            catch (System.Exception objEx)
            {
                m_objLoggerObject.LogError("Outlook2007SearchStrategy", "RPCServerNotAvailableTryConnectingAgain()", objEx.Message + objEx.StackTrace);
            }
            return bln;
        }

        /// <summary>
        /// Outlook raises this when an AdvancedSearch is stopped. It sets the shared flag that the
        /// table scan and the result loop poll; only StartFastSearch clears it again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void f_objOutlookApplication_AdvancedSearchStopped(Microsoft.Office.Interop.Outlook.Search SearchObject)
        {
            try
            {
                m_objSearchStopped = true;
            }
            catch (System.Exception exeption)
            {
                m_objLoggerObject.LogError("Outlook2007SearchStrategy", "f_objOutlookApplication_AdvancedSearchStopped()", exeption.Message + "-STACK TRACE-" + exeption.StackTrace);
            }
        }


        /// <summary>
        /// Handles AdvancedSearchComplete for any search on the application, serialised by
        /// m_objLock. Only tags registered by StartFastSearch are processed. The search is dropped
        /// from the pending list, and its mail results are converted with the store's reader ID and
        /// reported one by one. Completion is reported only when no searches remain pending. COM
        /// results are released in finally.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void f_objOutlookApplication_AdvancedSearchComplete(Microsoft.Office.Interop.Outlook.Search SearchObject)
        {
            Microsoft.Office.Interop.Outlook.Search f_SearchObject = null;
            Microsoft.Office.Interop.Outlook.Results f_Results = null;
            object objContacts = null;
            ExplorationFinishEventArgs f_objEventArgs = null;
            string resultpath = null;
            string f_ReaderId = null;
            TORTEZA.MailExaminerCommon.GetParams f_GetParams = null;

            try
            {
                lock (m_objLock)
                {
                    f_GetParams = new TORTEZA.MailExaminerCommon.GetParams();
                    f_GetParams.AttachFilter = new TORTEZA.MailExaminerCommon.AttachFilterOptions();
                    f_GetParams.AttachFilter.ExcludeAll = true;
                    f_objEventArgs = new ExplorationFinishEventArgs();
                    f_SearchObject = SearchObject;



                    // Tags that are not in the map, such as searches started elsewhere, are
                    // ignored.
                    if (m_objDictionarySearchID_StoreId.ContainsKey(f_SearchObject.Tag))
                    {
                        if (!string.IsNullOrEmpty(f_SearchObject.Tag))
                            m_objDictionarySearchID_StoreId.TryGetValue(f_SearchObject.Tag, out resultpath);
                        // The lookup chain is tag → store ID → reader ID; if either step misses,
                        // f_ReaderId stays null.
                        if (!string.IsNullOrEmpty(resultpath))
                            m_objDictionaryStoreId_ReaderID.TryGetValue(resultpath, out f_ReaderId);

                        f_Results = f_SearchObject.Results;
                        // Removes every pending entry that shares this tag; the check below also
                        // removes a direct reference match.
                        RemoveSearchObjectFromArrayList(ref m_objArrayListSearchOjects, f_SearchObject);

                        if (m_objArrayListSearchOjects.Contains(SearchObject))
                        {
                            m_objArrayListSearchOjects.Remove(SearchObject);
                        }

                        if (f_Results.Count > 0)
                        {

                            string strVersion = m_objOutlookApplication.Version;
                            string[] strVersionParts = strVersion.Split('.');
                            // Takes the major version from the version string; for example "12.0"
                            // gives 12, which takes the else branch.
                            int version = Convert.ToInt32(strVersionParts[0]);
                            if (version < 10)
                            {
                                // Below major version 10 the results are not read. Save is invoked
                                // by reflection with the tag as its argument, and the returned
                                // object is added to the pending list, so this branch reports no
                                // completion.
                                object objSearch = f_SearchObject.GetType().InvokeMember("Save", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, f_SearchObject, new object[] { f_SearchObject.Tag });
                                m_objArrayListSearchOjects.Add(objSearch);
                            }
                            else
                            {
                                // The Outlook Results collection is 1-based, so the index runs
                                // from 1 to Count inclusive.
                                for (int nResIndex = 1; nResIndex <= f_Results.Count; nResIndex++)
                                {
                                    if (m_objSearchStopped)
                                    {
                                        break;
                                    }
                                    objContacts = f_Results[nResIndex];
                                    if (null != objContacts)
                                    {
                                        if (objContacts is Microsoft.Office.Interop.Outlook.MailItem)
                                        {
                                            // Each result's folder ID is derived from the item
                                            // itself together with the store's reader ID.
                                            TORTEZA.SysMessagingItems.FolderID f_FolderIDCurrent = m_objOutlookToSysMessagingItemConverter.GetFolderIDFromOutlookItem(objContacts, f_ReaderId);
                                            f_objEventArgs.GENERIC_SYS_MESSEGING_ITEM = m_objOutlookToSysMessagingItemConverter.GetSysMessagingGenericItemFromOutlookItem(f_GetParams, objContacts, f_FolderIDCurrent);
                                            OnFinish(f_objEventArgs);
                                        }
                                        Marshal.ReleaseComObject(objContacts);
                                        objContacts = null;
                                    }
                                }
                                // Completion is reported only after every pending AdvancedSearch
                                // has finished.
                                if (CheckSearchStatus())
                                {
                                    f_objEventArgs.SEARCH_COMPLETED = true;
                                    f_objEventArgs.GENERIC_SYS_MESSEGING_ITEM = null;
                                    OnFinish(f_objEventArgs);
                                }
                            }
                        }
                        else
                        {
                            if (CheckSearchStatus())
                            {
                                f_objEventArgs.SEARCH_COMPLETED = true;
                                f_objEventArgs.GENERIC_SYS_MESSEGING_ITEM = null;
                                OnFinish(f_objEventArgs);
                            }
                        }
                    }
                }
            }
            catch (System.Exception objex)
            {
                m_objLoggerObject.LogError("Outlook2007SearchStrategy", "f_objOutlookApplication_AdvancedSearchStopped()", objex.Message + "-STACK TRACE-" + objex.StackTrace);
            }
            finally
            {
                // Each item is nulled after a normal release, so this only releases an item left
                // behind by an exception.
                if (null != objContacts)
                    Marshal.ReleaseComObject(objContacts);
                if (null != f_Results)
                    Marshal.ReleaseComObject(f_Results);
            }
        }

        /// <summary>
        /// FLOW-AFF
        /// function to traverse the Arraylist of m_objArrayListSearchOjects by cloning and compare it with the SearchObject and if the tag matches then it only removes the object from the arraylist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RemoveSearchObjectFromArrayList(ref ArrayList m_objArrayListSearchOjects, Microsoft.Office.Interop.Outlook.Search p_SearchObjectForCheck)
        {

            ArrayList arrOriginalArrayList = null;
            try
            {
                // Iterates a shallow copy so entries can be removed from the original list without
                // breaking the enumeration. Matching is by tag, so every entry with that tag is
                // removed.
                arrOriginalArrayList = (ArrayList)m_objArrayListSearchOjects.Clone();
                foreach (Microsoft.Office.Interop.Outlook.Search f_SearchObject in arrOriginalArrayList)
                {
                    if (f_SearchObject.Tag.Equals(p_SearchObjectForCheck.Tag))
                    {
                        m_objArrayListSearchOjects.Remove(f_SearchObject);
                    }
                }
            }
            catch (System.Exception ex)
            {
                m_objLoggerObject.LogError("Outlook2007SearchStrategy", "RemoveSearchObjectFromArrayList()", ex.Message + "-STACK TRACE-" + ex.StackTrace);
            }
        }

        /// <summary>
        /// FLOW-AFF
        /// Function to check last advancesearch from AdvancedSearchComplete method when last login completed of the ArrayListSearch 
        /// then raised a event EXPLORATION_FINISH_EVENT for UI list to bind the results
        /// </summary>
        /// <returns>False -> ArrayListSearch not completed , True -> ArrayList search completed</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool CheckSearchStatus()
        {
            // Returns true when no AdvancedSearch is left in the pending list; the DASL worker
            // threads are not counted.
            bool blnSearchStatus = true;
            try
            {
                if (m_objArrayListSearchOjects.Count > 0)
                {
                    blnSearchStatus = false;
                }
            }
            catch (System.Exception ex)
            {
                m_objLoggerObject.LogError("Outlook2007SearchStrategy", "CheckSearchStatus()", ex.Message + "-STACK TRACE-" + ex.StackTrace);
            }
            return blnSearchStatus;
        }

        /// <summary>
        /// Appends every descendant of p_objFolder to p_lstFolders in depth-first pre-order (a
        /// child, then its subtree, then the next child) and returns the same list. A folder with
        /// no subfolders leaves the list unchanged.
        /// </summary>
        private List<Microsoft.Office.Interop.Outlook.MAPIFolder> GetFoldersRecursive(Microsoft.Office.Interop.Outlook.MAPIFolder p_objFolder, List<Microsoft.Office.Interop.Outlook.MAPIFolder> p_lstFolders)
        {
            foreach (Microsoft.Office.Interop.Outlook.MAPIFolder objChild in p_objFolder.Folders)
            {
                p_lstFolders.Add(objChild);
                GetFoldersRecursive(objChild, p_lstFolders);
            }
            return p_lstFolders;
        }
        #endregion
    }
}
