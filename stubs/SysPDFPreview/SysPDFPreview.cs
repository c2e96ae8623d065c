/*
 * Stand-in for MailExaminer.UserControls.SysPDFPreview, a PDF page viewer. No PDF renderer is
 * rebuilt here: the control keeps the values it is given and shows the name of the PDF file and
 * its size.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MailExaminer.UserControls
{
    public class SysPDFPreview : UserControl
    {
        private readonly Label m_lblFile;
        private string m_strFullPath = "";
        private byte[] m_FileBytes;

        public SysPDFPreview()
        {
            m_lblFile = new Label();
            m_lblFile.Dock = DockStyle.Fill;
            m_lblFile.TextAlign = ContentAlignment.MiddleCenter;
            m_lblFile.BackColor = Color.Transparent;
            Controls.Add(m_lblFile);
        }

        /// <summary>Path of the PDF file shown.</summary>
        public string FullPath
        {
            get { return m_strFullPath; }
            set { m_strFullPath = value; ShowFile(); }
        }

        /// <summary>Bytes of the PDF file shown.</summary>
        public byte[] FileByteArray
        {
            get { return m_FileBytes; }
            set { m_FileBytes = value; ShowFile(); }
        }

        public string PreviewFolderPath { get; set; }
        public string PreviewFilePath { get; set; }
        public int CurrentViewedPage { get; set; }
        public int NumberOfPages { get; set; }

        private void ShowFile()
        {
            string name = (m_strFullPath ?? "").Substring((m_strFullPath ?? "").LastIndexOfAny(new[] { '\\', '/' }) + 1);
            m_lblFile.Text = m_FileBytes == null ? name : name + " (" + m_FileBytes.Length + " bytes)";
        }
    }
}
