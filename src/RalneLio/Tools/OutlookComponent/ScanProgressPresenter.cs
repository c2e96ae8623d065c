/*
 * Presenter of the scan progress window: gives the window its texts from the program's string
 * table.
 */
using System;
using Logger;

namespace RalneLio.Tools.OutlookComponent
{
    class ScanProgressPresenter
    {
        #region Variable Declaration

        private const string CLASS_NAME = "ScanProgressPresenter";
        private static ExceptionLogger m_LogObj;
        private ScanProgressView m_ScanProgressObj;

        #endregion

        #region Constructor

        public ScanProgressPresenter(ScanProgressView p_ScanProgressObj)
        {
            m_LogObj = new ExceptionLogger(CLASS_NAME);
            m_ScanProgressObj = p_ScanProgressObj;
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Sets the header, the labels and the stop button from the string table, which the main
        /// window has set up.
        /// </summary>
        internal void InitializeControlsFromResource()
        {
            try
            {
                m_ScanProgressObj.Text = Common.Strings.Product;
                m_ScanProgressObj.LabelHeaderText = Common.ClassObjects.ResourceStrManager.GetString(ResourceMapper.SCANPROGRESS_LABEL_HEADER, Common.Strings.AppLanguage);
                m_ScanProgressObj.LabelFileSize = Common.ClassObjects.ResourceStrManager.GetString(ResourceMapper.SCANPROGRESS_LABEL_FILESIZE, Common.Strings.AppLanguage);
                m_ScanProgressObj.LabelFileCreatedOn = Common.ClassObjects.ResourceStrManager.GetString(ResourceMapper.SCANPROGRESS_LABEL_FILECREATEDON, Common.Strings.AppLanguage);
                m_ScanProgressObj.BtnStopText = Common.ClassObjects.ResourceStrManager.GetString(ResourceMapper.SCANPROGRESS_BUTTON_STOP, Common.Strings.AppLanguage);
            }
            catch (Exception ex)
            {
                m_LogObj.LogError(CLASS_NAME, "InitializeControlsFromResource", ex);
            }
        }

        #endregion
    }
}
