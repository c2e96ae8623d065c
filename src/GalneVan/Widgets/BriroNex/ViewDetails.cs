using System;

namespace GalneVan.Widgets.BriroNex
{
    /// <summary>
    /// Specifies custom object to show detailed view of the mail message, its voipmessage or attchment
    /// </summary>
    class ViewDetails
    {
        #region Fields

        #region m_value
        /// <summary>
        /// Stores an instance of Object
        /// </summary>
        private Object m_value;
        #endregion

        #endregion

        #region Properties
        /// <summary>
        /// Gets or Sets the value belonging to <see cref="m_value"/>
        /// </summary>
        internal Object Value
        {
            get { return m_value; }
            set { m_value = value; }
        }
        #endregion
    }
}
