/*
 * Helpers the test classes share: the program's string table, settings and internal types (read
 * by reflection), the controls of its windows, a UI thread of the test's own, the answering of
 * the program's modal windows and message boxes, the test mailboxes of tests/testdata and the
 * text of a PDF file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using RalneLio.Tools.OutlookComponent;
using Xunit;

namespace OutlookComponent.Tests
{
    internal static class TestHelpers
    {
        internal static readonly Assembly ProgramAssembly = typeof(OutlookStyleUIView).Assembly;
        private static readonly ResourceManager StringTable = new ResourceManager("RalneLio.Tools.OutlookComponent.OutlookComponent", ProgramAssembly);

        #region The program's strings, settings and internal types

        internal static string TableText(string key)
        {
            string text = StringTable.GetString(key);
            Assert.False(string.IsNullOrEmpty(text), "string table lacks " + key);
            return text;
        }

        /// <summary>
        /// The program's own settings (OutlookComponent.exe.config beside the program).
        /// </summary>
        internal static string Setting(string key)
        {
            XElement setting = XDocument.Load(ProgramAssembly.Location + ".config").Root.Element("appSettings").Elements("add")
                .Single(e => (string)e.Attribute("key") == key);
            return (string)setting.Attribute("value");
        }

        internal static Type ProgramType(string name)
        {
            return ProgramAssembly.GetType("RalneLio.Tools.OutlookComponent." + name, true);
        }

        internal static object StaticField(string type, string field)
        {
            return ProgramType(type).GetField(field, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
        }

        internal static void SetStaticField(string type, string field, object value)
        {
            ProgramType(type).GetField(field, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(null, value);
        }

        #endregion

        #region Windows

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            Control[] found = parent.Controls.Find(name, true);
            Assert.True(found.Length == 1, "no control " + name);
            return (T)found[0];
        }

        internal static object Member(object owner, string name)
        {
            FieldInfo field = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return field != null ? field.GetValue(owner) : owner.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner, null);
        }

        internal const BindingFlags ANY = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// A field of the object, declared by its class or a base class.
        /// </summary>
        internal static T Field<T>(object p_objOwner, string p_strName)
        {
            Type type = p_objOwner.GetType();
            while (type.GetField(p_strName, ANY) == null)
                type = type.BaseType;
            return (T)type.GetField(p_strName, ANY).GetValue(p_objOwner);
        }

        /// <summary>The first control of the type among the parent's descendants, or null.</summary>
        internal static T Descendant<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T ?? Descendant<T>(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Shows the control in a form, as the main window does, and returns the form.</summary>
        internal static Form Host(Control p_objView, int p_iWidth = 900, int p_iHeight = 700)
        {
            Form form = new Form();
            form.Size = new Size(p_iWidth, p_iHeight);
            p_objView.Dock = DockStyle.Fill;
            form.Controls.Add(p_objView);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs the test's window code on a thread of its own, as a program's UI thread.
        /// </summary>
        internal static void OnUiThread(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception ex) { failure = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the window code did not finish");
            if (failure != null)
            {
                throw new Exception("on the UI thread: " + failure.Message, failure);
            }
        }

        internal static void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs an action that opens modal windows and answers each of them when it appears: a
        /// message box is recorded (its text) and closed, or answered with the button named; any
        /// other window is handed to the answer given. Returns the texts of the message boxes in
        /// the order they came.
        /// </summary>
        internal static List<string> AnsweringDialogs(Action action, Action<Form> answerOtherWindow = null, string messageBoxButton = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (seen.Contains(form) || !form.Visible || !form.Modal)
                    {
                        continue;
                    }
                    seen.Add(form);
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                        Button button = messageBoxButton == null ? null
                            : form.Controls.OfType<Button>().SingleOrDefault(b => b.Text.Replace("&", "") == messageBoxButton);
                        if (button != null)
                        {
                            button.PerformClick();
                        }
                        else
                        {
                            form.Close();
                        }
                    }
                    else if (answerOtherWindow != null)
                    {
                        answerOtherWindow(form);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }

        #endregion

        #region Test data

        internal static string RepoRoot()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "OutlookComponent.sln")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }

        internal const string OST = "pstextractortest@outlook.com.ost";

        internal static string TestData(string name)
        {
            return Path.Combine(RepoRoot(), "tests", "testdata", "package", "example", "testdata", name);
        }

        /// <summary>
        /// The text the PDF file shows: the strings of its pages' text operators, one a line.
        /// </summary>
        internal static string PdfText(string p_strPath)
        {
            StringBuilder objText = new StringBuilder();
            using (PdfDocument objDocument = PdfReader.Open(p_strPath, PdfDocumentOpenMode.Import))
            {
                foreach (PdfPage objPage in objDocument.Pages)
                {
                    foreach (COperator objOperator in Operators(ContentReader.ReadContent(objPage)).Where(o => o.OpCode.Name == "Tj"))
                    {
                        objText.AppendLine(((CString)objOperator.Operands[0]).Value);
                    }
                }
            }
            return objText.ToString();
        }

        private static IEnumerable<COperator> Operators(CObject p_objContent)
        {
            CSequence objSequence = p_objContent as CSequence;
            return objSequence != null ? objSequence.SelectMany(Operators) : new[] { p_objContent as COperator }.Where(o => o != null);
        }

        #endregion
    }
}
