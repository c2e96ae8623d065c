/*
 * Tests of the program's start: the main window with its panes, menus and tool strip
 * labelled from the string table and the licence status read at start (unlicensed here, so the
 * export command shows the demo notice first); the add-file dialog's refusals; the tables of the
 * list views; and the licence request of the activation window, which reaches an SMTP listener
 * the test runs on this machine.
 *
 * The program's alerts are modal message boxes (PrinoVex.Gadgets.Util.ShowAlert). A test answers
 * them, and the program's other modal windows, from a timer that runs inside their modal loops,
 * and reads each message box's text from the box itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using RalneLio.Tools.OutlookComponent;
using TORTEZA.SysMessagingItems;
using Xunit;
using static OutlookComponent.Tests.TestHelpers;

namespace OutlookComponent.Tests
{
    /// <summary>
    /// The program's windows run on a UI thread of the test's own; Mono's Windows Forms is not to
    /// be driven from other tests' threads at the same time, so these tests run alone.
    /// </summary>
    [CollectionDefinition("Program windows", DisableParallelization = true)]
    public class ProgramWindowsCollection
    {
    }

    /// <summary>
    /// Runs in the "Program windows" collection, whose definition turns off parallel runs, so xUnit
    /// starts none of these tests alongside tests of other collections.
    /// </summary>
    [Collection("Program windows")]
    public class ProgramTests
    {
        /// <summary>
        /// Checks the main window's menus, tool strip and panes against the string table. Then
        /// checks that the window's start sets IsDemoVersion, which makes Export raise the demo
        /// notice before its options window opens.
        /// </summary>
        [Fact]
        public void MainWindow_OpensLabelledFromTheStringTableAndReadsTheLicenceSoExportShowsTheDemoNotice()
        {
            OnUiThread(() =>
            {
                // IsDemoVersion is cleared first, so the later assertion that it is true shows the
                // window's start set it and not an earlier test.
                SetStaticField("Common", "IsDemoVersion", false);
                using (OutlookStyleUIView window = new OutlookStyleUIView())
                {
                    window.Show();
                    Pump();

                    MenuStrip menu = window.MainMenuStrip;
                    // The menu bar must hold exactly two menus, File then Help, each labelled by
                    // its string-table entry.
                    Assert.Equal(new[] { TableText("OUTLOOKSTYLEUIFORM_FileToolStripMenuItemText"), TableText("OUTLOOKSTYLEUIFORM_HelpToolStripMenuItemText") },
                        menu.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
                    // OfType<ToolStripMenuItem> drops separators, so only the five File commands
                    // are compared, in order.
                    Assert.Equal(new[] { TableText("OUTLOOKSTYLEUIFORM_ADD_FILE"), TableText("OUTLOOKSTYLEUIFORM_EXPORT"), TableText("OUTLOOKSTYLEUIFORM_CLOSE"), TableText("COMMON_ACTION_ACTIVATE"), TableText("OUTLOOKSTYLEUIFORM_EXIT") },
                        ((ToolStripMenuItem)menu.Items[0]).DropDownItems.OfType<ToolStripMenuItem>().Select(i => i.Text).ToArray());
                    Assert.Equal(new[] { TableText("OUTLOOKSTYLEUIFORM_HELP"), TableText("OUTLOOKSTYLEUIFORM_ABOUT_US") },
                        ((ToolStripMenuItem)menu.Items[1]).DropDownItems.OfType<ToolStripMenuItem>().Select(i => i.Text).ToArray());

                    ToolStrip tools = Find<ToolStrip>(window, "toolStrip_Main");
                    // The tool strip repeats the File commands and adds Switch View. Separators
                    // are filtered out, so the sixth text is the drop-down button's.
                    Assert.Equal(new[] { TableText("OUTLOOKSTYLEUIFORM_ADD_FILE"), TableText("OUTLOOKSTYLEUIFORM_EXPORT"), TableText("OUTLOOKSTYLEUIFORM_CLOSE"), TableText("COMMON_ACTION_ACTIVATE"), TableText("OUTLOOKSTYLEUIFORM_EXIT"), TableText("OUTLOOKSTYLEUIFORM_SWITCH_VIEW") },
                        tools.Items.Cast<ToolStripItem>().Where(i => !(i is ToolStripSeparator)).Select(i => i.Text).ToArray());
                    // Single fails the test if the tool strip has no drop-down button or more than
                    // one.
                    ToolStripDropDownButton switchView = tools.Items.OfType<ToolStripDropDownButton>().Single();
                    Assert.Equal(new[] { TableText("OUTLOOKSTYLEUIFORM_SWITCH_VIEW_HORIZONTAL"), TableText("OUTLOOKSTYLEUIFORM_SWITCH_VIEW_VERTICAL") },
                        switchView.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray());

                    // panes and buttons are parallel arrays: entry i gives both the string-table
                    // key suffix and the button name suffix, e.g. "FOLDERLIST" with
                    // "button_NavigationFolderList".
                    string[] panes = { "MAIL", "CALENDAR", "CONTACTS", "TASKS", "NOTES", "JOURNAL", "FOLDERLIST" };
                    string[] buttons = { "Mail", "Calendar", "Contacts", "Tasks", "Notes", "Journal", "FolderList" };
                    for (int i = 0; i < panes.Length; i++)
                    {
                        Assert.Equal(TableText("OUTLOOKSTYLEUIFORM_NAVIGATION_" + panes[i]), Find<Button>(window, "button_Navigation" + buttons[i]).Text);
                    }
                    // Each pane has its tree; the mail pane is in front and the mail list is shown.
                    Assert.True(Find<TreeView>(window, "sysTreeView_Mails").Visible);
                    // Only the mail pane's tree may be visible at start; the folder list's tree
                    // stands for the panes behind it.
                    Assert.False(Find<TreeView>(window, "sysTreeView_FolderList").Visible);
                    Assert.Equal(TableText("OUTLOOKSTYLEUIFORM_NAVIGATION_MAIL"), Find<Label>(window, "label_NavigationHeader").Text);
                    // Single also asserts that Panel1 holds exactly one control, and the list in
                    // it is identified by its type name.
                    Assert.Equal("MailsViewUserControl", Find<SplitContainer>(window, "nonFlickerSplitContainer").Panel1.Controls.Cast<Control>().Single().GetType().Name);

                    // No licence file here: the start reads the status and runs as the demo.
                    Assert.True((bool)StaticField("Common", "IsDemoVersion"));

                    // Items[1] is taken without filtering separators, so it is Export only while
                    // no separator stands before it.
                    ToolStripItem export = tools.Items[1];
                    // Export starts disabled and is enabled by hand, so that its click handler
                    // runs although no file has been added.
                    Assert.False(export.Enabled);
                    export.Enabled = true;
                    List<string> exportWindows = new List<string>();
                    // Each window that opens during the click is recorded by type name and
                    // cancelled. messages gets the texts of the message boxes answered meanwhile.
                    List<string> messages = AnsweringDialogs(() => export.PerformClick(), form =>
                    {
                        exportWindows.Add(form.GetType().Name);
                        Find<Button>(form, "sysButton_Cancel").PerformClick();
                    });
                    // Exactly one message, the demo notice, and exactly one window, the export
                    // options, may appear.
                    Assert.Equal(new[] { TableText("DEMO_VERSION") }, messages);
                    Assert.Equal(new[] { "ExportOptionView" }, exportWindows);
                }
            });
        }

        /// <summary>
        /// One dialog instance is clicked three times: with an empty path, with a temp .txt path,
        /// and with a Mailbox.OST path. Only the last click may close it.
        /// </summary>
        [Fact]
        public void AddFileDialog_RefusesAnEmptyPathAndAFileOfAnotherExtensionAndTakesAMailboxFile()
        {
            OnUiThread(() =>
            {
                // ScanFileExt is copied from the settings into the nested Common.Strings type,
                // named "Common+Strings" for reflection, so the extension check uses the
                // configured value.
                SetStaticField("Common+Strings", "ScanFileExt", Setting("ScanFileExt"));
                using (AddFileView dialog = new AddFileView())
                {
                    dialog.Show();
                    Pump();
                    Button add = Find<Button>(dialog, "sysButton_AddFile");
                    TextBox path = Find<TextBox>(dialog, "sysTextBox_FilePath");

                    // With an empty text box the click must raise one alert and leave the dialog
                    // open.
                    Assert.Equal(new[] { TableText("SELECT_FILEPATH_EMPTY") }, AnsweringDialogs(() => add.PerformClick()));
                    Assert.True(dialog.Visible);

                    // The test creates neither file, so the refusal here and the acceptance below
                    // turn on the path's extension alone.
                    path.Text = Path.Combine(Path.GetTempPath(), "mailbox.txt");
                    Assert.Equal(new[] { TableText("SELECT_PROPER_FILE_SCAN") }, AnsweringDialogs(() => add.PerformClick()));
                    Assert.True(dialog.Visible);
                    // A refused path leaves AddFileCanceled true.
                    Assert.True((bool)Member(dialog, "AddFileCanceled"));

                    // The extension is written in upper case here, and the click must raise no
                    // alert at all.
                    path.Text = Path.Combine(Path.GetTempPath(), "Mailbox.OST");
                    Assert.Empty(AnsweringDialogs(() => add.PerformClick()));
                    // Pump runs after the click so that the dialog's closing has taken effect
                    // before Visible is read.
                    Pump();
                    Assert.False(dialog.Visible);
                    Assert.False((bool)Member(dialog, "AddFileCanceled"));
                }
            });
        }

        /// <summary>
        /// Calls UserInput.GetDataTable by reflection for each list view's name and checks the
        /// empty table's columns. It then adds one row shaped as the view's item handler adds it.
        /// </summary>
        [Fact]
        public void GetDataTable_GivesEachListViewTheColumnsItsHandlerFills()
        {
            // Both Public and NonPublic are given, so the lookup finds the static method whatever
            // its access.
            MethodInfo getDataTable = ProgramType("UserInput").GetMethod("GetDataTable", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            Func<string, DataTable> table = name => (DataTable)getDataTable.Invoke(null, new object[] { name });
            // The 16x16 bitmap fills the icon columns. The fresh Guid gives every id a reader part
            // unique to this run.
            Bitmap clip = new Bitmap(16, 16);
            string reader = Guid.NewGuid().ToString();

            // Each row as ViewManager's item handler adds it: the tick, the attachment icon where
            // the kind has one, the texts, the item id.
            Dictionary<string, object[]> rows = new Dictionary<string, object[]>
            {
                { "MailsViewUserControl", new object[] { false, clip, "ann@example.com", "Report", "bob@example.com", "5/4/2020", "5/4/2020", "2048", new MailID(reader, "box", "1", "m1") } },
                { "CalendarsViewUserControl", new object[] { false, null, "Meeting", "Room 1", "5/4/2020", "5/4/2020", "", "Work", new AppointmentID(reader, "box", "2", "a1") } },
                { "ContactsViewUserControl", new object[] { false, null, "Ann Smith", "Acme", "Smith, Ann", "1", "2", "3", "4", true, "Friends", new ContactID(reader, "box", "3", "c1") } },
                { "TasksViewUserControl", new object[] { false, clip, "Plan", Status.InProgress, "5/4/2020", "", "Work", "", new TaskID(reader, "box", "4", "t1") } },
                { "NotesViewUserControl", new object[] { false, "Note", "5/4/2020", "", new NoteID(reader, "box", "5", "n1") } },
                { "JournalsViewUserControl", new object[] { false, null, "", "Call", "5/4/2020", "30", "", "", new JournalID(reader, "box", "6", "j1") } },
            };
            // The row's length fixes the expected column count: the Mails row has 9 values, so its
            // table must have 9 columns, while the Notes row has 5.
            foreach (KeyValuePair<string, object[]> row in rows)
            {
                DataTable empty = table(row.Key);
                Assert.True(empty != null, row.Key);
                Assert.Equal(row.Value.Length, empty.Columns.Count);

                DataColumn first = empty.Columns[0];
                // Column 0 must be the bool "Select All" tick. The last column, "Tag", carries the
                // item id and is marked hidden through its ExtendedProperties.
                Assert.Equal("Select All", first.ColumnName);
                Assert.Equal(typeof(bool), first.DataType);
                DataColumn last = empty.Columns[empty.Columns.Count - 1];
                Assert.Equal("Tag", last.ColumnName);
                // Convert.ToBoolean takes a bool or a string such as "True". A missing entry gives
                // null, which converts to false and fails the assertion.
                Assert.True(Convert.ToBoolean(last.ExtendedProperties["Hidden"]), row.Key);
                // The icon column is where the handler puts the attachment picture, and its header
                // shows a picture too.
                DataColumn[] icons = empty.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(Bitmap)).ToArray();
                // Notes is the only view with no Bitmap column. Every other view has exactly one,
                // at ordinal 1, even where its row puts null there (Calendar, Contacts, Journals).
                Assert.Equal(row.Key == "NotesViewUserControl" ? 0 : 1, icons.Length);
                if (icons.Length == 1)
                {
                    Assert.Equal(1, icons[0].Ordinal);
                    Assert.IsAssignableFrom<Image>(icons[0].ExtendedProperties["Image"]);
                }

                // Rows.Add fills the columns in order and throws if a value cannot be stored in
                // its column, so the row's shape is checked too.
                DataRow added = empty.Rows.Add(row.Value);
                // Assert.Same requires that Tag holds the id object itself, not an equal copy or
                // its text.
                Assert.Same(row.Value[row.Value.Length - 1], added["Tag"]);
                // Every row's first value is false, so the filter finds the one added row. The
                // brackets are needed because the column name has a space.
                Assert.Single(empty.Select("[Select All] = false"));
            }
            // An unknown view name must give null rather than a table.
            Assert.Null(table("NoSuchView"));
        }

        /// <summary>
        /// The licence request must reach a local SMTP listener on port 25, so the settings'
        /// SmtpHost has to be "localhost".
        /// </summary>
        [Fact]
        public void Activation_MailsTheLicenceRequestThroughTheSmtpHostOfTheSettings()
        {
            Assert.Equal("localhost", Setting("SmtpHost"));
            // Start throws if port 25 is taken or the process may not bind it, and the test then
            // fails here.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 25);
            listener.Start();
            StringBuilder transcript = new StringBuilder();
            // The server thread serves one connection. transcript is shared with it, and every
            // append takes a lock on it.
            Thread server = new Thread(() => ServeOneMail(listener, transcript));
            server.Start();
            string request = Path.Combine(Path.GetTempPath(), "request-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(request, "demo licence stand-in");
            try
            {
                List<string> messages = null;
                OnUiThread(() =>
                {
                    // The string table as the main window's start sets it up for every window.
                    SYSLocalLibrary.ClassResourceManager strings = new SYSLocalLibrary.ClassResourceManager("RalneLio.Tools.OutlookComponent.OutlookComponent", ProgramAssembly);
                    // The window gets this same manager as Common.ClassObjects.ResourceStrManager,
                    // as the main window's start sets it.
                    SetStaticField("Common+ClassObjects", "ResourceStrManager", strings);
                    using (SeltaLio.SysActivation activation = new SeltaLio.SysActivation(strings, true))
                    {
                        activation.Show();
                        Pump();
                        // The licence-file option is chosen, and the email and order id are filled
                        // in; they appear in the mailed text after "Email ID :" and "Order ID : ".
                        Find<RadioButton>(activation, "rbtGetLicensFile").Checked = true;
                        Find<TextBox>(activation, "TxtBoxPurchaseEmailID").Text = "buyer@example.com";
                        Find<TextBox>(activation, "txtBoxPurchaseOrderID").Text = "PO-42";
                        // The demo licence the window looks for beside the program is none here
                        // (no licence file is made); a plain file stands in as the one it found.
                        typeof(SeltaLio.SysActivation).GetField("m_strSrcFilePath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(activation, request);
                        messages = AnsweringDialogs(() => Find<Button>(activation, "btnActivate").PerformClick());
                    }
                });
                // Join waits up to 30 seconds. False means the exchange never reached QUIT or the
                // end of input, and the test fails before reading the transcript.
                Assert.True(server.Join(TimeSpan.FromSeconds(30)), "the SMTP exchange did not end");
                // Exactly one alert may appear: the notice that the licence follows verification.
                Assert.Equal(new[] { TableText("UTIL_MSG_WILL_GET_LICENSE_AFTER_VERIFICATION") }, messages);

                // The transcript holds the commands and the DATA body together. The server thread
                // has ended by now, so nothing appends while it is read.
                string mail = transcript.ToString();
                Assert.Contains("MAIL FROM:<" + Setting("LicenseFromAddress") + ">", mail);
                Assert.Contains("RCPT TO:<" + Setting("LicenseToAddress") + ">", mail);
                // The copy must go to LicenseCCAddressTesting, the testing CC address of these
                // settings.
                Assert.Contains("RCPT TO:<" + Setting("LicenseCCAddressTesting") + ">", mail);
                Assert.Contains(Setting("LicenseMailSubject"), mail);
                Assert.Contains("Email ID :buyer@example.com", mail);
                Assert.Contains("Order ID : PO-42", mail);
                // The request file's name without its extension, plus ".Lic", must appear in the
                // mail, e.g. "request-" and 32 hex digits then ".Lic".
                Assert.Contains(Path.GetFileNameWithoutExtension(request) + ".Lic", mail);
            }
            finally
            {
                // Stopping the listener also ends a pending AcceptTcpClient if no client came; the
                // server thread then records the exception.
                listener.Stop();
                File.Delete(request);
            }
        }

        /// <summary>
        /// Speaks enough SMTP to take one mail and writes down what the client sent.
        /// </summary>
        private static void ServeOneMail(TcpListener listener, StringBuilder transcript)
        {
            // Any socket or read error ends the server with a "server: " line in the transcript.
            // It never leaves the thread as an unhandled exception, which would end the test
            // process.
            try
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                using (StreamReader input = new StreamReader(stream, Encoding.ASCII))
                using (StreamWriter output = new StreamWriter(stream, Encoding.ASCII))
                {
                    // SMTP lines end in CRLF. AutoFlush sends each reply at once, because the
                    // client waits for it before its next command.
                    output.NewLine = "\r\n";
                    output.AutoFlush = true;
                    // The 220 greeting goes first; the client sends nothing until it arrives.
                    output.WriteLine("220 localhost test SMTP");
                    string line;
                    while ((line = input.ReadLine()) != null)
                    {
                        lock (transcript) { transcript.AppendLine(line); }
                        // Commands are matched in upper case, so "ehlo" and "EHLO" are treated
                        // alike.
                        string command = line.ToUpperInvariant();
                        if (command.StartsWith("EHLO"))
                        {
                            // In the multi-line EHLO reply, "250-" lines continue and the "250 "
                            // line ends it. Only 8BITMIME is advertised, so no AUTH or STARTTLS is
                            // offered.
                            output.WriteLine("250-localhost");
                            output.WriteLine("250 8BITMIME");
                        }
                        else if (command.StartsWith("DATA"))
                        {
                            // After 354 the client sends the message body, which ends at a line
                            // holding a lone "."; lines starting with ".." are recorded as sent.
                            output.WriteLine("354 end with .");
                            while ((line = input.ReadLine()) != null && line != ".")
                            {
                                lock (transcript) { transcript.AppendLine(line); }
                            }
                            // 250 after the body accepts the mail.
                            output.WriteLine("250 queued");
                        }
                        else if (command.StartsWith("QUIT"))
                        {
                            output.WriteLine("221 bye");
                            // After 221 the loop ends and the using blocks close the connection.
                            break;
                        }
                        else
                        {
                            // Every other command, such as MAIL FROM or RCPT TO, gets 250 OK, so
                            // any sender and any recipient is accepted.
                            output.WriteLine("250 OK");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The same lock guards this append, like the appends inside the exchange.
                lock (transcript) { transcript.AppendLine("server: " + ex.Message); }
            }
        }
    }
}
