using System;
using System.Collections.Generic;
using SelriVel.Search.FastSearch;
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;
using SelriVel.Common.UIActions.MailExaminer.MMCActions;
using Logger;

namespace SelriVel.Search.FastSearch
{
    /// <summary>
    /// Incoming request from UI
    /// </summary>
    internal class SysFastSearchUIPresenter
    {
        string CLASS_NAME = "SysFastSearchUIPresenter";

        #region Data members
        private SysFastSearchUI m_objFastSearchUIView = null;
        private ExceptionLogger m_objLoggerManager = null;
        private SearchManager m_objSerachMgr = null;

        public SearchManager SEARCH_MGR
        {
            get { return m_objSerachMgr; }
        }
        #endregion

        public SysFastSearchUIPresenter(SysFastSearchUI p_objSearchUIView)
        {
            try
            {
                m_objFastSearchUIView = p_objSearchUIView;
                m_objSerachMgr = new SearchManager();
                m_objLoggerManager = Common.CreateLogger.GetInstance();
            }
            catch (Exception oEx)
            {
                m_objLoggerManager.LogError(CLASS_NAME, "SysFastSearchUIPresenter()", oEx.Message + oEx.StackTrace);
            }
        }

        /// <summary>
        /// Write onclick click search actions.
        /// Implies to search button actions handled by search UI.
        /// </summary>
        /// <param name="p_objQuerryBuilder"></param>
        internal void OnSearchButtonClick(QueryBuilderClass p_objQuerryBuilder, Dictionary<string, string> p_ReaderId_FilePath)
        {
            try
            {
                StartSearch(p_objQuerryBuilder, p_ReaderId_FilePath);
            }
            catch (Exception oEx)
            {
                m_objLoggerManager.LogError(CLASS_NAME, "OnSearchButtonClick()", oEx.Message + oEx.StackTrace);
            }
        }

        /// <summary>
        /// Write onclick stop actions.
        /// Implies to search button actions handled by search UI.
        /// </summary>
        internal void StopSearch()
        {
            try
            {
                m_objSerachMgr.StopSearch();
            }
            catch (Exception oEx)
            {
                m_objLoggerManager.LogError(CLASS_NAME, "StopSearch()", oEx.Message + oEx.StackTrace);
            }
        }

        #region Search manager handle methods
        /// <summary>
        /// Search from search manager and passes data to search UI
        /// </summary>
        /// <param name="p_objQuerryBuilder"></param>
        private void StartSearch(QueryBuilderClass p_objQuerryBuilder, Dictionary<string, string> p_ReaderId_FilePath)
        {
            try
            {
                m_objSerachMgr.StartSearch(p_objQuerryBuilder, p_ReaderId_FilePath);
            }
            catch (Exception oEx)
            {
                m_objLoggerManager.LogError(CLASS_NAME, "StartSearch()", oEx.Message + oEx.StackTrace);
            }
        }

        /// <summary>
        /// Addition if file to store to search file life.
        /// </summary>
        /// <param name="p_strFilePath">file path</param>
        internal void AddFileToStore(string p_strFilePath)
        {
            try
            {
                m_objSerachMgr.AddFileToStore(p_strFilePath);
            }
            catch (Exception oEx)
            {
                m_objLoggerManager.LogError(CLASS_NAME, "AddFileToStore()", oEx.Message + oEx.StackTrace);
            }
        }

        /// <summary>
        /// Release search objects
        /// </summary>
        internal void ReleaseObjects()
        {
            try
            {
                m_objSerachMgr.ReleaseObjects();
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Gets the item for the given id from the search manager.
        /// </summary>
        /// <param name="p_objGenericItemId"></param>
        /// <returns></returns>
        internal object GetItemFromRemoteId(object p_objGenericItemId)
        {
            object objGenericItem = null;
            try
            {
                return m_objSerachMgr.GetItemFromRemoteId(p_objGenericItemId);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Gets the requested item from the search manager.
        /// </summary>
        /// <param name="p_objectID"></param>
        /// <returns></returns>
        internal object OnRequestItem(object p_objectID)
        {
            object oItem = null;
            try
            {
                return m_objSerachMgr.GetItemFromRemoteId(p_objectID);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
