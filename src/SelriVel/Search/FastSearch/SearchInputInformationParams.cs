using System.Collections.Generic;

using Microsoft.Office.Interop.Outlook;

using TORTEZA.MailExaminerCommon;
using SelriVel.Common.UIActions.MailExaminer.MMCActions;
using TORTEZA.SysMessagingItems;

namespace SelriVel.Search.FastSearch
{
    /// <summary>
    /// Params to store input to search manager.
    /// Actions which needs registration of events(COM events fired from Outlook) are dependent on input. 
    /// For example if new PST is resigtered in List then new PST needs to be considered for Registration.
    /// </summary>
    public class SearchInputInformationParams
    {
        internal Microsoft.Office.Interop.Outlook.Application m_objOutlookApp;
        internal Microsoft.Office.Interop.Outlook.NameSpace m_objOutlookNamespace;
        internal QueryBuilderClass m_objQueryBuilder;
        internal MAPIFolder m_objMapiSearchFolder;
        internal string m_strPSTStoreUniqueId;
        internal string m_objSearchObjectUniqueID;
        internal GetParams m_objGetParams;

        public SearchInputInformationParams()
        {
            m_objOutlookApp = null;
            m_objOutlookNamespace = null;
            m_objQueryBuilder = null;
            m_objMapiSearchFolder = null;
            m_strPSTStoreUniqueId = null;
            m_objSearchObjectUniqueID = null;
            m_objGetParams = null;
        }
    }
}
