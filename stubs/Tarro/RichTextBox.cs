/*
 * Stand-in for Tarro.Windows.Forms.RichTextBox, the highlighting rich text box of an outside
 * library that cannot be had here. Only what the program calls: ScrollToStart, Highlight (find
 * each occurrence of a text and colour its back, optionally noting where in a list of
 * SelectionIndex), Highlight(list) to colour noted places again, and ClearBackColor.
 * Mono's RichTextBox keeps no back colour for a part of the text, so this box keeps the coloured
 * places itself and SelectionBackColor reports the colour at the start of the selection; setting
 * Text or Rtf forgets them, as the text they belonged to is gone.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Tarro.Windows.Forms
{
    /// <summary>
    /// A coloured place in the text: where it starts, how long it is and its back colour.
    /// </summary>
    public class SelectionIndex
    {
        public int Start;
        public int Length;
        public Color BackColor;

        public SelectionIndex(int p_intStart, int p_intLength, Color p_objBackColor)
        {
            Start = p_intStart;
            Length = p_intLength;
            BackColor = p_objBackColor;
        }
    }

    public class RichTextBox : System.Windows.Forms.RichTextBox
    {
        #region Variables

        private readonly List<SelectionIndex> m_lstBackColors = new List<SelectionIndex>();

        #endregion

        #region Properties

        public override string Text
        {
            get { return base.Text; }
            set
            {
                m_lstBackColors.Clear();
                base.Text = value;
            }
        }

        public new string Rtf
        {
            get { return base.Rtf; }
            set
            {
                m_lstBackColors.Clear();
                base.Rtf = value;
            }
        }

        /// <summary>
        /// The back colour of the character at the start of the selection (the box's BackColor
        /// where nothing was coloured); setting it colours the selected text.
        /// </summary>
        public new Color SelectionBackColor
        {
            get
            {
                Color objColor = this.BackColor;
                int intStart = this.SelectionStart;
                foreach (SelectionIndex objIndex in m_lstBackColors)
                {
                    if (intStart >= objIndex.Start && intStart < objIndex.Start + objIndex.Length)
                    {
                        objColor = objIndex.BackColor;
                    }
                }
                return objColor;
            }
            set
            {
                base.SelectionBackColor = value;
                if (this.SelectionLength > 0)
                {
                    m_lstBackColors.Add(new SelectionIndex(this.SelectionStart, this.SelectionLength, value));
                }
            }
        }

        #endregion

        #region Public Methods

        public void ScrollToStart()
        {
            this.Select(0, 0);
            this.ScrollToCaret();
        }

        /// <summary>
        /// Colours the back of every occurrence of p_strText (ignoring case unless p_blnMatchCase;
        /// only whole words if p_blnWholeWord) and, if p_blnAddToList, notes each place in
        /// p_lstSelections. The selection is kept as it was.
        /// </summary>
        public void Highlight(string p_strText, Color p_objColor, bool p_blnMatchCase, bool p_blnWholeWord, ref List<SelectionIndex> p_lstSelections, bool p_blnAddToList)
        {
            if (string.IsNullOrEmpty(p_strText))
            {
                return;
            }
            int intSelStart = this.SelectionStart;
            int intSelLength = this.SelectionLength;
            string strText = this.Text;
            StringComparison enmComparison = p_blnMatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int intIndex = strText.IndexOf(p_strText, 0, enmComparison);
            while (intIndex >= 0)
            {
                if (!p_blnWholeWord || IsWholeWord(strText, intIndex, p_strText.Length))
                {
                    this.Select(intIndex, p_strText.Length);
                    this.SelectionBackColor = p_objColor;
                    if (p_blnAddToList)
                    {
                        if (p_lstSelections == null)
                        {
                            p_lstSelections = new List<SelectionIndex>();
                        }
                        p_lstSelections.Add(new SelectionIndex(intIndex, p_strText.Length, p_objColor));
                    }
                }
                intIndex = strText.IndexOf(p_strText, intIndex + p_strText.Length, enmComparison);
            }
            this.Select(intSelStart, intSelLength);
        }

        /// <summary>
        /// Colours again each place noted in the list. The selection is kept as it was.
        /// </summary>
        public void Highlight(List<SelectionIndex> p_lstSelections)
        {
            if (p_lstSelections == null)
            {
                return;
            }
            int intSelStart = this.SelectionStart;
            int intSelLength = this.SelectionLength;
            foreach (SelectionIndex objIndex in p_lstSelections)
            {
                this.Select(objIndex.Start, objIndex.Length);
                this.SelectionBackColor = objIndex.BackColor;
            }
            this.Select(intSelStart, intSelLength);
        }

        /// <summary>
        /// Gives the whole text (p_blnWholeText) or only the selected text the box's own back
        /// colour again.
        /// </summary>
        public void ClearBackColor(bool p_blnWholeText)
        {
            int intSelStart = this.SelectionStart;
            int intSelLength = this.SelectionLength;
            if (p_blnWholeText)
            {
                m_lstBackColors.Clear();
                this.SelectAll();
            }
            this.SelectionBackColor = this.BackColor;
            this.Select(intSelStart, intSelLength);
        }

        #endregion

        #region Private Methods

        private static bool IsWholeWord(string p_strText, int p_intStart, int p_intLength)
        {
            bool blnStartOk = p_intStart == 0 || !char.IsLetterOrDigit(p_strText[p_intStart - 1]);
            int intEnd = p_intStart + p_intLength;
            bool blnEndOk = intEnd >= p_strText.Length || !char.IsLetterOrDigit(p_strText[intEnd]);
            return blnStartOk && blnEndOk;
        }

        #endregion
    }
}
