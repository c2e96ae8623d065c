/*
 * One search hit to be shown in colour: the text (value), its colour (objColor), the search mode
 * and the regular-expression template it was found with. HighLightRichTextBox fills a rich text
 * box with a value (plain text or RTF) and colours the back of every occurrence of each token, as
 * MailControl does for the mail body.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace SelriVel.UI.MailPreview
{
    public enum RegularExpressionTemplate
    {
        StartOfAWord,
        WholeWordOnly
    }

    public class HighlightTokens
    {
        #region Variables

        private const string CLASS_NAME = "HighlightTokens";
        private static Logger.ExceptionLogger m_objLogFile = new Logger.ExceptionLogger(CLASS_NAME);

        public string value;
        public Color objColor;
        public string objSearchMode;
        public RegularExpressionTemplate objRegexTemplate;

        #endregion

        #region Public Methods

        /// <summary>
        /// Loads value into the box, then marks every token found in it. Each token is matched
        /// case-insensitively against the loaded text, and matching tokens are collected into
        /// objSeleList. The background is then reset, value is reloaded as given, and the collected
        /// selections are applied again. The box stays hidden while this runs.
        /// </summary>
        public void HighLightRichTextBox(ref Tarro.Windows.Forms.RichTextBox box, string value, HighlightTokens[] tokens, bool isRtf)
        {
            try
            {
                box.Visible = false;
                if (isRtf) box.Rtf = value; else box.Text = value;

                box.DeselectAll();
                box.ScrollToStart();
                // With tokens null or empty, the box only shows value.
                if (tokens != null && tokens.Length > 0)
                {
                    string strProcessedValue;
                    if (isRtf) box.Rtf = value;
                    else
                    {
                        // Each special character becomes one space, so the text keeps its length
                        // ("a.b" gives "a b") and positions found in it still fit the original
                        // text reloaded below.
                        strProcessedValue = RemoveSpecialChars(value);
                        box.Text = strProcessedValue;
                    }

                    List<Tarro.Windows.Forms.SelectionIndex> objSeleList = new List<Tarro.Windows.Forms.SelectionIndex>();
                    for (int t = 0; t < tokens.Length; t++)
                    {
                        // Surrounding double quotes are dropped, so "\"Invoice\"" is searched as
                        // Invoice; the lowercased, space-trimmed copies only decide whether
                        // Highlight is called.
                        string strKeyValue = tokens[t].value.Trim(new Char[] { '"' });
                        string strKeyValuewithoutSpecialChar = strKeyValue;
                        string strValue = box.Text.ToLower().Trim(' ');
                        string strKey = strKeyValuewithoutSpecialChar.ToLower();
                        if (strValue.Contains(strKey.Trim(' ')))
                        {
                            // objSeleList goes by ref and is handed to Highlight(objSeleList) once
                            // the box holds the original value again.
                            box.Highlight(strKeyValue, tokens[t].objColor, false, false, ref objSeleList, true);
                        }
                    }
                    if (isRtf)
                    {
                        // Clearing the colouring of the matching pass before reloading keeps only
                        // the stored selections marked.
                        box.SelectionBackColor = Color.White;
                        box.ClearBackColor(true);
                        box.Rtf = value;
                        box.Highlight(objSeleList);
                    }
                    else if (!isRtf)
                    {
                        box.SelectionBackColor = Color.White;
                        box.ClearBackColor(true);
                        box.Text = value;
                        box.Highlight(objSeleList);
                    }
                    objSeleList = null;
                }
                box.Visible = true;
            }
            catch (Exception excep)
            {
                m_objLogFile.LogError(CLASS_NAME, "HighLightRichTextBox", excep);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Remove special chars in key value for Standard analyser.
        /// </summary>
        private string RemoveSpecialChars(string p_strKeyValue)
        {
            string columnValue = string.Empty;
            // Each of these characters is replaced by a space, not removed: "re:(x)" becomes "re
            // x ", still six characters.
            char[] charsToRemove = new char[] { '\\', '+', '-', '!', '(', ')', ':', '^', '[', ']', '{', '}', '~', '*', '?', '#', '.' };
            try
            {
                columnValue = p_strKeyValue;

                foreach (char chr in charsToRemove)
                {
                    columnValue = columnValue.Replace(chr, ' ');
                }
            }
            catch (Exception excep)
            {
                m_objLogFile.LogError(CLASS_NAME, "RemoveSpecialChars", excep);
            }
            // A null input makes the first Replace throw; that is logged and null is given back.
            return columnValue;
        }

        #endregion
    }
}
