/*
 * Tests of the mail preview the view manager builds for "MailViewUserControl": a
 * SysMailPreviewTabControl shown in a form, with the preview folders set and OnRequestItem
 * answering attachment requests as ViewManager does. A mail with a plain and an HTML body, an
 * attachment and a Received: chain, given to SetObjectToView, shows in the default tabs (the MIME
 * tab its own MIME, the hops tab one hop per relay of folded headers); null clears them.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GalneVan.Widgets.BriroNex.TabControls;
using TORTEZA.SysMessagingItems;
using Xunit;
using static OutlookComponent.Tests.TestHelpers;

namespace OutlookComponent.Tests
{
    public class MailPreviewTests
    {
        #region Helpers

        /// <summary>
        /// A mail as a reader gives it: three Received: headers (client, relay, mail server), a
        /// plain and an HTML body, one text attachment.
        /// </summary>
        private static Mail TestMail()
        {
            Mail mail = new Mail();
            mail.m_objMail_ID = new MailID("r1", "box", "f1", "42");
            mail.Subject = "Quarterly report";
            mail.SenderName = "Alice Sender";
            mail.SenderEmailAddress = "alice@example.net";
            mail.To = "bob@example.com";
            mail.Body = "Hello Bob, the report is attached.";
            mail.HTMLBody = "<html><body><p>Hello <b>Bob</b>, the report is attached.</p></body></html>";
            mail.SentOn = new DateTime(2024, 3, 4, 10, 14, 50);
            mail.FolderPath = "\\Mailbox\\Inbox";
            mail.TransportMessageHeader =
                "Received: from mail.example.org (mail.example.org [192.0.2.10]) by mx.example.com with ESMTP id a1;\r\n\tMon, 04 Mar 2024 10:15:02 +0000\r\n" +
                "Received: from relay.example.net (relay.example.net [198.51.100.7]) by mail.example.org with SMTP id b2;\r\n\tMon, 04 Mar 2024 10:15:00 +0000\r\n" +
                "Received: from client.example.net ([203.0.113.5]) by relay.example.net with ESMTPSA id c3;\r\n\tMon, 04 Mar 2024 10:14:58 +0000\r\n" +
                "Subject: Quarterly report\r\n";
            Attachment attachment = new Attachment();
            attachment.FileName = "report.txt";
            attachment.Extension = ".txt";
            attachment.AsArray = Encoding.ASCII.GetBytes("Revenue 100\n");
            attachment.FileSize = attachment.AsArray.Length;
            attachment.Attachment_ID = new AttachmentID("r1", "box", "f1", "42", "1");
            mail.Attachments = new ArrayList { attachment };
            return mail;
        }

        /// <summary>
        /// The preview as ViewManager.GetViewObject("MailViewUserControl") sets it up, shown in a
        /// form; OnRequestItem gives the mail's attachment for its id.
        /// </summary>
        private static Form Preview(Mail p_objMail, out SysMailPreviewTabControl p_objView, out TabControl p_objTabs)
        {
            string folder = Path.Combine(Path.GetTempPath(), "MailPreviewTests");
            Directory.CreateDirectory(folder);
            SysMailPreviewTabControl view = new SysMailPreviewTabControl();
            view.OnRequestItem += delegate (object p_itemID) { return p_objMail.Attachments[0]; };
            SysPreviewTabControl.AppDestinationPath = folder;
            SysPreviewTabControl.PreviewFolderPath = folder;
            Form form = Host(view, 1000, 600);
            p_objView = view;
            p_objTabs = Field<TabControl>(view, "m_tabControl");
            return form;
        }

        /// <summary>Selects the tab of the named view, as a click on it does, and returns the view.</summary>
        private static Control Select(TabControl p_objTabs, string p_strView)
        {
            p_objTabs.SelectedTab = p_objTabs.TabPages[p_strView];
            Application.DoEvents();
            return p_objTabs.SelectedTab.Controls[0];
        }

        #endregion

        [Fact]
        public void SetObjectToView_ShowsTheMailInTheDefaultTabs()
        {
            Mail mail = TestMail();
            SysMailPreviewTabControl view;
            TabControl tabs;
            using (Preview(mail, out view, out tabs))
            {
                Assert.Equal(new[] { "m_normalMailView", "m_hexView", "m_mailPropertiesView", "m_messageHeaderView", "m_mimeView", "m_emailHopView",
                                     "m_htmlView", "m_rtfView", "m_attachmentView", "m_commentsView", "m_hierarchicalView" },
                             tabs.TabPages.Cast<TabPage>().Select(p_page => p_page.Name).ToArray());
                view.SetObjectToView(mail);
                Application.DoEvents();

                // The normal view shows the headers of the mail.
                Control mailControl = Field<Control>(Select(tabs, "m_normalMailView"), "m_mailControl");
                Assert.Equal("Quarterly report", Field<Control>(mailControl, "txtSubj").Text);
                Assert.Equal("alice@example.net", Field<Control>(mailControl, "richTextBoxFrom").Text);

                Assert.Contains("Received: from relay.example.net", Field<TextBox>(Select(tabs, "m_messageHeaderView"), "txtMessageHeader").Text);

                // Three Received: headers: the mail went from the client over two relays.
                DataGridView hops = Field<DataGridView>(Select(tabs, "m_emailHopView"), "dgv_HopsControl");
                Assert.Equal(2, hops.RowCount);
                Assert.Equal("203.0.113.5", hops["colFrom", 0].Value);
                Assert.Equal("198.51.100.7", hops["colTo", 0].Value);
                Assert.Equal("192.0.2.10", hops["colTo", 1].Value);

                // "Name" is the attachment grid's name column (MessageClass AttachmentsDTCols).
                DataGridView attachments = Field<DataGridView>(Select(tabs, "m_attachmentView"), "m_objAttachGridView");
                Assert.Equal("report.txt", attachments["Name", 0].Value);
            }
        }

        [Fact]
        public void MimeTab_ShownBeforeTheHexTab_ShowsTheMailsOwnMimeWithItsAttachment()
        {
            Mail mail = TestMail();
            SysMailPreviewTabControl view;
            TabControl tabs;
            using (Preview(mail, out view, out tabs))
            {
                view.SetObjectToView(mail);
                string mime = Field<Control>(Select(tabs, "m_mimeView"), "txtMIMEView").Text;

                Assert.Contains("To: bob@example.com", mime);
                Assert.Contains("Content-Disposition: attachment; filename=report.txt", mime);
                Assert.Contains("Revenue 100", mime.Substring(mime.IndexOf("filename=report.txt")));
            }
        }

        [Fact]
        public void EmailHops_OfReceivedHeadersFoldedWithSpaces_GiveOneHopPerRelayWithItsHost()
        {
            Mail mail = TestMail();
            mail.TransportMessageHeader =
                "Received: from relay.example.net (2001:db8::7)\r\n by mx.example.com (2001:db8::10) with SMTP id a1; Mon, 04 Mar 2024\r\n 10:15:02 +0000\r\n" +
                "Received: from client.example.net (203.0.113.5) by\r\n relay.example.net (2001:db8::7) with ESMTPSA id b2; Mon, 04 Mar 2024\r\n 10:15:00 +0000\r\n" +
                "X-Received: by 2002:a02:946d:: with SMTP id c3;\r\n Mon, 04 Mar 2024 10:14:58 +0000\r\n" +
                "Subject: Quarterly report\r\n";
            SysMailPreviewTabControl view;
            TabControl tabs;
            using (Preview(mail, out view, out tabs))
            {
                view.SetObjectToView(mail);
                DataGridView hops = Field<DataGridView>(Select(tabs, "m_emailHopView"), "dgv_HopsControl");

                string[] rows = Enumerable.Range(0, hops.RowCount).Select(i => hops["colFrom", i].Value + " > " + hops["colTo", i].Value).ToArray();
                // The X-Received: host without its "X-"; the relay with no IPv4 address by its name,
                // which stands before the "with" of its continuation line.
                Assert.Equal(2, rows.Length);
                Assert.Equal("2002:A02:946D:: > 203.0.113.5", rows[0]);
                Assert.StartsWith("203.0.113.5 > RELAY.EXAMPLE.NET (2001:DB8::7)", rows[1]);
            }
        }

        [Fact]
        public void SetObjectToView_Null_ClearsTheTabs()
        {
            Mail mail = TestMail();
            SysMailPreviewTabControl view;
            TabControl tabs;
            using (Preview(mail, out view, out tabs))
            {
                view.SetObjectToView(mail);
                Select(tabs, "m_emailHopView");
                Select(tabs, "m_messageHeaderView");

                view.SetObjectToView(null);
                Application.DoEvents();

                Control mailControl = Field<Control>(tabs.TabPages["m_normalMailView"].Controls[0], "m_mailControl");
                Assert.False(mailControl.Visible);
                Assert.Equal("", Field<Control>(mailControl, "txtSubj").Text);
                Assert.Equal("", Field<TextBox>(tabs.TabPages["m_messageHeaderView"].Controls[0], "txtMessageHeader").Text);
                Assert.Equal(0, Field<DataGridView>(tabs.TabPages["m_emailHopView"].Controls[0], "dgv_HopsControl").RowCount);
            }
        }
    }
}
