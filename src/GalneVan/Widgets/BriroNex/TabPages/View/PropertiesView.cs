/*
 * Shows any object's public properties in a property grid that fills the pane, and falls back to
 * the shared background image from the base class when there is nothing to show. It has no
 * presenter, so callers fill it by calling LoadViewDetails directly and clear it with
 * ResetControl, which then runs the base reset. Its own DisposeMembers runs from its Dispose, and
 * the base cleanup runs afterwards in base.Dispose.
 */
using System;
using System.Windows.Forms;

namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    /// <summary>
    /// Displays the details of the selected item
    /// </summary>
    internal partial class PropertiesView : ViewUserControl
    {
        #region member variable

        /// <summary>
        /// name of the class used for logging
        /// </summary>
        private string CLASS_NAME = "PropertiesView";

        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the PropertiesView class.
        /// </summary>
        public PropertiesView()
        {
            InitializeComponent();
        }
        #endregion

        #region overridden public members

        /// <summary>
        /// overridden create Presenter
        /// </summary>
        protected override void createPresenter()
        {
            // Assigning null leaves this pane with no presenter. The base LoadView therefore
            // returns at its null check and never shows the busy indicator for this pane.
            ObjViewPresenter = null;
        }

        /// <summary>
        /// Shows the properties of the given object in the property grid
        /// </summary>
        /// <param name="p_viewDetails">the object to be viewed</param>
        /// <returns>True or False</returns>
        internal override bool LoadViewDetails(object p_viewDetails)
        {
            Boolean abl_IsRowSelected = false;

            try
            {
                // The background is set before the grid is hidden. A null argument therefore
                // leaves the pane showing the start or no-preview image, and the method returns
                // false.
                SetNoPreviewImage();
                m_propertyGrid.Visible = false;

                if (!(null == p_viewDetails))
                {
                    // When an object is shown, the grid is docked to fill the pane and covers the
                    // background image. This is the only path that returns true.
                    m_propertyGrid.Visible = true;
                    m_propertyGrid.SelectedObject = p_viewDetails;
                    m_propertyGrid.CommandsVisibleIfAvailable = true;
                    m_propertyGrid.Refresh();

                    abl_IsRowSelected = true;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "LoadViewDetails", ex);
            }
            finally
            {
                // Clearing the parameter only drops the local reference; the caller and the grid's
                // SelectedObject still hold the object.
                p_viewDetails = null;
            }

            return abl_IsRowSelected;
        }

        /// <summary>
        /// Reset the control
        /// </summary>
        internal override void ResetControl()
        {
            try
            {
                m_propertyGrid.Visible = false;

                // Clearing the selected object releases the grid's hold on the last item. The base
                // reset then marks the view as not loaded.
                m_propertyGrid.SelectedObject = null;

               
                base.ResetControl();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ResetControl", ex);
            }
        }
        #endregion

        #region private members
        /// <summary>
        /// The method that disposes all the  objects that are
        /// declared and instantiated
        /// </summary>
        protected void DisposeMembers()
        {
            try
            {
                if (m_propertyGrid != null) m_propertyGrid.Dispose();
               
            }
            catch (System.Exception ObjException)
            {
                MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", ObjException);
            }
        }
      
        #endregion
    }
}
