/*
 * The program's one alert box: shows a message with the product's name as its caption, the
 * buttons of the Choice given and the icon of the IconType given, and returns the button the
 * user pressed.
 */
using System;
using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// Choice picks the button set in ShowAlert, and any value other than YesNo there gives a
    /// single OK button.
    /// </summary>
    public enum Choice
    {
        OK,
        YesNo
    }

    public enum IconType
    {
        Error,
        Information,
        Question,
        Warning
    }

    public static class Util
    {
        #region Variables

        private const string CLASS_NAME = "Util";
        /// <summary>
        /// Logger shared by every call, and ShowAlert records any exception from showing the box
        /// here instead of throwing it.
        /// </summary>
        private static Logger.ExceptionLogger m_objLogFile = new Logger.ExceptionLogger(CLASS_NAME);

        #endregion

        #region Public Methods

        public static DialogResult ShowAlert(string p_strCompany, string p_strProduct, string p_strMessage, Choice p_enmChoice, IconType p_enmIconType)
        {
            // Stays None if showing the box fails, so callers testing for Yes or OK see neither.
            DialogResult objResult = DialogResult.None;
            try
            {
                // The caption falls back to the company name when the product name is null or
                // empty, so product "" with company "X" gives the caption "X".
                string strCaption = string.IsNullOrEmpty(p_strProduct) ? p_strCompany : p_strProduct;
                MessageBoxButtons enmButtons = (p_enmChoice == Choice.YesNo) ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
                objResult = MessageBox.Show(p_strMessage, strCaption, enmButtons, GetIcon(p_enmIconType));
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "ShowAlert", ex);
            }
            return objResult;
        }

        #endregion

        #region Private Methods

        private static MessageBoxIcon GetIcon(IconType p_enmIconType)
        {
            switch (p_enmIconType)
            {
                case IconType.Error:
                    return MessageBoxIcon.Error;
                case IconType.Question:
                    return MessageBoxIcon.Question;
                case IconType.Warning:
                    return MessageBoxIcon.Warning;
                // Information and any undefined IconType value both end here.
                default:
                    return MessageBoxIcon.Information;
            }
        }

        #endregion
    }
}
