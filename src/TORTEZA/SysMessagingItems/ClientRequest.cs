/*
 * Defines string constants naming client request commands, such as indexing, searching, loading a
 * DLL and creating an instance; each value begins with a colon.
 */
using System;
using TORTEZA.SysMessagingItems;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Declares only const fields, so callers read them as ClientRequest.SEARCH without creating an
    /// instance.
    /// </summary>
    public class ClientRequest
    {
        #region CONSTANTS

        public const String INDEX = ":INDEX";
        public const String RESET = ":ResetVariables";
        public const String LOAD_DLL = ":LoadDll";
        public const String SEARCH = ":Search";
        public const String CREATE = ":CreateInstance";
        public const String IS_INSTANTIATED = ":IsSearchObjectInstantiated";
        public const String GETLIST_OF_FIELDS = ":GetListOfFieldsForIndexing";
        public const String GETLIST_FROM_XML = ":GetDllNameAndCategoryFromXmlFile";
        public const String PARAMS = ":PARAMS";
    
        #endregion
    
    }

}
