/*
 * Tests of the scan and the export as the program joins them: the main window
 * (OutlookStyleUIView) is shown, so that its presenter hands it to ViewManager; files are added
 * with its Add File command (the add-file dialog, then the presenter's worker running
 * ViewManager.Scan behind the scan progress dialog) and exported with its Export command (the
 * export dialog, then the progress dialog's worker running ViewManager.Export). The OST mailbox of
 * the pst-extractor package is scanned once for the export tests and for those of its lists and
 * previews (tick boxes, sorting, calendar details, comments); the folder-by-folder scan, the
 * stopped scan and the export with two files open each start the program afresh. Written files
 * are read back with MimeKit (EML), MsgReader (MSG) and PDFsharp (PDF).
 *
 * ViewManager is static and the program makes one main window a run; each window of these tests
 * starts it afresh as the program's start finds it (its Init), and leaves it so for the next.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalneVan.Tools.SysDataGridView;
using GalneVan.Widgets.BriroNex;
using GalneVan.Widgets.BriroNex.TabControls;
using MimeKit;
using RalneLio.Tools.OutlookComponent;
using SysPreviewControls.UserControls.Task;
using TORTEZA.MailExaminerCommon;
using TORTEZA.Reader.Reader2;
using Xunit;
using static OutlookComponent.Tests.TestHelpers;
using MsgStorage = MsgReader.Outlook.Storage;

namespace OutlookComponent.Tests
{
    /// <summary>
    /// What the tests of the scan and export do with the running program.
    /// </summary>
    internal static class RunningProgram
    {
        internal static readonly string OstPath = TestData(OST);

        /// <summary>
        /// ViewManager as the program's start finds it: no views, readers or tables.
        /// </summary>
        internal static void StartViewManagerAfresh()
        {
            CallViewManager("Init");
            SetStaticField("ViewManager", "m_FoldId_Dt_Dict", null);
        }

        internal static void CallViewManager(string method, params object[] args)
        {
            ProgramType("ViewManager").GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
        }

        /// <summary>
        /// Shows the main window on this thread: its start makes the presenter, which hands the
        /// window to ViewManager. The file types the add-file dialog takes are those of the
        /// program's settings (the test host has none of its own). The program's workers report
        /// back to this thread, its one UI thread: Mono's Windows Forms sends every worker's
        /// completion to the thread of one control of its own, made by the first thread that made
        /// a control in the process, which in a test run is another test's thread.
        /// </summary>
        internal static OutlookStyleUIView ShowMainWindow()
        {
            FieldInfo postingControl = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
            if (postingControl != null)
            {
                Control control = new Control();
                control.CreateControl();
                postingControl.SetValue(null, control);
            }
            SetStaticField("Common+Strings", "ScanFileExt", Setting("ScanFileExt"));
            OutlookStyleUIView window = new OutlookStyleUIView();
            window.Show();
            Pump();
            return window;
        }

        /// <summary>
        /// Adds a file with the window's Add File command, answering the add-file dialog with the
        /// path and scan mode; the scan runs to its end. Returns the messages shown.
        /// </summary>
        internal static List<string> AddFile(OutlookStyleUIView window, string path, ScanType mode)
        {
            ToolStripItem addFile = Find<ToolStrip>(window, "toolStrip_Main").Items["toolStripBtn_AddFile"];
            List<string> messages = AnsweringDialogs(() => addFile.PerformClick(), form =>
            {
                if (form is AddFileView)
                {
                    Find<TextBox>(form, "sysTextBox_FilePath").Text = path;
                    Find<RadioButton>(form, mode == ScanType.Full ? "sysRadioButton_Advance" : "sysRadioButton_Quick").Checked = true;
                    Find<Button>(form, "sysButton_AddFile").PerformClick();
                }
            });
            Pump();
            return messages;
        }

        internal static void WaitUntil(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting until " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        internal static TreeNode Node(TreeView tree, string text)
        {
            TreeNode node = AllNodes(tree.Nodes).SingleOrDefault(n => n.Text == text);
            Assert.True(node != null, "no node " + text + " in " + tree.Name);
            return node;
        }

        /// <summary>
        /// Clicks the Subject cell of the list's row with the subject, as the user does to preview
        /// the item.
        /// </summary>
        internal static void ClickRow(DataGridView grid, string subject)
        {
            int row = Enumerable.Range(0, grid.RowCount).Single(i => (string)grid["Subject", i].Value == subject);
            typeof(DataGridView).GetMethod("OnCellClick", ANY).Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["Subject"].Index, row) });
            Pump();
        }

        /// <summary>
        /// A click on the node's tick box, as the user ticks or clears it.
        /// </summary>
        internal static void ClickTickBox(TreeNode node)
        {
            int left = (int)typeof(TreeView).GetMethod("CheckBoxLeft", ANY).Invoke(node.TreeView, new object[] { node });
            typeof(Control).GetMethod("OnMouseDown", ANY).Invoke(node.TreeView, new object[] { new MouseEventArgs(MouseButtons.Left, 1, left + 5, node.Bounds.Y + node.Bounds.Height / 2, 0) });
            Pump();
        }

        /// <summary>
        /// A click on the row's tick box cell: the grid turns the value over, then the list looks
        /// at the ticks of all its rows.
        /// </summary>
        internal static void ClickTickCell(DataGridView grid, int row)
        {
            int column = grid.Columns["Select All"].Index;
            Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            typeof(DataGridView).GetMethod("OnCellClick", ANY).Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
            typeof(Control).GetMethod("OnMouseClick", ANY).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
            Pump();
        }

        /// <summary>
        /// A click on a list's header tick box.
        /// </summary>
        internal static void ClickHeaderBox(CheckBox header)
        {
            typeof(CheckBox).GetMethod("OnClick", ANY).Invoke(header, new object[] { EventArgs.Empty });
            typeof(Control).GetMethod("OnMouseClick", ANY).Invoke(header, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 8, 8, 0) });
            Pump();
        }

        internal static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(AllNodes(n.Nodes)));
        }

        /// <summary>
        /// Chooses the folder in the tree, as a click does, and waits until the list shows its
        /// rows; gives the table the list shows.
        /// </summary>
        internal static DataTable ListFolder(OutlookStyleUIView window, string tree, string folder, string grid, int rows)
        {
            TreeView treeView = Find<TreeView>(window, tree);
            treeView.SelectedNode = null;
            treeView.SelectedNode = Node(treeView, folder);
            SysDataGridView list = Find<SysDataGridView>(window, grid);
            WaitUntil(() => list.RowCount == rows && list.m_dtCacheSource != null && list.m_dtCacheSource.Rows.Count == rows, folder + " lists " + rows + " rows");
            Pump();
            return list.m_dtCacheSource;
        }
    }

    /// <summary>
    /// The main window on a UI thread of its own for the whole class, with the OST added through
    /// its Add File command (a full scan).
    /// </summary>
    public sealed class ProgramWithScannedOst : IDisposable
    {
        private readonly Thread m_objThread;
        internal OutlookStyleUIView Window;
        internal List<string> ScanMessages;

        public ProgramWithScannedOst()
        {
            RunningProgram.StartViewManagerAfresh();
            ManualResetEvent shown = new ManualResetEvent(false);
            m_objThread = new Thread(() =>
            {
                Window = RunningProgram.ShowMainWindow();
                shown.Set();
                Application.Run(Window);
            });
            m_objThread.SetApartmentState(ApartmentState.STA);
            m_objThread.IsBackground = true;
            m_objThread.Start();
            Assert.True(shown.WaitOne(TimeSpan.FromMinutes(1)), "the main window did not open");
            OnWindow(() => ScanMessages = RunningProgram.AddFile(Window, RunningProgram.OstPath, ScanType.Full));
        }

        /// <summary>
        /// Runs the test's window code on the window's thread.
        /// </summary>
        internal void OnWindow(Action body)
        {
            Exception failure = null;
            IAsyncResult done = Window.BeginInvoke(new MethodInvoker(() =>
            {
                try { body(); }
                catch (Exception ex) { failure = ex; }
            }));
            Assert.True(done.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(2)), "the window code did not finish");
            if (failure != null)
            {
                throw new Exception("on the UI thread: " + failure.Message, failure);
            }
        }

        public void Dispose()
        {
            Window.BeginInvoke(new MethodInvoker(Window.Close));
            m_objThread.Join(TimeSpan.FromMinutes(1));
            RunningProgram.StartViewManagerAfresh();
        }
    }

    [Collection("Program windows")]
    public class ScanAndExportTests : IClassFixture<ProgramWithScannedOst>, IDisposable
    {
        private const string WELCOME = "Welcome to your new Outlook.com account";
        private const string NO_ATTACHMENT = "test, no attachment";
        private readonly ProgramWithScannedOst m_objProgram;
        // Short, so that the folder paths of the export stay within the program's 250 characters.
        private readonly string m_strDest = Path.Combine(Path.GetTempPath(), "SAE" + Guid.NewGuid().ToString("N").Substring(0, 8));

        public ScanAndExportTests(ProgramWithScannedOst p_objProgram)
        {
            m_objProgram = p_objProgram;
            Directory.CreateDirectory(m_strDest);
        }

        public void Dispose()
        {
            Directory.Delete(m_strDest, true);
        }

        #region Helpers

        private OutlookStyleUIView Window
        {
            get { return m_objProgram.Window; }
        }

        /// <summary>
        /// The folder the export writes the Inbox's items to: the destination, then the names in
        /// the tree from the file down to the folder.
        /// </summary>
        private string InboxExportFolder()
        {
            TreeNode file = Find<TreeView>(Window, "sysTreeView_FolderList").Nodes.Cast<TreeNode>().Single();
            string mailbox = file.Nodes.Cast<TreeNode>().Single().Text;
            return Path.Combine(m_strDest, OST, mailbox, "Root - Mailbox", "IPM_SUBTREE", "Inbox");
        }

        /// <summary>
        /// Runs the window's Export command and answers the export dialog: the kind, the
        /// destination, the naming convention, for a folder export the folder ticked in the
        /// dialog's tree; then p_objExporting. The progress dialog is left to the export. Returns
        /// the messages shown, answered with the button named, if any.
        /// </summary>
        private List<string> Export(string p_strKind, string p_strConvention, string p_strFolderToTick, string p_strMessageBoxButton = null, Action p_objExporting = null)
        {
            ToolStripItem export = Find<ToolStrip>(Window, "toolStrip_Main").Items["toolStripBtn_Export"];
            Assert.True(export.Enabled);
            return AnsweringDialogs(() => export.PerformClick(), form =>
            {
                if (form is ExportOptionView)
                {
                    Find<RadioButton>(form, p_strKind == "PDF" ? "sysRadioBtnPDF" : "sysRadioBtn_" + p_strKind).Checked = true;
                    Find<TextBox>(form, "sysTextBox_DestPath").Text = m_strDest;
                    Find<ComboBox>(form, "comboBox_NamConv").SelectedItem = p_strConvention;
                    if (p_strFolderToTick != null)
                    {
                        RunningProgram.Node(Find<TreeView>(form, "sysTreeView_FolderList"), p_strFolderToTick).Checked = true;
                    }
                    Find<Button>(form, "sysButton_Export").PerformClick();
                    if (p_objExporting != null)
                    {
                        p_objExporting();
                    }
                }
            }, p_strMessageBoxButton);
        }

        /// <summary>
        /// Ticks the Inbox rows of the mails NO_ATTACHMENT and WELCOME, runs the export of ticked
        /// items and unticks them again; returns the messages shown.
        /// </summary>
        private List<string> ExportTwoTickedInboxMails(string p_strKind, string p_strConvention)
        {
            DataTable inbox = RunningProgram.ListFolder(Window, "sysTreeView_Mails", "Inbox (10)", "sysDataGridViewContacts", 10);
            DataRow[] ticked = inbox.Select("Subject = '" + NO_ATTACHMENT + "' OR Subject = '" + WELCOME + "'");
            Assert.Equal(2, ticked.Length);
            try
            {
                foreach (DataRow row in ticked)
                {
                    row["Select All"] = true;
                }
                return Export(p_strKind, p_strConvention, null);
            }
            finally
            {
                foreach (DataRow row in ticked)
                {
                    row["Select All"] = false;
                }
            }
        }

        /// <summary>
        /// Lists the folder, ticks each row by a click on its tick box and clicks the header box;
        /// then ticks all rows by the header, clears the first row, lists the folder again and
        /// clicks the header box. Gives whether any row was ticked after the first header click and
        /// whether every row had the header's state after the last; leaves rows and node unticked.
        /// </summary>
        private bool[] ClickRowsAndHeader(string p_strTree, string p_strFolder, string p_strList, int p_iRows, Control p_objView)
        {
            DataTable table = RunningProgram.ListFolder(Window, p_strTree, p_strFolder, p_strList, p_iRows);
            SysDataGridView list = Find<SysDataGridView>(Window, p_strList);
            CheckBox header = Field<CheckBox>(p_objView, "m_CkBox");
            try
            {
                for (int row = 0; row < p_iRows; row++)
                    RunningProgram.ClickTickCell(list, row);
                RunningProgram.ClickHeaderBox(header);
                bool anyTicked = table.Rows.Cast<DataRow>().Any(r => (bool)r["Select All"]);
                RunningProgram.ClickHeaderBox(header);
                RunningProgram.ClickTickCell(list, 0);
                RunningProgram.ListFolder(Window, p_strTree, p_strFolder, p_strList, p_iRows);
                RunningProgram.ClickHeaderBox(header);
                return new[] { anyTicked, table.Rows.Cast<DataRow>().All(r => (bool)r["Select All"] == header.Checked) };
            }
            finally
            {
                foreach (DataRow row in table.Rows)
                    row["Select All"] = false;
                Find<TreeView>(Window, p_strTree).SelectedNode.Checked = false;
            }
        }

        /// <summary>
        /// Runs the body in the Calendar pane, then goes back to the Mail pane. The pane is entered
        /// and left with no calendar folder chosen, and the Mail pane is entered again with no mail
        /// folder chosen, so that entering a pane lists nothing of its own while a test lists a
        /// folder there (each listing runs on a worker of its own).
        /// </summary>
        private void InCalendarPane(Action p_objBody)
        {
            Find<TreeView>(Window, "sysTreeView_Calendar").SelectedNode = null;
            Find<Button>(Window, "button_NavigationCalendar").PerformClick();
            try
            {
                p_objBody();
            }
            finally
            {
                Find<TreeView>(Window, "sysTreeView_Calendar").SelectedNode = null;
                Find<TreeView>(Window, "sysTreeView_Mails").SelectedNode = null;
                Find<Button>(Window, "button_NavigationMail").PerformClick();
            }
        }

        /// <summary>
        /// Previews the item of Calendar (9) with the subject, as a click on its row does, and
        /// reads the calendar detail view.
        /// </summary>
        private T ReadCalendarItem<T>(string p_strSubject, Func<DetailCalendarView, T> p_objRead)
        {
            T value = default(T);
            m_objProgram.OnWindow(() => InCalendarPane(() =>
            {
                RunningProgram.ListFolder(Window, "sysTreeView_Calendar", "Calendar (9)", "sysDataGridViewCalendar", 9);
                RunningProgram.ClickRow(Find<SysDataGridView>(Window, "sysDataGridViewCalendar"), p_strSubject);
                value = p_objRead(Descendant<DetailCalendarView>(Window));
            }));
            return value;
        }

        private static string[] Files(string p_strFolder)
        {
            return Directory.GetFiles(p_strFolder, "*", SearchOption.AllDirectories).OrderBy(f => f).ToArray();
        }

        /// <summary>
        /// The date of a mail as the naming convention writes it, the mail's time shown in the
        /// local time as the reader gives it.
        /// </summary>
        private static string ConventionDate(DateTime p_dtUtc)
        {
            DateTime dtLocal = p_dtUtc.ToLocalTime();
            return dtLocal.Year + "_" + dtLocal.Month + "_" + dtLocal.Day;
        }

        #endregion

        [Fact]
        public void Scan_OfTheOst_AddsItsFoldersWithTheirCountsAndFillsTheMailAndCalendarLists()
        {
            Assert.Equal(new[] { TableText("SCAN_COMPLETE") }, m_objProgram.ScanMessages);
            m_objProgram.OnWindow(() =>
            {
                TreeView folderList = Find<TreeView>(Window, "sysTreeView_FolderList");
                TreeNode file = folderList.Nodes.Cast<TreeNode>().Single();
                Assert.Equal(OST, file.Text);
                Assert.Equal(RunningProgram.OstPath, file.Name);
                TreeNode inbox = RunningProgram.Node(folderList, "Inbox (10)");
                Assert.Equal("IPM_SUBTREE", inbox.Parent.Text);
                Assert.Equal("Root - Mailbox", inbox.Parent.Parent.Text);
                Assert.Same(file, inbox.Parent.Parent.Parent.Parent);
                RunningProgram.Node(folderList, "Sent Items (2)");
                RunningProgram.Node(folderList, "Outbox");
                // Each folder shows in the tree of its kind too.
                TreeView mails = Find<TreeView>(Window, "sysTreeView_Mails");
                TreeView calendar = Find<TreeView>(Window, "sysTreeView_Calendar");
                RunningProgram.Node(mails, "Inbox (10)");
                RunningProgram.Node(calendar, "Calendar (9)");
                Assert.DoesNotContain(RunningProgram.AllNodes(mails.Nodes), n => n.Text.StartsWith("Calendar"));

                DataTable inboxRows = RunningProgram.ListFolder(Window, "sysTreeView_Mails", "Inbox (10)", "sysDataGridViewContacts", 10);
                DataRow welcome = inboxRows.Select("Subject = '" + WELCOME + "'").Single();
                Assert.Equal("no-reply@microsoft.com", welcome["From"]);
                Assert.Equal("Pst Extractor <pstextractortest@outlook.com>", welcome["To"]);

                Find<Button>(Window, "button_NavigationCalendar").PerformClick();
                DataTable holidays = RunningProgram.ListFolder(Window, "sysTreeView_Calendar", "United States holidays (160)", "sysDataGridViewCalendar", 160);
                Assert.NotEmpty(holidays.Select("Subject = 'Father''s Day' AND Location = 'United States'"));
                RunningProgram.ListFolder(Window, "sysTreeView_Calendar", "Calendar (9)", "sysDataGridViewCalendar", 9);
                Find<Button>(Window, "button_NavigationMail").PerformClick();
            });
        }

        [Fact]
        public void AddFile_OfTheFileAddedBefore_GivesFileAlreadyAddedAndScansNothing()
        {
            m_objProgram.OnWindow(() =>
            {
                List<string> messages = RunningProgram.AddFile(Window, RunningProgram.OstPath, ScanType.Full);

                Assert.Equal(new[] { TableText("FILE_ALREADY_ADDED") }, messages);
                Assert.Single(Find<TreeView>(Window, "sysTreeView_FolderList").Nodes);
                Assert.Single((IDictionary)StaticField("ViewManager", "m_ReaderId_ReaderObj"));
            });
        }

        [Theory]
        [InlineData("EML")]
        [InlineData("MSG")]
        [InlineData("PDF")]
        public void Export_OfTwoTickedMails_WritesAFileEachNamedByTheConventionWithSubjectAndSender(string p_strKind)
        {
            string date = ConventionDate(new DateTime(2021, 8, 12, 20, 20, 0, DateTimeKind.Utc));
            Dictionary<string, string[]> expected = new Dictionary<string, string[]>
            {
                { "epfromer@gmail.com_" + NO_ATTACHMENT + "_" + date, new[] { NO_ATTACHMENT, "epfromer@gmail.com", "Ed" } },
                { "no-reply@microsoft.com_" + WELCOME + "_" + date, new[] { WELCOME, "no-reply@microsoft.com", "Outlook Team" } },
            };
            string folder = null;
            m_objProgram.OnWindow(() =>
            {
                folder = InboxExportFolder();
                Assert.Equal(new[] { TableText("DEMO_VERSION"), TableText("EXPORT_COMPLETE") }, ExportTwoTickedInboxMails(p_strKind, "From+Subject+Date(YYYY-MM-DD)"));
            });

            string extension = "." + p_strKind.ToLowerInvariant();
            Assert.Equal(expected.Keys.Select(n => Path.Combine(folder, n + extension)).OrderBy(f => f), Files(m_strDest));
            foreach (KeyValuePair<string, string[]> file in expected)
            {
                string path = Path.Combine(folder, file.Key + extension);
                string subject = file.Value[0], address = file.Value[1], name = file.Value[2];
                if (p_strKind == "EML")
                {
                    MimeMessage message = MimeMessage.Load(path);
                    Assert.Equal(subject, message.Subject);
                    Assert.Equal(address, message.From.Mailboxes.Single().Address);
                    Assert.Equal(name, message.From.Mailboxes.Single().Name);
                }
                else if (p_strKind == "MSG")
                {
                    using (MsgStorage.Message message = new MsgStorage.Message(path))
                    {
                        Assert.Equal(subject, message.Subject);
                        Assert.Equal(address, message.Sender.Email);
                        Assert.Equal(name, message.Sender.DisplayName);
                    }
                }
                else
                {
                    string text = PdfText(path);
                    Assert.Contains(subject, text);
                    Assert.Contains(name + " <" + address + ">", text);
                }
            }
        }

        [Fact]
        public void Export_OfAFolderTickedInTheExportDialog_WritesItsItemsUnderItsFolderPath()
        {
            string[] subjects = null;
            string folder = null;
            m_objProgram.OnWindow(() =>
            {
                folder = InboxExportFolder();
                subjects = RunningProgram.ListFolder(Window, "sysTreeView_Mails", "Inbox (10)", "sysDataGridViewContacts", 10)
                    .Rows.Cast<DataRow>().Select(r => (string)r["Subject"]).OrderBy(s => s).ToArray();
                Assert.Equal(new[] { TableText("DEMO_VERSION"), TableText("EXPORT_COMPLETE") }, Export("MSG", "Subject", "Inbox (10)"));
            });

            string[] files = Files(m_strDest);
            Assert.Equal(10, files.Length);
            Assert.All(files, f => Assert.Equal(folder, Path.GetDirectoryName(f)));
            List<string> written = new List<string>();
            foreach (string file in files)
            {
                using (MsgStorage.Message message = new MsgStorage.Message(file))
                {
                    written.Add(message.Subject);
                }
            }
            Assert.Equal(subjects, written.OrderBy(s => s).ToArray());
        }

        [Fact]
        public void ExportDialog_RefusesAMissingDestinationAndAFolderExportWithNoFolderTicked()
        {
            bool openAfterRefusals = false;
            List<string> messages = null;
            m_objProgram.OnWindow(() =>
            {
                ToolStripItem export = Find<ToolStrip>(Window, "toolStrip_Main").Items["toolStripBtn_Export"];
                // The Outbox's node ticked after the Inbox was listed: the Outbox has no rows, so
                // no row is ticked (the export is a folder export), and the node is no folder
                // ticked in the dialog.
                RunningProgram.ListFolder(Window, "sysTreeView_Mails", "Inbox (10)", "sysDataGridViewContacts", 10);
                TreeNode outbox = RunningProgram.Node(Find<TreeView>(Window, "sysTreeView_Mails"), "Outbox");
                RunningProgram.ClickTickBox(outbox);
                try
                {
                    messages = AnsweringDialogs(() => export.PerformClick(), form =>
                    {
                        // The refusals are message boxes, which the answering timer answers only
                        // outside its own tick: the clicks run from the dialog's loop.
                        form.BeginInvoke(new MethodInvoker(() =>
                        {
                            Find<RadioButton>(form, "sysRadioBtn_MSG").Checked = true;
                            Find<Button>(form, "sysButton_Export").PerformClick();
                            Find<TextBox>(form, "sysTextBox_DestPath").Text = m_strDest;
                            Find<Button>(form, "sysButton_Export").PerformClick();
                            openAfterRefusals = form.Visible;
                            Find<Button>(form, "sysButton_Cancel").PerformClick();
                        }));
                    });
                }
                finally
                {
                    outbox.Checked = false;
                }
            });

            Assert.Equal(new[] { TableText("DEMO_VERSION"), TableText("SELECT_DESTINATION_EXPORT"), TableText("MAIL_FOLDER_NOT_SELECTED_EXPORT") }, messages);
            Assert.True(openAfterRefusals);
            Assert.Empty(Files(m_strDest));
        }

        [Fact]
        public void StopAnsweredAfterAnExportEnded_DoesNotStopTheNextExport()
        {
            string folder = null;
            List<string> messages = null;
            m_objProgram.OnWindow(() =>
            {
                folder = InboxExportFolder();
                // "Yes" to "Do you want to stop the export?" came after the last export ended: the
                // progress dialog hands it on to the presenter all the same.
                object presenter = Member(Window, "m_objPresenter");
                presenter.GetType().GetMethod("m_ExpProgressObj_eExportStopBtnClicked", ANY).Invoke(presenter, null);

                messages = ExportTwoTickedInboxMails("EML", "Subject");
            });

            Assert.Equal(new[] { TableText("DEMO_VERSION"), TableText("EXPORT_COMPLETE") }, messages);
            Assert.Equal(new[] { Path.Combine(folder, NO_ATTACHMENT + ".eml"), Path.Combine(folder, WELCOME + ".eml") }, Files(m_strDest));
        }

        [Fact]
        public void Comments_SavedForAMail_ComeBackForItAndNotForAnother()
        {
            string[] shown = null;
            m_objProgram.OnWindow(() =>
            {
                RunningProgram.ListFolder(Window, "sysTreeView_Mails", "Inbox (10)", "sysDataGridViewContacts", 10);
                DataGridView list = Find<SysDataGridView>(Window, "sysDataGridViewContacts");
                TabControl tabs = Field<TabControl>(Descendant<SysMailPreviewTabControl>(Window), "m_tabControl");
                Func<string, RichTextBox> commentsOf = subject =>
                {
                    RunningProgram.ClickRow(list, subject);
                    tabs.SelectedTab = tabs.TabPages["m_commentsView"];
                    Pump();
                    return Field<RichTextBox>(tabs.SelectedTab.Controls[0], "m_richTextBoxComments");
                };

                commentsOf(WELCOME).Text = "Ask about the account";
                Field<Button>(tabs.SelectedTab.Controls[0], "btnSubmit").PerformClick();
                shown = new[] { commentsOf(NO_ATTACHMENT).Text, commentsOf(WELCOME).Text };
                tabs.SelectedTab = tabs.TabPages["m_normalMailView"];
            });

            Assert.Equal(new[] { "", "Ask about the account" }, shown);
        }

        [Fact]
        public void TickingOneCalendarRow_MakesTheHeaderBoxIndeterminate_AndUntickingItClearsIt()
        {
            CheckState[] states = null;
            m_objProgram.OnWindow(() =>
            {
                InCalendarPane(() =>
                {
                    RunningProgram.ListFolder(Window, "sysTreeView_Calendar", "Calendar (9)", "sysDataGridViewCalendar", 9);
                    DataGridView list = Find<SysDataGridView>(Window, "sysDataGridViewCalendar");
                    CheckBox header = Field<CheckBox>(Descendant<CalendarsViewUserControl>(Window), "m_CkBox");
                    int row = Enumerable.Range(0, list.RowCount).Single(i => (string)list["Subject", i].Value == "just a regular meeting");
                    RunningProgram.ClickTickCell(list, row);
                    CheckState ticked = header.CheckState;
                    RunningProgram.ClickTickCell(list, row);
                    states = new[] { ticked, header.CheckState };
                });
            });

            Assert.Equal(new[] { CheckState.Indeterminate, CheckState.Unchecked }, states);
        }

        [Fact]
        public void TickingAFoldersNode_TicksItsRows_ItsHeaderBoxTicksTheNode_AndItsTickIsShownWhenItIsListedAgain()
        {
            bool[] afterNodeTick = null, afterHeaderClear = null, afterHeaderTick = null, afterComingBack = null, afterOneClick = null;
            m_objProgram.OnWindow(() =>
            {
                TreeView mails = Find<TreeView>(Window, "sysTreeView_Mails");
                TreeNode inboxNode = RunningProgram.Node(mails, "Inbox (10)");
                SysDataGridView list = Find<SysDataGridView>(Window, "sysDataGridViewContacts");
                CheckBox header = Field<CheckBox>(Descendant<MailsViewUserControl>(Window), "m_CkBox");
                DataTable inbox = RunningProgram.ListFolder(Window, "sysTreeView_Mails", "Inbox (10)", "sysDataGridViewContacts", 10);
                Func<bool[]> state = () => new[] { inboxNode.Checked, header.CheckState == CheckState.Checked, list.m_dtCacheSource == inbox,
                    inbox.Rows.Cast<DataRow>().All(r => (bool)r["Select All"]), inbox.Rows.Cast<DataRow>().Any(r => (bool)r["Select All"]) };
                try
                {
                    // A click on the tick box of the Inbox's node while Sent Items is listed.
                    RunningProgram.ListFolder(Window, "sysTreeView_Mails", "Sent Items (2)", "sysDataGridViewContacts", 2);
                    RunningProgram.ClickTickBox(inboxNode);
                    RunningProgram.WaitUntil(() => mails.SelectedNode == inboxNode && list.RowCount == 10, "the Inbox is listed");
                    Pump();
                    afterNodeTick = state();
                    RunningProgram.ClickHeaderBox(header);
                    afterHeaderClear = state();
                    RunningProgram.ClickHeaderBox(header);
                    afterHeaderTick = state();
                    RunningProgram.ListFolder(Window, "sysTreeView_Mails", "Sent Items (2)", "sysDataGridViewContacts", 2);
                    RunningProgram.ListFolder(Window, "sysTreeView_Mails", "Inbox (10)", "sysDataGridViewContacts", 10);
                    afterComingBack = state();
                    RunningProgram.ClickHeaderBox(header);
                    afterOneClick = state();
                }
                finally
                {
                    foreach (DataRow row in inbox.Rows)
                        row["Select All"] = false;
                    inboxNode.Checked = false;
                }
            });

            // The node's tick, the header box ticked, the Inbox listed, all rows ticked, any row ticked.
            Assert.Equal(new[] { true, true, true, true, true }, afterNodeTick);
            Assert.Equal(new[] { false, false, true, false, false }, afterHeaderClear);
            Assert.Equal(new[] { true, true, true, true, true }, afterHeaderTick);
            Assert.Equal(new[] { true, true, true, true, true }, afterComingBack);
            Assert.Equal(new[] { false, false, true, false, false }, afterOneClick);
        }

        [Fact]
        public void HeaderBox_AfterTheListChangedItsState_TicksOrClearsEveryRowInOneClick()
        {
            bool[] inbox = null, calendar = null;
            m_objProgram.OnWindow(() =>
            {
                inbox = ClickRowsAndHeader("sysTreeView_Mails", "Inbox (10)", "sysDataGridViewContacts", 10, Descendant<MailsViewUserControl>(Window));
                InCalendarPane(() => calendar = ClickRowsAndHeader("sysTreeView_Calendar", "Calendar (9)", "sysDataGridViewCalendar", 9, Descendant<CalendarsViewUserControl>(Window)));
            });

            // No row left ticked after the header click that followed ticking each row; every row
            // with the header's state after the click that followed clearing one row.
            Assert.Equal(new[] { false, true }, inbox);
            Assert.Equal(new[] { false, true }, calendar);
        }

        [Fact]
        public void SortingTheListsByStartAndSize_OrdersThemAsDatesAndNumbers()
        {
            object[] starts = null, sizes = null;
            m_objProgram.OnWindow(() =>
            {
                InCalendarPane(() =>
                {
                    DataTable holidays = RunningProgram.ListFolder(Window, "sysTreeView_Calendar", "United States holidays (160)", "sysDataGridViewCalendar", 160);
                    Find<SysDataGridView>(Window, "sysDataGridViewCalendar").sortGridViewTable("Start");
                    starts = holidays.Rows.Cast<DataRow>().Select(r => r["Start"]).ToArray();
                });
                DataTable inbox = RunningProgram.ListFolder(Window, "sysTreeView_Mails", "Inbox (10)", "sysDataGridViewContacts", 10);
                Find<SysDataGridView>(Window, "sysDataGridViewContacts").sortGridViewTable("Size");
                sizes = inbox.Rows.Cast<DataRow>().Select(r => r["Size"]).ToArray();
            });

            Assert.All(starts, s => Assert.IsType<DateTime>(s));
            Assert.Equal(starts.OrderBy(s => (DateTime)s), starts);
            Assert.All(sizes, s => Assert.IsType<int>(s));
            Assert.Equal(sizes.OrderBy(s => (int)s), sizes);
        }

        [Fact]
        public void CalendarItemWithAttachments_ListsThemInItsDetailView()
        {
            string[] attachments = ReadCalendarItem("meeting with attachments (jpg, pdf, text)",
                p_objView => Field<ToolStrip>(p_objView, "toolStrip_Attachments").Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());

            Assert.Equal(3, attachments.Length);
            Assert.Contains("Clinometer Usage.pdf", attachments);
        }

        [Fact]
        public void RecurringCalendarItem_ShowsItsPatternInItsDetailView()
        {
            string recurrence = ReadCalendarItem("repeats every monday for 10 weeks", p_objView => Field<Control>(p_objView, "textBox_Recurrence").Text);

            Assert.Equal("every Monday from 10:00 AM to 11:00 AM", recurrence);
        }

        [Fact]
        public void Stop_DuringAFolderExport_EndsItBetweenItems()
        {
            List<string> messages = null;
            int shownAtStop = 0;
            m_objProgram.OnWindow(() =>
            {
                // The user presses Stop when the progress dialog shows the next item written: the
                // export's worker waits for the dialog to show each count, so the press comes
                // between that item and the following one. The window looks for the dialog each
                // time it has no message left to handle, so it finds it while the export runs.
                EventHandler watchProgress = null;
                watchProgress = delegate
                {
                    ExportProgressView progress = Window.InvokeRequired ? null : Application.OpenForms.OfType<ExportProgressView>().FirstOrDefault();
                    if (progress == null)
                    {
                        return;
                    }
                    Application.Idle -= watchProgress;
                    Label count = Find<Label>(progress, "sysLabel_ItemCount");
                    count.TextChanged += delegate
                    {
                        if (shownAtStop == 0)
                        {
                            shownAtStop = int.Parse(count.Text);
                            Find<Button>(progress, "sysButton_Stop").PerformClick();
                        }
                    };
                };
                messages = Export("EML", "Subject", "Inbox (10)", "Yes", () => Application.Idle += watchProgress);
                Application.Idle -= watchProgress;
                RunningProgram.WaitUntil(() => !(bool)StaticField("ViewManager", "ExportFlag"), "the export ends");
            });

            Assert.Equal(new[] { TableText("DEMO_VERSION"), TableText("ASK_EXPORT_STOP") }, messages);
            Assert.InRange(shownAtStop, 1, 9);
            Assert.Equal(shownAtStop, Files(m_strDest).Length);
        }
    }

    /// <summary>
    /// Scans that start the program afresh, each with a main window of its own: a folder-by-folder
    /// scan, whose lists are read when a folder is chosen, a scan stopped at its first item, and
    /// an export with two files open.
    /// </summary>
    [Collection("Program windows")]
    public class ScanByFolderAndStopTests : IDisposable
    {
        public ScanByFolderAndStopTests()
        {
            RunningProgram.StartViewManagerAfresh();
        }

        public void Dispose()
        {
            RunningProgram.StartViewManagerAfresh();
        }

        [Fact]
        public void FolderByFolderScan_ListsTheFoldersWithCounts_AndAFoldersRowsComeWhenItIsChosen()
        {
            OnUiThread(() =>
            {
                using (OutlookStyleUIView window = RunningProgram.ShowMainWindow())
                {
                    Assert.Equal(new[] { TableText("SCAN_COMPLETE") }, RunningProgram.AddFile(window, RunningProgram.OstPath, ScanType.ONLY_FOLDER_BY_FOLDER));
                    RunningProgram.Node(Find<TreeView>(window, "sysTreeView_FolderList"), "Inbox (10)");
                    Assert.Empty((IDictionary)StaticField("ViewManager", "m_ReaderId_Dict"));

                    DataTable inbox = RunningProgram.ListFolder(window, "sysTreeView_Mails", "Inbox (10)", "sysDataGridViewContacts", 10);

                    Assert.Single(inbox.Select("Subject = 'Welcome to your new Outlook.com account' AND [From] = 'no-reply@microsoft.com'"));
                    Assert.Equal(10, inbox.Rows.Cast<DataRow>().Select(r => r["Tag"]).Distinct().Count());
                }
            });
        }

        [Fact]
        public void Export_WithTwoFilesOpen_TakesTheRowsTickedInTheFileListedBeforeTheOther()
        {
            string dest = Path.Combine(Path.GetTempPath(), "TWO" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dest);
            List<string> messages = null;
            try
            {
                OnUiThread(() =>
                {
                    using (OutlookStyleUIView window = RunningProgram.ShowMainWindow())
                    {
                        RunningProgram.AddFile(window, RunningProgram.OstPath, ScanType.Full);
                        RunningProgram.AddFile(window, TestData("enron.pst"), ScanType.ONLY_FOLDER_BY_FOLDER);
                        RunningProgram.ListFolder(window, "sysTreeView_Mails", "Systems (7)", "sysDataGridViewContacts", 7);
                        DataTable inbox = RunningProgram.ListFolder(window, "sysTreeView_Mails", "Inbox (10)", "sysDataGridViewContacts", 10);
                        foreach (DataRow row in inbox.Select("Subject = 'test, no attachment' OR Subject = 'text file attachment'"))
                            row["Select All"] = true;

                        ToolStripItem export = Find<ToolStrip>(window, "toolStrip_Main").Items["toolStripBtn_Export"];
                        messages = AnsweringDialogs(() => export.PerformClick(), form =>
                        {
                            // The clicks run from the dialog's loop, so that a refusal's message
                            // box is answered; a dialog still open after them is cancelled.
                            form.BeginInvoke(new MethodInvoker(() =>
                            {
                                Find<RadioButton>(form, "sysRadioBtn_EML").Checked = true;
                                Find<TextBox>(form, "sysTextBox_DestPath").Text = dest;
                                Find<ComboBox>(form, "comboBox_NamConv").SelectedItem = "Subject";
                                Find<Button>(form, "sysButton_Export").PerformClick();
                                if (form.Visible)
                                    Find<Button>(form, "sysButton_Cancel").PerformClick();
                            }));
                        });
                    }
                });

                Assert.Equal(new[] { TableText("DEMO_VERSION"), TableText("EXPORT_COMPLETE") }, messages);
                Assert.Equal(new[] { "test, no attachment.eml", "text file attachment.eml" },
                             Directory.GetFiles(dest, "*", SearchOption.AllDirectories).Select(Path.GetFileName).OrderBy(f => f).ToArray());
            }
            finally
            {
                Directory.Delete(dest, true);
            }
        }

        [Fact]
        public void StopScan_DuringAScan_EndsItBeforeTheLastItem()
        {
            OnUiThread(() =>
            {
                using (OutlookStyleUIView window = RunningProgram.ShowMainWindow())
                {
                    SetStaticField("Common", "Scantype", ScanType.Full);
                    string path = RunningProgram.OstPath;
                    bool done = false;
                    BackgroundWorker worker = new BackgroundWorker();
                    worker.DoWork += delegate { RunningProgram.CallViewManager("Scan", path); };
                    worker.RunWorkerCompleted += delegate { done = true; };
                    worker.RunWorkerAsync();

                    // The scan waits for this thread to put the file into the tree before its
                    // reader starts; the user's stop is set to come with the first item.
                    IReader2 reader = null;
                    DateTime end = DateTime.Now.AddSeconds(60);
                    while (reader == null)
                    {
                        Assert.True(DateTime.Now < end, "the scan did not start");
                        Thread.Sleep(10);
                        try { ((Dictionary<string, IReader2>)StaticField("ViewManager", "m_FilePath_ReaderObj")).TryGetValue(path, out reader); }
                        catch (Exception) { }
                    }
                    int items = 0;
                    reader.eGetMail += delegate { items++; RunningProgram.CallViewManager("StopScan", path); };
                    reader.eventCalendarFound += delegate { items++; RunningProgram.CallViewManager("StopScan", path); };
                    RunningProgram.WaitUntil(() => done, "the scan ends");

                    Assert.Equal(1, items);
                    Dictionary<string, DataTable> tables = ((IDictionary)StaticField("ViewManager", "m_ReaderId_Dict"))[reader.m_ReaderGuid.ToString()] as Dictionary<string, DataTable>;
                    Assert.Equal(1, tables.Values.Sum(t => t.Rows.Count));
                    RunningProgram.Node(Find<TreeView>(window, "sysTreeView_FolderList"), "Deleted Items (1)");
                    Assert.DoesNotContain(RunningProgram.AllNodes(Find<TreeView>(window, "sysTreeView_FolderList").Nodes), n => n.Text.StartsWith("Inbox ("));
                }
            });
        }
    }
}
