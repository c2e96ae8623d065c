/*
 * Tests of the item model and the helpers under it: the mail duplicate key, the id keys and their
 * parsers, the picture tags ImageItem reads, the licence check with no licence file, and the EML
 * conversion of a mail.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using MimeKit;
using TORTEZA.MessagingHelper;
using TORTEZA.SysMessagingItems;
using Xunit;

// The tests drive Windows Forms; under Mono two of them at once can hang or crash the test host.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OutlookComponent.Tests
{
    /// <summary>
    /// Checks the item model and its helpers, with each fact building its own inputs and deleting
    /// any files it writes. NewMail gives a mail with fixed fields, so two calls give equal mails
    /// and a test can change a single field. The picture test writes a JPEG that JpegWithExif and
    /// Entry build in memory. The EML tests convert a mail into a fresh temp folder and read the
    /// written file back with MimeKit.
    /// </summary>
    public class FoundationTests
    {
        /// <summary>
        /// Every field is fixed, including the received time, so any difference between two keys or
        /// files comes only from what a test changes afterwards.
        /// </summary>
        private static Mail NewMail(string subject)
        {
            Mail mail = new Mail();
            mail.Subject = subject;
            mail.SenderName = "Ann Sender";
            mail.SenderEmailAddress = "ann@example.com";
            mail.To = "Bob Receiver <bob@example.com>";
            mail.Body = "Hello Bob";
            mail.ReceivedDateTime = new DateTime(2020, 5, 4, 3, 2, 1);
            return mail;
        }

        [Fact]
        public void GetMD5Value_GivesEqualMailsOneKeyAndADifferentKeyWhenOneFieldDiffers()
        {
            MailManipulator manipulator = new MailManipulator();
            string key = manipulator.GetMD5Value(NewMail("Report"));

            // The key has 32 characters, the length of an MD5 digest written as hex.
            Assert.Equal(32, key.Length);
            Assert.Equal(key, manipulator.GetMD5Value(NewMail("Report")));
            // Changing only the subject, or only the body below, must change the key; otherwise
            // distinct mails would count as duplicates.
            Assert.NotEqual(key, manipulator.GetMD5Value(NewMail("Report 2")));
            Mail otherBody = NewMail("Report");
            otherBody.Body = "Hello Carol";
            Assert.NotEqual(key, manipulator.GetMD5Value(otherBody));
        }

        [Fact]
        public void ItemKeys_RoundTripThroughTheirParsers()
        {
            // A fresh GUID as the first part keeps the key apart from other runs, and a GUID has
            // no underscore to split the key.
            string reader = Guid.NewGuid().ToString();
            JournalID journal = new JournalID(reader, "box", "42", "7");
            JournalID parsed = JournalID.GetJournalIDObject(journal.GetUniqueID());

            Assert.Equal("7", parsed.strJournalID);
            Assert.Equal(journal.m_objFolderID, parsed.m_objFolderID);
            Assert.Equal(FolderType.JOURNAL_FOLDER, parsed.m_objFolderID.m_FolderType);

            MailID mail = new MailID(reader, "box", "42", "9");
            // The key joins reader, store, folder id, the folder type as a number, and the item id
            // with underscores, in that order.
            Assert.Equal(reader + "_box_42_" + (int)FolderType.EMAIL_FOLDER + "_9", mail.GetUniqueID());
            Assert.Equal(mail, MailID.GetMailIDObject(mail.GetUniqueID()));
            // A folder id holding an underscore breaks the five-part key: the parser refuses it.
            Assert.Null(ContactID.GetContactIDObject(new ContactID(reader, "box", "4_2", "1").GetUniqueID()));
        }

        [Fact]
        public void DisposingTheCloneOfAnAppointmentOrTask_LeavesTheSourcesRecurrence()
        {
            AppointmentItem appointment = new AppointmentItem();
            // The assertion fails if disposing the copy clears or changes the Recurrence that the
            // source still holds.
            appointment.RecurrenceObject = new Recurrence { RepeatDates = "1;2" };
            AppointmentItem appointmentCopy = new AppointmentItem();
            appointmentCopy.Clone(appointment);
            appointmentCopy.Dispose();
            Assert.Equal("1;2", appointment.RecurrenceObject.RepeatDates);

            TaskItem task = new TaskItem();
            task.ObjectRecurrence = new Recurrence { RepeatDates = "3" };
            TaskItem taskCopy = new TaskItem();
            taskCopy.Clone(task);
            taskCopy.Dispose();
            Assert.Equal("3", task.ObjectRecurrence.RepeatDates);
        }

        [Fact]
        public void GetImageItem_ReadsCameraAndGpsTagsFromAJpeg()
        {
            // A GUID name avoids clashes with other files in the temp folder, and the finally
            // block deletes the file even when an assertion fails.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            File.WriteAllBytes(path, JpegWithExif("TestMaker", "Model 9", 48, 51, 30));
            try
            {
                ImageItem item = new ImageItem().GetImageItem(path);

                Assert.Equal("TestMaker", item.CameraMake);
                Assert.Equal("Model 9", item.CameraModel);
                // 48/1, 51/1 and 30/1 are written below, so the latitude text should start with
                // the degrees.
                Assert.StartsWith("48°", item.GpsLatitude);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void GetLicenseStatus_WithNoLicenceFileIsNotTheFullVersion()
        {
            // This holds only while no licence file is present where the check looks for one.
            Assert.NotEqual(SysLicensGeneration.LicenseStatus.FullVersion, SysLicensGeneration.SysLicenseUtil.GetLicenseStatus());
        }

        [Fact]
        public void ConvertEmailItemToEml_WritesAMessageThatReadsBack()
        {
            Mail mail = NewMail("Quarterly figures");
            mail.CC = "Carl <carl@example.com>; Dora <dora@example.com>";
            Attachment attachment = new Attachment();
            attachment.FileName = "figures.txt";
            attachment.AsArray = new byte[] { 65, 66, 67 };
            mail.Attachments = new ArrayList { attachment };
            // The folder is not created here; the finally block removes it only if the conversion
            // made it.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            try
            {
                Assert.True(new MailManipulator().convertEmailItemToEml(ref mail, null, dir));

                // The conversion sets m_strEMLFilePath on the mail passed by ref, so the written
                // file is found through that field.
                MimeMessage message = MimeMessage.Load(mail.m_strEMLFilePath);
                Assert.Equal("Quarterly figures", message.Subject);
                Assert.Equal("ann@example.com", message.From.Mailboxes.Single().Address);
                Assert.Equal("bob@example.com", message.To.Mailboxes.Single().Address);
                // Assert.Equal on sequences checks order too, so the Cc addresses must keep the
                // order they were written in.
                Assert.Equal(new[] { "carl@example.com", "dora@example.com" }, message.Cc.Mailboxes.Select(m => m.Address));
                Assert.Equal("Hello Bob", message.TextBody.Trim());
                MimePart part = (MimePart)message.Attachments.Single();
                Assert.Equal("figures.txt", part.FileName);
                MemoryStream content = new MemoryStream();
                // DecodeTo undoes the part's transfer encoding, so the result can be compared byte
                // for byte with 65, 66, 67.
                part.Content.DecodeTo(content);
                Assert.Equal(attachment.AsArray, content.ToArray());
            }
            finally
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ConvertEmailItemToEml_KeepsASenderThatIsNoAddressAsItsName()
        {
            // A mailbox store's own form of an address, as the enron mails carry.
            Mail mail = NewMail("Store addresses");
            // The address has no @. The test checks only that the From header keeps the sender's
            // name, not that it parses into a mailbox.
            mail.SenderEmailAddress = "/O=ENRON/OU=NA/CN=RECIPIENTS/CN=Notes Server";
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            try
            {
                Assert.True(new MailManipulator().convertEmailItemToEml(ref mail, null, dir));

                MimeMessage message = MimeMessage.Load(mail.m_strEMLFilePath);
                Assert.Equal("Store addresses", message.Subject);
                // Reading the raw header text keeps the check from depending on how MimeKit parses
                // a mailbox that has no address.
                Assert.Contains("Ann Sender", message.Headers[HeaderId.From]);
            }
            finally
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// A small JPEG with an EXIF block holding Make, Model and a GPS latitude of deg/min/sec.
        /// </summary>
        private static byte[] JpegWithExif(string make, string model, uint deg, uint min, uint sec)
        {
            MemoryStream jpeg = new MemoryStream();
            // Saving an 8 by 8 bitmap gives a valid JPEG to splice the EXIF segment into.
            using (Bitmap bitmap = new Bitmap(8, 8))
            {
                bitmap.Save(jpeg, ImageFormat.Jpeg);
            }
            byte[] makeBytes = System.Text.Encoding.ASCII.GetBytes(make + "\0");
            byte[] modelBytes = System.Text.Encoding.ASCII.GetBytes(model + "\0");
            // TIFF header, IFD0 (3 entries) at 8, GPS IFD (2 entries) after it, then the values.
            int ifd0 = 8, gps = ifd0 + 2 + 3 * 12 + 4, data = gps + 2 + 2 * 12 + 4;
            // With the test's values, ifd0 is 8, gps is 8+2+36+4=50 and data is 50+2+24+4=80.
            // "TestMaker\0" takes 10 bytes, so the model starts at 90, and "Model 9\0" takes 8, so
            // the latitude starts at 98.
            int makeAt = data, modelAt = makeAt + makeBytes.Length, latAt = modelAt + modelBytes.Length;
            MemoryStream tiff = new MemoryStream();
            BinaryWriter w = new BinaryWriter(tiff);
            w.Write(new byte[] { 0x49, 0x49, 0x2A, 0x00 }); w.Write(ifd0);
            w.Write((ushort)3);
            Entry(w, 0x010F, 2, makeBytes.Length, makeAt);
            Entry(w, 0x0110, 2, modelBytes.Length, modelAt);
            Entry(w, 0x8825, 4, 1, gps);
            // A zero next-directory offset ends the chain after IFD0; the same write ends the GPS
            // directory below.
            w.Write(0);
            w.Write((ushort)2);
            // Two ASCII bytes fit in the entry's four-byte value field, so the letter goes there
            // directly instead of at an offset.
            Entry(w, 0x0001, 2, 2, 'N');
            Entry(w, 0x0002, 5, 3, latAt);
            w.Write(0);
            w.Write(makeBytes); w.Write(modelBytes);
            // Each part of the latitude is a rational: the numerator, then a denominator of 1.
            foreach (uint v in new[] { deg, min, sec }) { w.Write(v); w.Write(1u); }
            byte[] exif = System.Text.Encoding.ASCII.GetBytes("Exif\0\0").Concat(tiff.ToArray()).ToArray();
            byte[] original = jpeg.ToArray();
            // The segment length counts its own two length bytes as well as the data.
            int length = exif.Length + 2;
            // The new segment goes straight after the first two bytes, ahead of the rest of the
            // file.
            return original.Take(2)
                .Concat(new byte[] { 0xFF, 0xE1, (byte)(length >> 8), (byte)length })
                .Concat(exif).Concat(original.Skip(2)).ToArray();
        }

        private static void Entry(BinaryWriter w, ushort tag, ushort type, int count, int value)
        {
            // Two 2-byte fields and two 4-byte fields make each entry 12 bytes, the size used in
            // the offsets above.
            w.Write(tag); w.Write(type); w.Write(count); w.Write(value);
        }
    }
}
