/*
 * Turns journal items into rows of a DataTable that backs a grid. AddJournal builds one row per
 * call: it picks an attachment or empty icon from the supplied ImageList, prefers Type over
 * TypeDescription and ContactNames over Contacts, and formats the duration as hours and minutes.
 * Any failure is logged and the row is not added.
 */
using System;
using System.Windows.Forms;

namespace GalneVan.Widgets.BriroNex.Journals
{
    class JournalPresenter
    {
        /// <summary>
        /// Passed to LogError as the class label for error reports.
        /// </summary>
        private string CLASS_NAME = "ContactPresenter";
        internal System.Data.DataTable JournalDT = null;

        public JournalPresenter()
        {

            if (JournalDT == null)

                JournalDT = DataStore.GetEmptyJournalsFieldsDT();
        }

        public void AddJournal(TORTEZA.SysMessagingItems.JournalItem JournalObj, System.Windows.Forms.ImageList p_objAttachImage)
        {
            string METHOD_NAME = "AddJournal";
            System.Collections.ArrayList ListAttachments = null;
            System.Data.DataRow newRow = null;
            try
            {
                // JournalDT is internal, so other code may clear it; recreating the empty table
                // here keeps NewRow from failing on null.
                if (JournalDT == null)
                    JournalDT = DataStore.GetEmptyJournalsFieldsDT();

                newRow = JournalDT.NewRow();

                ListAttachments = JournalObj.Attachments;
                newRow["CHECKITEM"] = false;
                // A null or empty Attachments list gets the "Empty" image, so every row still
                // shows an icon in the column.
                if ((ListAttachments != null) && (ListAttachments.Count > 0))
                    newRow["IsAttachment"] = p_objAttachImage.Images["Attachment"];
                else
                    newRow["IsAttachment"] = p_objAttachImage.Images["Empty"];

                // Determine whether the type or type description should be loaded in the grid
                if (!string.IsNullOrEmpty(JournalObj.Type))
                    newRow["EntryType"] = JournalObj.Type.Trim();
                else if (!string.IsNullOrEmpty(JournalObj.TypeDescription))
                    newRow["EntryType"] = JournalObj.TypeDescription.Trim();

                if (!string.IsNullOrEmpty(JournalObj.Subject))
                    newRow["Subject"] = JournalObj.Subject.Trim();
                newRow["StartDate"] = JournalObj.Start.ToString();
                string strDuration = "";
                // For an integer Duration of 135 this yields "2 hours 15 minutes", 120 yields "2
                // hours" with no minutes part, and 45 yields "45 minutes".
                if (JournalObj.Duration > 59)
                {
                    strDuration = (JournalObj.Duration / 60) + " hours";
                    if ((JournalObj.Duration % 60) > 0)
                        strDuration += " " + (JournalObj.Duration % 60) + " minutes";
                }
                else
                {
                    strDuration = JournalObj.Duration + " minutes";
                }

                newRow["Duration"] = strDuration;
                if (!string.IsNullOrEmpty(JournalObj.Companies))
                    newRow["Company"] = JournalObj.Companies.Trim();
                if (!string.IsNullOrEmpty(JournalObj.Categories))
                    newRow["Category"] = JournalObj.Categories.Trim();

                // Determine whether a contact name or contact should be loaded into the grid

                if (!string.IsNullOrEmpty(JournalObj.ContactNames))
                    newRow["Contact"] = JournalObj.ContactNames.Trim();
                else if (!string.IsNullOrEmpty(JournalObj.Contacts))
                    newRow["Contact"] = JournalObj.Contacts.Trim();

                newRow["JournalID"] = JournalObj.Journal_ID;
                // The row is added only after every field is set, so a failure earlier leaves the
                // table unchanged.
                JournalDT.Rows.Add(newRow);

            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the caller gets no sign that the row
                // was skipped.
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
            finally
            {
                JournalObj = null;
            }
        }
    }
}
