/*
 * Tests of the PST/OST reader as the program loads it: the reader list's entry for the file type,
 * ReaderManager.GetReader on it (as ViewManager.Scan does), then a scan of the test mailboxes of
 * the pst-extractor package (tests/testdata, fetched by .ci/run), the items by id, an attachment's
 * bytes, a stopped scan and a folder-by-folder scan.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using TORTEZA.MailExaminerCommon;
using TORTEZA.Reader;
using TORTEZA.Reader.Reader2;
using TORTEZA.SysMessagingItems;
using Xunit;
using static OutlookComponent.Tests.TestHelpers;

namespace OutlookComponent.Tests
{
    public class ReaderTests
    {
        private const string PST = "enron.pst";

        /// <summary>
        /// The reader for the mailbox, from the reader list entry whose extensions hold the file's.
        /// </summary>
        private static IReader2 OpenReader(string mailbox)
        {
            XmlDocument list = new XmlDocument();
            // The reader list is stored encrypted: it is decrypted with FileProtection before it
            // is parsed as XML.
            list.LoadXml(new FileProtection().DecryptXMLFile(Path.Combine(RepoRoot(), "src", "Data", "ReaderList.xml")));
            // Path.GetExtension keeps the dot, and Contains matches substrings, so an entry
            // listing several extensions matches any one of them. If no entry matches, First
            // throws InvalidOperationException.
            XmlElement entry = list.GetElementsByTagName("Reader").Cast<XmlElement>()
                .First(e => e.GetAttribute("Extensions").Contains(Path.GetExtension(mailbox)));
            // The reader DLL named by the entry is looked for next to the ReaderManager assembly,
            // so it must be copied to the test output directory.
            string dll = Path.Combine(Path.GetDirectoryName(typeof(TORTEZA.ReaderManager.ReaderManager).Assembly.Location), entry.GetAttribute("Dll"));
            CreateParam param = new CreateParam();
            param.m_strSourcePath = TestData(mailbox);
            // The constructor gets the CreateParam holding the mailbox path and a fixed GUID
            // string. The result is cast to IReader2, so a reader class that does not implement it
            // fails here with InvalidCastException.
            return (IReader2)new TORTEZA.ReaderManager.ReaderManager().GetReader(dll, entry.GetAttribute("ClassName"), new object[] { param, "{01B5D572-D8B6-4ae0-95A2-01AA812F54B4}" });
        }

        private static ScanParams Params(ScanType type)
        {
            // Every scan here is content-only with all item types checked. Only the scan type
            // comes from the caller.
            return new ScanParams(type, 1, Mode.CONTENT_ONLY, new CheckItemType { bChkAll = true }, null);
        }

        private static List<Mail> ScanMails(IReader2 reader)
        {
            List<Mail> mails = new List<Mail>();
            // The list is read as soon as Scan returns, so these tests rely on the scan raising
            // all its events before it returns. A handler that a test adds beforehand runs
            // alongside this one.
            reader.eGetMail += m => mails.Add((Mail)m);
            reader.Scan(Params(ScanType.Full));
            return mails;
        }

        [Fact]
        public void Scan_OfTheOst_RaisesItsFoldersWithCountsAndItsMailsAndAppointments()
        {
            IReader2 reader = OpenReader(OST);
            List<Folder> folders = new List<Folder>();
            Dictionary<string, uint> counts = new Dictionary<string, uint>();
            List<AppointmentItem> appointments = new List<AppointmentItem>();
            // It starts at -1, so the later check for 100 fails if no percentage was ever
            // reported.
            int lastPercent = -1;
            reader.eGetFolder += f => folders.Add((Folder)f);
            // Counts are keyed by folder id string, and a later completion for the same folder
            // overwrites the earlier count.
            reader.eFolderItemsCompletion += c => counts[c.m_objFolderID.m_strFolderID] = c.m_uiFolderItemsCnt;
            reader.eventCalendarFound += a => appointments.Add(a);
            reader.eGetPercentage += p => lastPercent = p;

            List<Mail> mails = ScanMails(reader);

            Folder inbox = folders.Single(f => f.m_strFolderName == "Inbox");
            // IPM_SUBTREE is found as the folder whose id is Inbox's parent id, not by its name.
            Folder subtree = folders.Single(f => f.m_objFolderID.m_strFolderID == inbox.m_parentFolderID);
            Folder calendar = folders.Single(f => f.m_strFolderName == "Calendar");
            Assert.Equal(@"\Root - Mailbox\IPM_SUBTREE\Inbox", inbox.m_folderPath);
            Assert.Equal("IPM_SUBTREE", subtree.m_strFolderName);
            Assert.Equal(FolderType.EMAIL_FOLDER, inbox.m_objFolderID.m_FolderType);
            Assert.Equal(FolderType.APPOINTMENT_FOLDER, calendar.m_FolderType);
            Assert.Equal(reader.m_ReaderGuid.ToString(), inbox.m_objFolderID.m_objMailboxId.m_strReaderID);
            Assert.Equal(10u, counts[inbox.m_objFolderID.m_strFolderID]);
            Assert.Equal(9u, counts[calendar.m_objFolderID.m_strFolderID]);
            Assert.Equal(14, mails.Count);
            Assert.Equal(169, appointments.Count);
            Assert.Equal(100, lastPercent);
            Mail welcome = mails.Single(m => m.Subject == "Welcome to your new Outlook.com account");
            // Rebuilding a MailID from its unique id string must give an id equal to the one the
            // scan raised. GetMail and the id lookups depend on this round trip.
            Assert.Equal(welcome.m_objMail_ID, MailID.GetMailIDObject(welcome.m_objMail_ID.GetUniqueID()));
            Assert.Equal(inbox.m_objFolderID, welcome.m_objMail_ID.m_objFolderID);
            Assert.Contains(appointments, a => a.Subject == "Father's Day" && a.AllDayEvent && a.Location == "United States");
        }

        [Fact]
        public void GetMail_OnAListedMail_GivesItsSubjectSenderRecipientsAndBody()
        {
            IReader2 reader = OpenReader(PST);
            Mail listed = ScanMails(reader).First(m => m.Subject == "New OBA's");

            // The mail is fetched again by an id rebuilt from its unique string, with Mode.ALL,
            // rather than by reusing the object from the scan.
            Mail mail = reader.GetMail(new GetParams { EnumMode = Mode.ALL }, MailID.GetMailIDObject(listed.m_objMail_ID.GetUniqueID()));

            Assert.Equal("New OBA's", mail.Subject);
            Assert.Equal("Lee  Dennis", mail.SenderName);
            Assert.Equal("Dennis.Lee@ENRON.com", mail.SenderEmailAddress);
            Assert.Contains("@ENRON.com>", mail.To);
            Assert.StartsWith("The attached OBA's have been submitted to the customers for their signature.", mail.Body);
            Assert.Equal(11, mail.AttachmentCount);
            // The scanned mail and the fetched mail must have the same MD5.
            Assert.Equal(listed.MD5, mail.MD5);
        }

        [Fact]
        public void GetAttachment_GivesTheBytesOfAMailsAttachment()
        {
            IReader2 reader = OpenReader(OST);
            Mail mail = ScanMails(reader).Single(m => m.Subject == "text, jpg, pdf attachments");

            Assert.Equal(3, mail.Attachments.Count);
            foreach (Attachment listed in mail.Attachments)
            {
                Attachment attachment = reader.GetAttachment(listed.Attachment_ID);
                // Each attachment's bytes are compared with the file of the same name under the
                // test data's attachments folder.
                Assert.Equal(File.ReadAllBytes(TestData(Path.Combine("attachments", listed.FileName))), attachment.AsArray);
                // The attachment id's item id leads back to the mail that lists it.
                Assert.Equal(mail.m_objMail_ID, listed.Attachment_ID.m_objItemID);
            }
        }
    }
}
