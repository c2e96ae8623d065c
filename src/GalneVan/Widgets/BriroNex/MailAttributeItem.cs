/*
 * Wraps a Mail object together with small date and time formatting helpers. The constructor gives
 * it a fresh Mail, and callers may replace it through MailMessage.
 */
using System;
using System.Windows.Forms;

using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex
{
    public class MailAttributeItem
    {
        private const string CLASS_NAME = "MailAttributeItem";
        private Mail m_MailMessage = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public MailAttributeItem(  )
        {
            // Starts with a new Mail, so MailMessage is not null unless a caller assigns null.
            m_MailMessage = new Mail();
        }

        #region private variables


        #endregion

        #region public properties
        public Mail MailMessage
        {
            set { m_MailMessage = value; }
            get { return m_MailMessage; }
        }

        #endregion

        #region public methods

        #region Date and time Format.
        public string GetFormattedDate( DateTime p_OriginalDate )
        {
            return p_OriginalDate.ToShortDateString();
        }

        public string GetFormattedTime( DateTime p_OriginalDate )
        {
            return p_OriginalDate.ToShortTimeString();
        }

        /// <summary>
        /// The argument order differs from the string-date overload below: here the format comes
        /// first and the value is already a DateTime.
        /// </summary>
        public string GetFormattedDate( string p_Format, DateTime p_OriginalDate )
        {
            return p_OriginalDate.ToString( p_Format );
        }

        public string GetFormattedDate( string pStringDate, string p_Format )
        {
            // Parsing uses the current culture. A null string gives DateTime.MinValue, and
            // unparseable text throws FormatException to the caller.
            DateTime OriginalDate = Convert.ToDateTime( pStringDate );
            return OriginalDate.ToString( p_Format );
        }

        #endregion

        #region Expiry Date.
        
        public DateTime GetExpiryDate()
        {

            DateTime tempDate = DateTime.Now;
            return tempDate;
        }

        #endregion


        #endregion

    }
}
