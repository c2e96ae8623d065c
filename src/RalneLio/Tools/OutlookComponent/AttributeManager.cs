/*
 * Holds a fixed table that maps Outlook-style view names to view attributes, each naming a panel
 * path inside nonFlickerSplitContainer and the host "OutlookStyleUI". The constructor builds the
 * table once through init, and GetViewAttributes only reads it after that. List views, which have
 * plural names, are assigned to Panel1, and their single-item partners are assigned to Panel2.
 * Failures in either step are logged rather than thrown, so a missing or failed entry shows up
 * only as a null result.
 */
using System;
using System.Collections.Generic;
using GalneVan.Tools.SysMVPCommon;
using Logger;

namespace RalneLio.Tools.OutlookComponent
{
    class AttributeManager
    {
        #region Declaration

        private const string CLASS_NAME = "AttributeManager";
        /// <summary>
        /// Static, so it is shared by all instances and replaced whenever another manager is
        /// constructed.
        /// </summary>
        private static ExceptionLogger LogObj;

        /// <summary>
        /// Keyed by view name with the default string comparer, so lookups are exact and
        /// case-sensitive.
        /// </summary>
        private Dictionary<string, ViewAttributes> ViewsAttributeList;

        #endregion

        #region Contructor

        /// <summary>
        /// Constructor
        /// </summary>
        public AttributeManager()
        {
            LogObj = new ExceptionLogger(CLASS_NAME);
            init();
        }

        #endregion
        #region private methods
        /// <summary>
        /// builds the view attribute list
        /// </summary>
        private void init()
        {
            try
            {
                // Twelve entries are added in six pairs: Mails/Mail, Contacts/Contact,
                // Calendars/Calendar, Tasks/Task, Notes/Note and Journals/Journal. Add throws on a
                // repeated key, and because the catch only logs, a duplicate would leave the table
                // holding just the entries added before it.
                ViewsAttributeList = new Dictionary<string, ViewAttributes>();

                UserControlViewAttributes attribute;

                // For example, "MailsViewUserControl" maps to Panel1 and its partner
                // "MailViewUserControl" maps to Panel2, both with the host "OutlookStyleUI".
                attribute = new UserControlViewAttributes("nonFlickerSplitContainer.Panel1", "OutlookStyleUI");
                ViewsAttributeList.Add("MailsViewUserControl", attribute);
                // Setting the local to null does not touch the stored object, because the
                // dictionary holds its own reference.
                attribute = null;

                attribute = new UserControlViewAttributes("nonFlickerSplitContainer.Panel2", "OutlookStyleUI");
                ViewsAttributeList.Add("MailViewUserControl", attribute);
                attribute = null;

                attribute = new UserControlViewAttributes("nonFlickerSplitContainer.Panel1", "OutlookStyleUI");
                ViewsAttributeList.Add("ContactsViewUserControl", attribute);
                attribute = null;

                attribute = new UserControlViewAttributes("nonFlickerSplitContainer.Panel2", "OutlookStyleUI");
                ViewsAttributeList.Add("ContactViewUserControl", attribute);
                attribute = null;

                attribute = new UserControlViewAttributes("nonFlickerSplitContainer.Panel1", "OutlookStyleUI");
                ViewsAttributeList.Add("CalendarsViewUserControl", attribute);
                attribute = null;

                attribute = new UserControlViewAttributes("nonFlickerSplitContainer.Panel2", "OutlookStyleUI");
                ViewsAttributeList.Add("CalendarViewUserControl", attribute);
                attribute = null;

                attribute = new UserControlViewAttributes("nonFlickerSplitContainer.Panel1", "OutlookStyleUI");
                ViewsAttributeList.Add("TasksViewUserControl", attribute);
                attribute = null;

                attribute = new UserControlViewAttributes("nonFlickerSplitContainer.Panel2", "OutlookStyleUI");
                ViewsAttributeList.Add("TaskViewUserControl", attribute);
                attribute = null;

                attribute = new UserControlViewAttributes("nonFlickerSplitContainer.Panel1", "OutlookStyleUI");
                ViewsAttributeList.Add("NotesViewUserControl", attribute);
                attribute = null;

                attribute = new UserControlViewAttributes("nonFlickerSplitContainer.Panel2", "OutlookStyleUI");
                ViewsAttributeList.Add("NoteViewUserControl", attribute);
                attribute = null;


                attribute = new UserControlViewAttributes("nonFlickerSplitContainer.Panel1", "OutlookStyleUI");
                ViewsAttributeList.Add("JournalsViewUserControl", attribute);
                attribute = null;

                attribute = new UserControlViewAttributes("nonFlickerSplitContainer.Panel2", "OutlookStyleUI");
                ViewsAttributeList.Add("JournalViewUserControl", attribute);
                attribute = null;
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "init", ex);
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Gets the view attributes of the parameter by name
        /// </summary>
        /// <param name="p_Viewname">view name</param>
        internal ViewAttributes GetViewAttributes(string p_Viewname)
        {
            try
            {
                // A null or empty name, or an empty table, is turned into an exception so that it
                // gets logged. The method then falls through to return null.
                if (string.IsNullOrEmpty(p_Viewname))
                {
                    throw new Exception("View name is null or empty.");
                }

                if (ViewsAttributeList == null || ViewsAttributeList.Count == 0)
                {
                    throw new Exception("View attribute list is null or empty.");
                }

                // An unknown name raises no exception and skips the log, but it also ends in the
                // null return below, so callers must check for null in every failure case.
                if (ViewsAttributeList.ContainsKey(p_Viewname))
                {
                    return ViewsAttributeList[p_Viewname];
                }
            }
            catch (Exception Ex)
            {
                LogObj.LogError(CLASS_NAME, "GetViewAttribute", Ex);
            }
            return null;
        }
        #endregion
    }
}
