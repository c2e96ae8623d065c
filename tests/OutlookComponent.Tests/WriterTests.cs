/*
 * Tests of the export writers as the export creates them: the writer list's class and file
 * through WriterManager.GetWriter, then AddFolder and AddItem with the folder path and file name
 * the export gives. The files are read back: MSG through MsgReader, PDF through PDFsharp's
 * content reader, EML through MimeKit, the PST stand-in's listing as text.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using MimeKit;
using TORTEZA.SysMessagingItems;
using TORTEZA.Writer;
using TORTEZA.Writer.SysWriterCommon;
using TORTEZA.WriterManager;
using Xunit;
using static OutlookComponent.Tests.TestHelpers;
using MsgStorage = MsgReader.Outlook.Storage;

namespace OutlookComponent.Tests
{
    /// <summary>
    /// Each test gets its own temporary root under the system temp folder. xUnit creates a new
    /// instance per test and calls Dispose after it, which deletes the root with everything written
    /// below it.
    /// </summary>
    public class WriterTests : IDisposable
    {
        /// <summary>
        /// The folder path of the exported folder. Writers are expected to rebuild it as nested
        /// folders under the root.
        /// </summary>
        private const string FOLDER_PATH = @"\Top of Personal Folders\Inbox";
        private readonly string m_strRoot = Path.Combine(Path.GetTempPath(), "WriterTests_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The recursive delete removes the files of every export made in the test.
            if (Directory.Exists(m_strRoot)) Directory.Delete(m_strRoot, true);
        }

        /// <summary>
        /// The writer named p_strName in the writer list shipped beside the program, created as
        /// ViewManager.Export creates it: the list's Dll in the program's folder, its ClassName, a
        /// CreateWriterParams.
        /// </summary>
        private static IWriter GetWriter(string p_strName, string p_strPath)
        {
            // BaseDirectory normally ends with a separator. It is trimmed so the backslash joins
            // at 460 do not double it.
            string strProgramDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            XmlDocument objList = new XmlDocument();
            objList.Load(Path.Combine(strProgramDir, "Data", "WriterList.xml"));
            // Single throws if the list holds no Writer with this Name, or more than one.
            XmlElement objWriter = objList.GetElementsByTagName("Writer").Cast<XmlElement>().Single(e => e.GetAttribute("Name") == p_strName);
            // The Dll attribute is taken relative to the program's folder and joined with a
            // backslash, so these paths assume Windows.
            string strDllPath = strProgramDir + @"\" + objWriter.GetAttribute("Dll");
            // REW_APPEND, the target path and SizeLimit are passed as the writer's parameters.
            CreateWriterParams objParams = new CreateWriterParams { objMode = Mode.REW_APPEND, p_strPath = p_strPath, SizeLimit = 19 };
            // WriterManager is given the Dll path, the ClassName and the parameters in an object
            // array. Its result is cast to IWriter, so a wrong class fails right here.
            return (IWriter)new WriterManager().GetWriter(strDllPath, objWriter.GetAttribute("ClassName"), new object[] { objParams });
        }

        /// <summary>
        /// Gives the folder to the writer, then the item, with the destination folder path the
        /// export builds (root + folder path); gives the one file written.
        /// </summary>
        private string Export(string p_strWriterName, GenericMessageItem p_objItem, string p_strFileName)
        {
            // A fresh subfolder per call, so the Single at 477 sees only this item's file even
            // when one test exports three items.
            string strRoot = Path.Combine(m_strRoot, Guid.NewGuid().ToString("N"));
            IWriter objWriter = GetWriter(p_strWriterName, strRoot);
            Folder objFolder = new Folder { m_folderPath = FOLDER_PATH, m_strFolderName = "Inbox" };
            objWriter.AddFolder(objFolder);
            // FOLDER_PATH loses its leading backslash before joining. The destination becomes
            // root\Top of Personal Folders\Inbox, which is the folder read back at 477.
            string strFolder = strRoot + @"\" + FOLDER_PATH.TrimStart('\\');
            objWriter.AddItem(objFolder, new CreateParams { objGenericMsgItem = p_objItem, DestinationFileNameWithoutExtension = p_strFileName, DestinationFolderPath = strFolder, ShortFolderPath = strFolder });
            // Single fails if the writer wrote no file there, or more than one.
            return Directory.GetFiles(Path.Combine(strRoot, "Top of Personal Folders", "Inbox")).Single();
        }

        /// <summary>
        /// A mail with one attachment of known bytes, so the MSG test can compare the attachment's
        /// content exactly.
        /// </summary>
        private static Mail NewMail()
        {
            Mail objMail = new Mail();
            objMail.Subject = "Quarterly report";
            objMail.SenderName = "Ann Sender";
            objMail.SenderEmailAddress = "ann@example.com";
            // One recipient comes with a display name and one as a bare address. The MSG test
            // expects both addresses, in this order.
            objMail.To = "Bob Receiver <bob@example.com>; carol@example.com";
            objMail.Body = "Hello Bob,\r\nthe report is attached.";
            objMail.SentOn = new DateTime(2020, 5, 4, 3, 2, 1);
            TORTEZA.SysMessagingItems.Attachment objAttachment = new TORTEZA.SysMessagingItems.Attachment();
            objAttachment.FileName = "numbers.txt";
            objAttachment.AsArray = Encoding.ASCII.GetBytes("1 2 3");
            objMail.Attachments = new ArrayList { objAttachment };
            return objMail;
        }

        [Fact]
        public void Mail_AsMsg_ReadsBackWithSubjectSenderRecipientsAndAttachment()
        {
            // The given name gets the writer's extension: "Quarterly report" becomes "Quarterly
            // report.msg".
            string strPath = Export("MSG", NewMail(), "Quarterly report");

            Assert.Equal("Quarterly report.msg", Path.GetFileName(strPath));
            using (MsgStorage.Message objMsg = new MsgStorage.Message(strPath))
            {
                Assert.Equal("Quarterly report", objMsg.Subject);
                Assert.Equal("ann@example.com", objMsg.Sender.Email);
                Assert.Equal("Ann Sender", objMsg.Sender.DisplayName);
                Assert.Equal(new[] { "bob@example.com", "carol@example.com" }, objMsg.Recipients.Select(r => r.Email).ToArray());
                MsgStorage.Attachment objAttachment = objMsg.Attachments.Cast<MsgStorage.Attachment>().Single();
                Assert.Equal("numbers.txt", objAttachment.FileName);
                Assert.Equal("1 2 3", Encoding.ASCII.GetString(objAttachment.Data));
            }
        }

        [Fact]
        public void Mail_AsPdf_HoldsSubjectSenderAndBody_AndATakenNameGetsANumber()
        {
            // The PDF writer is rooted at the test root itself, so both AddItem calls write into
            // the same Inbox folder.
            IWriter objWriter = GetWriter("PDF", m_strRoot);
            string strFolder = m_strRoot + @"\" + FOLDER_PATH.TrimStart('\\');
            Folder objFolder = new Folder { m_folderPath = FOLDER_PATH };
            objWriter.AddFolder(objFolder);
            objWriter.AddItem(objFolder, new CreateParams { objGenericMsgItem = NewMail(), DestinationFileNameWithoutExtension = "Re: report", DestinationFolderPath = strFolder });
            // The same name a second time, so the writer has to choose another file name instead
            // of overwriting the first file.
            objWriter.AddItem(objFolder, new CreateParams { objGenericMsgItem = NewMail(), DestinationFileNameWithoutExtension = "Re: report", DestinationFolderPath = strFolder });

            string strInbox = Path.Combine(m_strRoot, "Top of Personal Folders", "Inbox");
            // The colon in "Re: report" comes out as an underscore, and the second file gets "(1)"
            // before the extension. The names are sorted so the comparison does not rest on the
            // order the directory lists them.
            Assert.Equal(new[] { "Re_ report(1).pdf", "Re_ report.pdf" }, Directory.GetFiles(strInbox).Select(Path.GetFileName).OrderBy(n => n).ToArray());
            // The first file, the one without a number, is read back.
            string strText = PdfText(Path.Combine(strInbox, "Re_ report.pdf"));
            Assert.Contains("Quarterly report", strText);
            Assert.Contains("Ann Sender <ann@example.com>", strText);
            Assert.Contains("the report is attached.", strText);
            Assert.Contains("numbers.txt", strText);
        }

        /// <summary>
        /// The same three items go through both writers. The PDF case only checks that the texts
        /// appear somewhere; the MSG case checks typed properties.
        /// </summary>
        [Theory]
        [InlineData("MSG")]
        [InlineData("PDF")]
        public void ContactAppointmentAndTask_AreWrittenWithTheirFields(string p_strWriterName)
        {
            ContactItem objContact = new ContactItem { FirstName = "Dora", LastName = "Miller", FullName = "Dora Miller", CompanyName = "Acme", Email1Address = "dora@example.com" };
            AppointmentItem objAppointment = new AppointmentItem { Subject = "Planning", Location = "Room 4", Start = new DateTime(2021, 3, 2, 10, 0, 0), End = new DateTime(2021, 3, 2, 11, 0, 0) };
            TaskItem objTask = new TaskItem { Subject = "Send figures", Owner = "Ann Sender", DueDate = new DateTime(2021, 3, 5), Status = Status.InProgress, PercentComplete = 50 };

            string strContact = Export(p_strWriterName, objContact, "Miller, Dora");
            string strAppointment = Export(p_strWriterName, objAppointment, "Planning");
            string strTask = Export(p_strWriterName, objTask, "Send figures");

            // The three PDF texts are joined and searched together, and the test then returns
            // before the MSG checks.
            if (p_strWriterName == "PDF")
            {
                string strText = PdfText(strContact) + PdfText(strAppointment) + PdfText(strTask);
                foreach (string strExpected in new[] { "Dora Miller", "Acme", "dora@example.com", "Planning", "Room 4", "Send figures", "InProgress", "50%" })
                {
                    Assert.Contains(strExpected, strText);
                }
                return;
            }
            using (MsgStorage.Message objMsg = new MsgStorage.Message(strContact))
            {
                Assert.Equal(MsgReader.Outlook.MessageType.Contact, objMsg.Type);
                Assert.Equal("Miller", objMsg.Contact.SurName);
                Assert.Equal("Dora", objMsg.Contact.GivenName);
                Assert.Equal("Acme", objMsg.Contact.Company);
                Assert.Equal("dora@example.com", objMsg.Contact.Email1EmailAddress);
            }
            using (MsgStorage.Message objMsg = new MsgStorage.Message(strAppointment))
            {
                Assert.Equal(MsgReader.Outlook.MessageType.Appointment, objMsg.Type);
                Assert.Equal("Planning", objMsg.Subject);
                Assert.Equal("Room 4", objMsg.Appointment.Location);
                // The expected start is built from the local DateTime, so it carries the machine's
                // local offset.
                Assert.Equal(new DateTimeOffset(new DateTime(2021, 3, 2, 10, 0, 0)), objMsg.Appointment.Start);
            }
            using (MsgStorage.Message objMsg = new MsgStorage.Message(strTask))
            {
                // MsgReader fills Task once the message's type has been read.
                Assert.Equal(MsgReader.Outlook.MessageType.Task, objMsg.Type);
                Assert.Equal("Send figures", objMsg.Subject);
                Assert.Equal(new DateTimeOffset(new DateTime(2021, 3, 5)), objMsg.Task.DueDate);
                Assert.Equal(MsgReader.Outlook.TaskStatus.InProgress, objMsg.Task.Status);
            }
        }

        [Fact]
        public void DistributionList_HandedWithTheRootFolder_IsWrittenAsEmlUnderItsFolder()
        {
            // The distribution-list handler hands the destination root, not the folder's path.
            IWriter objWriter = GetWriter("EML", m_strRoot);
            Folder objFolder = new Folder { m_folderPath = FOLDER_PATH };
            objWriter.AddFolder(objFolder);
            DistListItem objList = new DistListItem { DLName = "Team", Members = new ArrayList { new DistListEntry { Name = "Bob Receiver", EmailID = "bob@example.com" } } };
            // The folder path given is only the root, yet 590 expects the file under the folder's
            // own path below it.
            objWriter.AddItem(objFolder, new CreateParams { objGenericMsgItem = objList, DestinationFileNameWithoutExtension = "Team", DestinationFolderPath = m_strRoot });

            MimeMessage objMessage = MimeMessage.Load(Path.Combine(m_strRoot, "Top of Personal Folders", "Inbox", "Team.eml"));
            Assert.Equal("Team", objMessage.Subject);
            Assert.Contains("Members: Bob Receiver <bob@example.com>", objMessage.TextBody);
        }

        [Fact]
        public void Pst_StandIn_ListsTheFolderAndTheItemInTheChosenFile()
        {
            // The PST writer is given a file path rather than a folder.
            string strPst = Path.Combine(m_strRoot, "export.pst");
            IWriter objWriter = GetWriter("PST", strPst);
            Folder objFolder = new Folder { m_folderPath = @"Inbox\Projects" };
            objWriter.AddFolder(objFolder);
            // The mail is added under the nested folder Inbox\Projects.
            objWriter.AddItem(objFolder, new CreateParams { objGenericMsgItem = NewMail(), DestinationFileNameWithoutExtension = "export", DestinationFolderPath = m_strRoot });

            // Checks the class WriterManager created from the list's ClassName.
            Assert.Equal("PSTWriter.RedemptionWriter", objWriter.GetType().ToString());
            string[] arrLines = File.ReadAllLines(strPst);
            // The listing is tab-separated: first the folder line with its path, then one line per
            // item.
            Assert.Equal("Folder\tInbox\\Projects", arrLines[0]);
            // The item line holds the kind, the subject, the sender as name and address, and the
            // sent date as a long date.
            Assert.Contains("Mail\tQuarterly report\tAnn Sender <ann@example.com>\tMonday, May 4, 2020", arrLines[1]);
        }
    }
}
