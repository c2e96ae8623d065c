/*
 * Presenter of the scan progress window: gives the window its texts from the program's string
 * table.
 */
using System;
using Logger;
using SYSLocalLibrary;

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
        /// Sets the header, the labels and the stop button from the string table; the shared
        /// resource manager is made here when no other window has made it yet.
        /// </summary>
        internal void InitializeControlsFromResource()
        {
            try
            {
                if (Common.ClassObjects.ResourceStrManager == null)
                {
                    Common.ClassObjects.ResourceStrManager = new ClassResourceManager(this.GetType().Namespace + ".OutlookComponent", typeof(OutlookStyleUIView).Assembly);
                }
                m_ScanProgressObj.Text = Common.Strings.Product;
                m_ScanProgressObj.LabelHeaderText = Common.ClassObjects.ResourceStrManager.GetString(ResourceMapper.SCANPROGRESS_LABEL_HEADER, Common.Strings.AppLanguage);
                m_ScanProgressObj.LabelProgressFile = Common.ClassObjects.ResourceStrManager.GetString(ResourceMapper.SCANPROGRESS_LABEL_FILE, Common.Strings.AppLanguage);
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
