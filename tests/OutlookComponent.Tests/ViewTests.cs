/*
 * Tests of the item lists and detail previews the view manager builds: each list view shows the
 * rows of a table laid out as UserInput.GetDataTable lays it out and raises its eGet*Object event
 * with the Tag of the row clicked; each detail view shows the fields of the item it is given and
 * ClearValues empties them; the mail control shows a mail's header values, body and attachments.
 * The views are hosted in a shown form, as in the program (a date picker has no text before it
 * has a window).
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalneVan.Widgets.BriroNex;
using GalneVan.Widgets.BriroNex.ViewUserControls;
using SelriVel.UI.MailPreview;
using SysPreviewControls.UserControls;
using SysPreviewControls.UserControls.Contacts;
using SysPreviewControls.UserControls.Journal;
using SysPreviewControls.UserControls.Task;
using TORTEZA.SysMessagingItems;
using Xunit;
using static OutlookComponent.Tests.TestHelpers;

namespace OutlookComponent.Tests
{
    /// <summary>
    /// Each test reaches the views' designer controls by their private field names through
    /// TestHelpers.Field, so renaming such a field breaks these tests even where the view's
    /// behaviour is unchanged.
    /// </summary>
    public class ViewTests
    {
        #region Helpers

        /// <summary>
        /// Reads the Text of the named control field of p_objOwner. This works for text boxes, rich
        /// text boxes, combo boxes and labels alike, because each is read as a plain Control.
        /// </summary>
        private static string Text(object p_objOwner, string p_strControl)
        {
            return Field<Control>(p_objOwner, p_strControl).Text;
        }

        /// <summary>
        /// The list table of the kind, as UserInput.GetDataTable makes it for ViewManager.
        /// </summary>
        private static DataTable ListTable(string p_strKind)
        {
            // Calls the program's non-public static UserInput.GetDataTable by reflection with the
            // kind plus "ViewUserControl". For example, "Tasks" asks for "TasksViewUserControl".
            // Invoke returns object, so the result is cast back to DataTable.
            return (DataTable)ProgramType("UserInput").GetMethod("GetDataTable", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { p_strKind + "ViewUserControl" });
        }

        /// <summary>
        /// Keeps the last value an eGet*Object event passed. On is bound by name through
        /// Delegate.CreateDelegate, so its single parameter must fit each event's delegate type.
        /// </summary>
        private class Recorder
        {
            /// <summary>
            /// Stays null until the view raises its event, so an Assert.Same against it fails if
            /// nothing was raised.
            /// </summary>
            public object Last;
            public void On(object p_objTag) { Last = p_objTag; }
        }

        #endregion

        #region List views

        /// <summary>
        /// One row per kind as ViewManager's item handlers add it: the check value, the icon (none
        /// for notes), the columns of UserInput.GetDataTable for that kind, the item id.
        /// </summary>
        private static object[] ListRow(string p_strKind, string p_strSubject, GenericItemID p_objId)
        {
            // The arrays must match the column count of ListTable's table for the kind, or
            // Rows.Add throws. That is twelve values for Contacts, five for Notes and nine for the
            // rest. The id is always last and lands in the hidden Tag column.
            switch (p_strKind)
            {
                case "Mails": return new object[] { false, null, "ann@example.com", p_strSubject, "bob@example.com", "5/4/2020", "5/4/2020", "1024", p_objId };
                case "Calendars": return new object[] { false, null, p_strSubject, "Room 4", "5/1/2024 9:00", "5/1/2024 10:00", "", "Work", p_objId };
                case "Contacts": return new object[] { false, null, p_strSubject, "Example Ltd", "Lee, Ann", "555-0101", "", "555-0102", "555-0103", "", "Friends", p_objId };
                case "Tasks": return new object[] { false, null, p_strSubject, "InProgress", "6/2/2024", "", "Work", "", p_objId };
                // Notes have no icon column, so the subject directly follows the check value.
                case "Notes": return new object[] { false, p_strSubject, "1/1/2024", "", p_objId };
                // Journals fall to the default: the type text comes first and p_strSubject fills
                // the second text column.
                default: return new object[] { false, null, "Phone call", p_strSubject, "1/1/2024", "30", "", "", p_objId };
            }
        }

        /// <summary>
        /// One case per list view; the kind string also builds the table name at 100 and the update
        /// method name at 174.
        /// </summary>
        [Theory]
        [InlineData("Mails")]
        [InlineData("Calendars")]
        [InlineData("Contacts")]
        [InlineData("Tasks")]
        [InlineData("Notes")]
        [InlineData("Journals")]
        public void ListView_ShowsTheRowsOfItsTableAndRaisesTheTagOfTheRowClicked(string p_strKind)
        {
            // Each case fills these: the view built on the kind's table, its grid field, its event
            // name, the column holding the subject, and two ids of that kind's ID type.
            Control view;
            DataTable table = ListTable(p_strKind);
            string grid, evt, text;
            GenericItemID id1, id2;
            switch (p_strKind)
            {
                case "Mails":
                    // The mail list's grid is read through the field named
                    // sysDataGridViewContacts.
                    view = new MailsViewUserControl(table); grid = "sysDataGridViewContacts"; evt = "eGetMailObject"; text = "Subject";
                    id1 = new MailID("r1", "box", "f1", "1"); id2 = new MailID("r1", "box", "f1", "2"); break;
                case "Calendars":
                    view = new CalendarsViewUserControl(table); grid = "sysDataGridViewCalendar"; evt = "eGetCalendarObject"; text = "Subject";
                    id1 = new AppointmentID("r1", "box", "f1", "1"); id2 = new AppointmentID("r1", "box", "f1", "2"); break;
                case "Contacts":
                    // The contact list has no Subject column; the name passed as p_strSubject
                    // shows in "Full Name".
                    view = new ContactsViewUserControl(table); grid = "sysDataGridViewContacts"; evt = "eGetContactObject"; text = "Full Name";
                    id1 = new ContactID("r1", "box", "f1", "1"); id2 = new ContactID("r1", "box", "f1", "2"); break;
                case "Tasks":
                    view = new TasksViewUserControl(table); grid = "sysDataGridViewTasks"; evt = "eGetTaskObject"; text = "Subject";
                    id1 = new TaskID("r1", "box", "f1", "1"); id2 = new TaskID("r1", "box", "f1", "2"); break;
                case "Notes":
                    view = new NotesViewUserControl(table); grid = "sysDataGridViewNotes"; evt = "eGetNoteObject"; text = "Subject";
                    id1 = new NoteID("r1", "box", "f1", "1"); id2 = new NoteID("r1", "box", "f1", "2"); break;
                default:
                    view = new JournalsViewUserControl(table); grid = "sysDataGridViewJournals"; evt = "eGetJournalObject"; text = "Subject";
                    id1 = new JournalID("r1", "box", "f1", "1"); id2 = new JournalID("r1", "box", "f1", "2"); break;
            }
            Recorder recorder = new Recorder();
            // GetEvent returns null for a misspelt event name, and the next line then throws
            // instead of failing an assertion.
            EventInfo eventInfo = view.GetType().GetEvent(evt);
            eventInfo.AddEventHandler(view, Delegate.CreateDelegate(eventInfo.EventHandlerType, recorder, "On"));

            using (Host(view))
            {
                // Clone copies the columns but no rows, so the test rows get exactly the layout
                // the view was built with.
                DataTable rows = table.Clone();
                rows.Rows.Add(ListRow(p_strKind, "Lunch", id1));
                rows.Rows.Add(ListRow(p_strKind, "Budget", id2));
                // AssignDataTable and Update<kind>ViewUserCtrl are found by name. The table is
                // handed over first, then the update shows it in the grid.
                view.GetType().GetMethod("AssignDataTable").Invoke(view, new object[] { rows });
                view.GetType().GetMethod("Update" + p_strKind + "ViewUserCtrl").Invoke(view, null);
                // Lets pending window messages run so the grid and the first row's preview are
                // settled before they are read.
                Application.DoEvents();

                DataGridView gridView = Field<DataGridView>(view, grid);
                Assert.Equal(2, gridView.RowCount);
                Assert.Equal("Lunch", gridView[text, 0].Value);
                Assert.Equal("Budget", gridView[text, 1].Value);
                // The Tag column carries the item id and stays hidden from the user.
                Assert.False(gridView.Columns["Tag"].Visible);
                // The first row is previewed as soon as the rows are shown.
                Assert.Same(id1, recorder.Last);

                // OnCellClick is protected, so it is invoked through reflection with the ANY
                // binding flags. Clicking the subject cell of row index 1 must raise the event
                // with id2, the second row's Tag.
                typeof(DataGridView).GetMethod("OnCellClick", ANY).Invoke(gridView, new object[] { new DataGridViewCellEventArgs(gridView.Columns[text].Index, 1) });
                Assert.Same(id2, recorder.Last);
            }
        }

        #endregion

        #region Detail views

        [Fact]
        public void DetailContactView_ShowsNamePhonesAddressesAndMail_AndClearValuesEmptiesThem()
        {
            DetailContactView view = new DetailContactView();
            using (Host(view))
            {
                ContactItem contact = new ContactItem();
                contact.FullName = "Ann Lee";
                contact.PrimaryTelephoneNumber = "555-0100";
                contact.BusinessTelephoneNumber = "555-0101";
                contact.HomeAddress = "1 Home Street";
                contact.BusinessAddress = "2 Office Road";
                contact.Email1Address = "ann@example.com";
                // A null token dictionary shows the contact without any highlighting.
                view.AssignValues(contact, null);

                // These combos choose which phone number and which address the single text boxes
                // show; changing the selection changes TBNumbers and TbxAddress.
                ComboBox numbers = Field<ComboBox>(view, "CmBoxNumbers");
                ComboBox addresses = Field<ComboBox>(view, "CmBoxAddress");
                Assert.Equal("Ann Lee", Text(view, "TbxName"));
                // With no selection change, the primary phone number is shown first.
                Assert.Equal("555-0100", Text(view, "TBNumbers"));
                numbers.SelectedIndex = numbers.Items.Count - 1; // business phone
                Assert.Equal("555-0101", Text(view, "TBNumbers"));
                Assert.Equal("1 Home Street", Text(view, "TbxAddress"));
                addresses.SelectedIndex = 1; // business address
                Assert.Equal("2 Office Road", Text(view, "TbxAddress"));
                // Trimmed because the mail summary may carry whitespace around the address.
                Assert.Equal("ann@example.com", Text(view, "TBMailSummary").Trim());

                view.ClearValues();
                Assert.Equal("", Text(view, "TbxName"));
                Assert.Equal("", Text(view, "TBNumbers"));
                Assert.Equal("", Text(view, "TbxAddress"));
                Assert.Equal("", Text(view, "TBMailSummary"));

                // With search tokens, a contact with no birthday after one with a birthday shows
                // none.
                contact.Birthday = new DateTime(1980, 5, 1);
                view.AssignValues(contact, null);
                Assert.NotEqual("", Text(view, "TbxBirthDate"));
                HighlightTokens token = new HighlightTokens();
                token.value = "Lee";
                token.objColor = Color.Yellow;
                // The second contact has no Birthday set, so an empty TbxBirthDate shows the
                // earlier birthday was not carried over.
                view.AssignValues(new ContactItem { FullName = "Bob Lee" }, new System.Collections.Generic.Dictionary<string, HighlightTokens[]> { { "", new[] { token } } });
                Assert.Equal("Bob Lee", Text(view, "TbxName"));
                Assert.Equal("", Text(view, "TbxBirthDate"));
            }
        }

        [Fact]
        public void DetailContactView_OfADistributionList_ShowsItsNameAndNote()
        {
            DetailContactView view = new DetailContactView();
            using (Host(view))
            {
                DistListItem list = new DistListItem();
                list.DLName = "Project team";
                list.Body = "Everyone on the project";
                // A DistListItem goes through the same AssignValues as a contact.
                view.AssignValues(list, null);

                Assert.Equal("Project team", Text(view, "TbxName"));
                // The list's Body shows in PBMailDetails.
                Assert.Equal("Everyone on the project", Text(view, "PBMailDetails"));
                // The phone box stays empty, since a distribution list has no numbers.
                Assert.Equal("", Text(view, "TBNumbers"));
            }
        }

        [Fact]
        public void DetailCalendarView_ShowsTheAppointment_AndClearValuesEmptiesIt()
        {
            DetailCalendarView view = new DetailCalendarView();
            using (Host(view))
            {
                AppointmentItem appointment = new AppointmentItem();
                appointment.Subject = "Planning";
                appointment.Location = "Room 4";
                appointment.Start = new DateTime(2024, 5, 1, 9, 0, 0);
                appointment.End = new DateTime(2024, 5, 1, 10, 30, 0);
                appointment.Body = "Agenda";
                // The calendar view's AssignValues takes only the item, with no token dictionary.
                view.AssignValues(appointment);

                Assert.Equal("Planning", Text(view, "textBox_Subject"));
                Assert.Equal("Room 4", Text(view, "txtBox_Location"));
                // Contains rather than Equal, since the start box may hold more than the date.
                Assert.Contains("5/1/2024", Text(view, "txtBox_StartTime"));
                // AM or PM by the hour, whatever the culture's time format.
                Assert.Equal("9:00 AM", Text(view, "comboBox_StartTime"));
                // Times are written with no leading zero on the hour: 10:30 becomes "10:30 AM".
                Assert.Equal("10:30 AM", Text(view, "comboBox_EndTime"));
                Assert.Equal("Agenda", Text(view, "richTextBox_msg"));
                appointment.End = new DateTime(2024, 5, 1, 14, 5, 0);
                view.AssignValues(appointment);
                // An end at 14:05 shows as "2:05 PM": the hour drops by 12 and takes PM.
                Assert.Equal("2:05 PM", Text(view, "comboBox_EndTime"));

                view.ClearValues();
                // Only the text boxes are checked after clearing; the two time combos are not.
                foreach (string box in new[] { "textBox_Subject", "txtBox_Location", "txtBox_StartTime", "txtBox_EndDate", "richTextBox_msg" })
                    Assert.Equal("", Text(view, box));
            }
        }

        [Fact]
        public void DetailTaskView_ShowsStatusDueDateAndAttachments_AndClearValuesEmptiesThem()
        {
            DetailTaskView view = new DetailTaskView();
            using (Host(view))
            {
                TaskItem task = new TaskItem();
                task.Subject = "Send report";
                // The status is shown as text: WaitingOnSomeone becomes "Waiting for someone
                // else".
                task.Status = Status.WaitingOnSomeone;
                task.DueDate = new DateTime(2024, 6, 2);
                task.ReminderSet = true;
                // The reminder is split in two: its date goes to reminderTxtBox and its time, here
                // "2:05 PM", to reminder2TxtBox.
                task.ReminderTime = new DateTime(2024, 6, 1, 14, 5, 0);
                Attachment attachment = new Attachment();
                attachment.FileName = "report.pdf";
                task.Attachments = new ArrayList { attachment };
                view.AssignValues(task);

                ToolStrip attachments = Field<ToolStrip>(view, "toolStrip_Attachments");
                Assert.Equal("Send report", Text(view, "textBox_Subject"));
                Assert.Equal("Waiting for someone else", Text(view, "status_TxtBox"));
                Assert.Contains("6/2/2024", Text(view, "dueDateTxtBox"));
                Assert.Contains("6/1/2024", Text(view, "reminderTxtBox"));
                Assert.Equal("2:05 PM", Text(view, "reminder2TxtBox"));
                // Each attachment becomes one ToolStrip item, named by its file name and kept in
                // list order.
                Assert.Equal(new[] { "report.pdf" }, attachments.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());

                view.ClearValues();
                foreach (string box in new[] { "textBox_Subject", "status_TxtBox", "dueDateTxtBox", "reminderTxtBox", "reminder2TxtBox" })
                    Assert.Equal("", Text(view, box));
                // ClearValues also removes the attachment items, so a following task does not list
                // them.
                Assert.Empty(attachments.Items);
            }
        }

        [Fact]
        public void DetailNoteView_ShowsTheNoteBody_AndClearValuesEmptiesIt()
        {
            DetailNoteView view = new DetailNoteView();
            using (Host(view))
            {
                NoteItem note = new NoteItem();
                note.Body = "Buy milk";
                view.AssignValues(note);
                Assert.Equal("Buy milk", Text(view, "sysrichTextBox_Note"));

                view.ClearValues();
                Assert.Equal("", Text(view, "sysrichTextBox_Note"));
            }
        }

        [Fact]
        public void DetailJournalView_ShowsTheEntryAndItsAttachment_AndClearValuesEmptiesThem()
        {
            DetailJournalView view = new DetailJournalView();
            using (Host(view))
            {
                JournalItem journal = new JournalItem();
                journal.Type = "Phone call";
                journal.Subject = "Call with Bob";
                // Duration is in minutes: 30 shows as "30 minutes".
                journal.Duration = 30;
                journal.Body = "Talked about the budget";
                journal.BodyFormat = 1;
                Attachment attachment = new Attachment();
                attachment.FileName = "minutes.txt";
                journal.Attachments = new ArrayList { attachment };
                view.AssignValues(journal);

                // Unlike the task view, the journal view's attachment strip is the field named
                // toolStrip1.
                ToolStrip attachments = Field<ToolStrip>(view, "toolStrip1");
                Assert.Equal("Phone call", Text(view, "rchTxt_Type"));
                Assert.Equal("Call with Bob", Text(view, "rchTxt_Subject"));
                Assert.Equal("30 minutes", Text(view, "rchTxt_Duration"));
                Assert.Equal("Talked about the budget", Text(view, "richTextBoxBody"));
                Assert.Equal(new[] { "minutes.txt" }, attachments.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
                // Each attachment item comes with an icon, not only its name.
                Assert.NotNull(attachments.Items[0].Image);
                journal.Duration = 90;
                view.AssignValues(journal);
                // 90 minutes shows as 1 whole hour and the remaining 30 minutes, in the form "1
                // hours 30 minutes".
                Assert.Equal("1 hours 30 minutes", Text(view, "rchTxt_Duration"));

                view.ClearValues();
                foreach (string box in new[] { "rchTxt_Type", "rchTxt_Subject", "rchTxt_Duration", "richTextBoxBody" })
                    Assert.Equal("", Text(view, box));
                Assert.Empty(attachments.Items);
            }
        }

        #endregion

        #region Mail control

        [Fact]
        public void MailControl_ShowsHeaderValuesBodyAndAttachmentNames()
        {
            MailControl control = new MailControl();
            using (Host(control))
            {
                // AddValue sets one header field at a time; null means no search tokens to
                // highlight.
                control.AddValue(MailControl.AttributeName.FROM, "ann@example.com", null);
                control.AddValue(MailControl.AttributeName.TO, "bob@example.com", null);
                control.AddValue(MailControl.AttributeName.CC, "carol@example.com", null);
                control.AddValue(MailControl.AttributeName.SUBJECT, "Quarterly report", null);
                control.AddValue(MailControl.AttributeName.SENT_DATE, "5/4/2020 3:02 AM", null);
                control.AddBody("Please find the report attached.", MailControl.BodyType.NORMAL, null);
                // The second argument becomes the item's Tag, and Color.Empty is passed as its
                // colour.
                control.AddAttachment("report.pdf", "att-1", false, Color.Empty);
                control.AddAttachment("figures.xlsx", "att-2", false, Color.Empty);

                Assert.Equal("ann@example.com", Text(control, "richTextBoxFrom"));
                Assert.Equal("bob@example.com", Text(control, "ToTextBox"));
                Assert.Equal("carol@example.com", Text(control, "CcTextBox"));
                Assert.Equal("Quarterly report", Text(control, "txtSubj"));
                // The sent date string is shown exactly as given.
                Assert.Equal("5/4/2020 3:02 AM", Text(control, "SentOnLabel"));
                Assert.Equal("Please find the report attached.", Text(control, "richTextBoxBody"));
                ToolStrip attachments = Field<ToolStrip>(control, "toolStripAttachmentsList");
                Assert.Equal(new[] { "report.pdf", "figures.xlsx" }, attachments.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
                // The Tag holds the attachment's id, not its name, when it is added through
                // AddAttachment.
                Assert.Equal("att-2", attachments.Items[1].Tag);
                // There is no shell icon here; each name still comes with the plain icon.
                Assert.All(attachments.Items.Cast<ToolStripItem>(), i => Assert.NotNull(i.Image));

                // AssignValues for one mail, then another: only the last one's attachments are
                // listed, each named for the data request when double-clicking previews it (the
                // mail view sets this for every MailControl; it may have run first).
                control.ShowAttachmentPreview = MailControl.PreviewAttachment.yes;
                // AssignValues fills every header field and the attachment names of one mail in a
                // single call.
                control.AssignValues("ann@example.com", "bob@example.com", "", "First", "", "", new[] { "a.txt" }, null);
                control.AssignValues("ann@example.com", "bob@example.com", "", "Second", "", "", new[] { "b.txt" }, null);
                // Single fails if the first mail's attachment were still listed. Here, unlike at
                // 398, the Tag is the file name itself.
                Assert.Equal("b.txt", attachments.Items.Cast<ToolStripItem>().Single().Tag);
            }
        }

        #endregion
    }
}
