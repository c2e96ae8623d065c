/*
 * The PDF export writer: each item it is given becomes one PDF file (through PDFsharp) under its
 * folder, holding the item's fields (label and text, e.g. Subject, From, To, Sent, or the
 * contact, task and appointment fields) and then its body, wrapped and paged. The fonts are
 * TrueType files found on this machine (SystemFontResolver).
 */
using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using TORTEZA.SysMessagingItems;
using TORTEZA.Writer.SysWriterCommon;

namespace TORTEZA.Writer.PdfWriter
{
    /// <summary>
    /// Creates the PDF writer for a destination folder (WriterList.xml names it).
    /// </summary>
    public class PdfWriterFactory
    {
        public IWriter CreateInstance(CreateWriterParams p_objParams)
        {
            return new PdfItemWriter(p_objParams);
        }
    }

    public class PdfItemWriter : FileWriterBase
    {
        #region Private Members

        private const string CLASS_NAME = "PdfItemWriter";
        private const string EXTENSION = ".pdf";
        private const double MARGIN = 50;
        private const double FONT_SIZE = 10;
        private const double TITLE_SIZE = 14;

        private XGraphics m_objGraphics;
        private PdfDocument m_objDocument;
        private double m_dY;
        private double m_dWidth;
        private double m_dBottom;

        #endregion

        #region Constructor

        public PdfItemWriter(CreateWriterParams p_objParams)
            : base(p_objParams, CLASS_NAME)
        {
            SystemFontResolver.Register();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Writes the item's kind and title, its fields as "Label: text" lines and its body,
        /// starting a new page when one is full.
        /// </summary>
        protected override void WriteItem(GenericMessageItem p_objItem, Folder p_objFolder, CreateParams p_objCreateParams)
        {
            string strPath = GetFreeFilePath(p_objFolder, p_objCreateParams, EXTENSION);
            XPdfFontOptions objOptions = new XPdfFontOptions(PdfFontEncoding.Automatic);
            XFont objTitleFont = new XFont(SystemFontResolver.FAMILY_NAME, TITLE_SIZE, XFontStyleEx.Bold, objOptions);
            XFont objLabelFont = new XFont(SystemFontResolver.FAMILY_NAME, FONT_SIZE, XFontStyleEx.Bold, objOptions);
            XFont objTextFont = new XFont(SystemFontResolver.FAMILY_NAME, FONT_SIZE, XFontStyleEx.Regular, objOptions);
            string strTitle = ItemFieldText.GetTitle(p_objItem);
            m_objDocument = new PdfDocument();
            try
            {
                m_objDocument.Info.Title = strTitle ?? string.Empty;
                NewPage();
                WriteLines(ItemFieldText.GetKind(p_objItem), objTitleFont, 0);
                m_dY += FONT_SIZE;
                foreach (KeyValuePair<string, string> objField in ItemFieldText.GetFields(p_objItem))
                {
                    string strLabel = objField.Key + ": ";
                    double dLabelWidth = m_objGraphics.MeasureString(strLabel, objLabelFont).Width;
                    EnsureRoom(objLabelFont);
                    m_objGraphics.DrawString(strLabel, objLabelFont, XBrushes.Black, MARGIN, m_dY, XStringFormats.TopLeft);
                    WriteLines(objField.Value, objTextFont, dLabelWidth);
                }
                m_dY += FONT_SIZE;
                WriteLines(ItemFieldText.GetBodyText(p_objItem), objTextFont, 0);
                m_objGraphics.Dispose();
                m_objGraphics = null;
                m_objDocument.Save(strPath);
            }
            finally
            {
                if (m_objGraphics != null) m_objGraphics.Dispose();
                m_objGraphics = null;
                m_objDocument.Dispose();
                m_objDocument = null;
            }
        }

        #endregion

        #region Private Methods

        private void NewPage()
        {
            if (m_objGraphics != null)
            {
                m_objGraphics.Dispose();
            }
            PdfPage objPage = m_objDocument.AddPage();
            m_objGraphics = XGraphics.FromPdfPage(objPage);
            m_dWidth = objPage.Width.Point - 2 * MARGIN;
            m_dBottom = objPage.Height.Point - MARGIN;
            m_dY = MARGIN;
        }

        private void EnsureRoom(XFont p_objFont)
        {
            if (m_dY + p_objFont.GetHeight() > m_dBottom)
            {
                NewPage();
            }
        }

        /// <summary>
        /// Writes the text's lines, each wrapped at the right margin; the first line starts
        /// p_dIndent to the right (after a label), the others at the left margin.
        /// </summary>
        private void WriteLines(string p_strText, XFont p_objFont, double p_dIndent)
        {
            double dIndent = p_dIndent;
            string[] arrLines = (p_strText ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            foreach (string strLine in arrLines)
            {
                string strRest = strLine.Replace("\t", "    ").TrimEnd();
                do
                {
                    int iLength = FitLength(strRest, p_objFont, m_dWidth - dIndent);
                    EnsureRoom(p_objFont);
                    if (iLength > 0)
                    {
                        m_objGraphics.DrawString(strRest.Substring(0, iLength), p_objFont, XBrushes.Black, MARGIN + dIndent, m_dY, XStringFormats.TopLeft);
                    }
                    m_dY += p_objFont.GetHeight();
                    dIndent = 0;
                    strRest = strRest.Substring(iLength).TrimStart();
                }
                while (strRest.Length > 0);
            }
        }

        /// <summary>
        /// How many characters of the text fit in the width: up to the last space that fits, or
        /// as many characters as fit when a word is longer than the line (at least one).
        /// </summary>
        private int FitLength(string p_strText, XFont p_objFont, double p_dWidth)
        {
            if (p_strText.Length == 0 || m_objGraphics.MeasureString(p_strText, p_objFont).Width <= p_dWidth)
            {
                return p_strText.Length;
            }
            int iLow = 1;
            int iHigh = p_strText.Length;
            while (iLow < iHigh)
            {
                int iMiddle = (iLow + iHigh + 1) / 2;
                if (m_objGraphics.MeasureString(p_strText.Substring(0, iMiddle), p_objFont).Width <= p_dWidth) iLow = iMiddle;
                else iHigh = iMiddle - 1;
            }
            int iSpace = p_strText.LastIndexOf(' ', iLow);
            return iSpace > 0 ? iSpace : iLow;
        }

        #endregion
    }

    /// <summary>
    /// PDFsharp's font resolver for the PDF writer: the one family it asks for is a regular and a
    /// bold TrueType file found in this machine's font folders (Windows' Fonts folder,
    /// /usr/share/fonts, /usr/local/share/fonts), preferring Arial, DejaVu Sans and Liberation
    /// Sans; bold is simulated when only a regular face is found.
    /// </summary>
    internal class SystemFontResolver : IFontResolver
    {
        #region Private Members

        internal const string FAMILY_NAME = "SysPdfExport";
        private const string CLASS_NAME = "SystemFontResolver";
        private const string REGULAR_FACE = "SysPdfExport-Regular";
        private const string BOLD_FACE = "SysPdfExport-Bold";
        private static readonly string[] REGULAR_FILES = { "arial.ttf", "DejaVuSans.ttf", "LiberationSans-Regular.ttf" };
        private static readonly string[] BOLD_FILES = { "arialbd.ttf", "DejaVuSans-Bold.ttf", "LiberationSans-Bold.ttf" };
        private static readonly object m_objLock = new object();
        private static Logger.ExceptionLogger m_objLogFile = new Logger.ExceptionLogger(CLASS_NAME);
        private static bool m_bRegistered;
        private string m_strRegularPath;
        private string m_strBoldPath;

        #endregion

        #region Public Methods

        /// <summary>
        /// Sets this resolver as PDFsharp's font resolver once, unless one is set already.
        /// </summary>
        internal static void Register()
        {
            lock (m_objLock)
            {
                if (m_bRegistered)
                {
                    return;
                }
                m_bRegistered = true;
                try
                {
                    if (GlobalFontSettings.FontResolver == null)
                    {
                        GlobalFontSettings.FontResolver = new SystemFontResolver();
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.LogError(CLASS_NAME, "Register", ex);
                }
            }
        }

        public FontResolverInfo ResolveTypeface(string p_strFamilyName, bool p_bBold, bool p_bItalic)
        {
            FindFonts();
            if (m_strRegularPath == null)
            {
                m_objLogFile.LogError(CLASS_NAME, "ResolveTypeface", "no TrueType font found");
                return null;
            }
            if (p_bBold && m_strBoldPath == null)
            {
                return new FontResolverInfo(REGULAR_FACE, true, p_bItalic);
            }
            return new FontResolverInfo(p_bBold ? BOLD_FACE : REGULAR_FACE, false, p_bItalic);
        }

        public byte[] GetFont(string p_strFaceName)
        {
            FindFonts();
            return File.ReadAllBytes(p_strFaceName == BOLD_FACE ? m_strBoldPath : m_strRegularPath);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Looks the font folders through once for the preferred regular and bold files; the
        /// first TrueType file found serves as regular when none of them is there.
        /// </summary>
        private void FindFonts()
        {
            lock (m_objLock)
            {
                if (m_strRegularPath != null)
                {
                    return;
                }
                List<string> lstFiles = new List<string>();
                foreach (string strFolder in new string[] { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts" })
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(strFolder) && Directory.Exists(strFolder))
                        {
                            lstFiles.AddRange(Directory.GetFiles(strFolder, "*.ttf", SearchOption.AllDirectories));
                        }
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.LogError(CLASS_NAME, "FindFonts", ex);
                    }
                }
                for (int i = 0; i < REGULAR_FILES.Length && m_strRegularPath == null; i++)
                {
                    m_strRegularPath = lstFiles.Find(f => string.Equals(Path.GetFileName(f), REGULAR_FILES[i], StringComparison.OrdinalIgnoreCase));
                    m_strBoldPath = lstFiles.Find(f => string.Equals(Path.GetFileName(f), BOLD_FILES[i], StringComparison.OrdinalIgnoreCase));
                }
                if (m_strRegularPath == null && lstFiles.Count > 0)
                {
                    m_strRegularPath = lstFiles[0];
                    m_strBoldPath = null;
                }
            }
        }

        #endregion
    }
}
