using System;
using System.Drawing;
using System.Windows.Forms;
using GalneVan.Tools.SysMVPCommon;
using TORTEZA.SysMessagingItems;
using Logger;

namespace SysPreviewControls.UserControls.Task
{
    /// <summary>
    /// This class represents the view of the calendar item preview user control.
    /// </summary>
    public partial class DetailCalendarView : MVPUserControlView
    {
        private const string CLASS_NAME = "DetailCalendarView";//class name defined for logging purpose

        private delegate void ClearValuesDelegate();

        /// <summary>
        /// Whether the host shows tag lists; set by NormalCalendarView. This view has no tag list.
        /// </summary>
        public bool IsTagListShow { get; set; }

        #region INITIALIZATION
        /// <summary>
        /// Constructor which initializes the components on the view
        /// </summary>
        public DetailCalendarView()
        {
            _logger = new ExceptionLogger("");
            _toolTip = null;
            _objAttachmentPresenter = null;
            //Initialize the control components
            this.InitializeComponent();
            // The tooltip is created after InitializeComponent, once the controls it could serve
            // exist.
            _toolTip = new ToolTip();
            //Fill the combobox with time values.
            this.FillTimeComboBox(comboBox_StartTime);
            this.FillTimeComboBox(comboBox_EndTime);

            this._objAttachmentPresenter = new AttachmentPresentation.AttachmentPresenter();//Create an instance of the attachment view
            // Requests for attachment bytes from the presenter are routed through this view to its
            // own public event.
            this._objAttachmentPresenter.AttachmentDataRequested += new AttachmentPresentation.AttachmentPresenter.GetAttachmentDataHandler(m_objAttachmentPresenter_EventGetSelectedAttachmentData);//attach the event handler for attachment selection

            this.toolStrip_Attachments.BackColor = Color.FromArgb(227,239,255);
        }
        #endregion
        #region CALENDAR DETAIL VIEW MEMBERS

        /// <summary>
        /// To fill the values to the control
        /// </summary>
        /// <param name="p_objAppointmentItem">Appointment Item value</param>
        public void AssignValues(object p_objAppointmentItem)
        {
            //local declaration
            
            AppointmentItem objCalendarItem = null;
            string strRecurrencePattern = null;
            
            // The finally block runs after each of the early returns as well.
            try
            {
                //Clear the existing data.
                ClearValues();

                //If parameter passed is null then return.
                if (p_objAppointmentItem == null)
                {
                    _logger.LogError(CLASS_NAME, "AssignValues", "Appointment Item object is null.");
                    return;
                }

                //Check if the passed parameter is of type AppointmentItem
                if (p_objAppointmentItem.GetType().ToString().ToLower() == Logging.AppSettings.AppointmentItemClassName.ToLower())
                {
                    //Typecast the object to AppointmentItem
                    objCalendarItem = (AppointmentItem)p_objAppointmentItem;

                    //Display the Subject
                    if (!string.IsNullOrEmpty(objCalendarItem.Subject))
                        this.textBox_Subject.Text = objCalendarItem.Subject.Trim();
                    else
                        this.textBox_Subject.Text = String.Empty;

                    //Display the Location
                    if (!string.IsNullOrEmpty(objCalendarItem.Location))
                    {
                        //Add item to the combobox
                        this.comboBox_Location.Items.Add(objCalendarItem.Location);
                        //Select the added item in the combobox
                        this.comboBox_Location.SelectedIndex = 0;
                        //Fill value in the textbox
                        this.txtBox_Location.Text = objCalendarItem.Location;
                    }
                    else
                        this.txtBox_Location.Text = String.Empty;

                    //Display the Start date and start time
                    if (objCalendarItem.Start != DateTime.MinValue)
                    {
                        //Fill datetimepicker control
                        this.dateTimePicker_StartDate.Value = objCalendarItem.Start;
                        //Display start date, start time
                        txtBox_StartTime.Text = dateTimePicker_StartDate.Text;
                        //Select the appropriate value in the combobox
                        this.SetTimeToComboBox(objCalendarItem.Start, comboBox_StartTime);
                    }
                    else
                        txtBox_StartTime.Text = String.Empty;

                    //Display the end date and end time
                    if (objCalendarItem.End != DateTime.MinValue)
                    {
                        //Fill the date time picker control
                        this.dateTimePicker_EndDate.Value = objCalendarItem.End;
                        //Display the end date and end time
                        this.txtBox_EndDate.Text = dateTimePicker_EndDate.Text;
                        //Select the time values in the combobox
                        this.SetTimeToComboBox(objCalendarItem.End, comboBox_EndTime);
                    }
                    else
                        this.txtBox_EndDate.Text = String.Empty;

                    // This is set whatever the date values are, so it always reflects the item.
                    checkBox_AllDayEvent.Checked = objCalendarItem.AllDayEvent;

                    //If the item is recurring
                    if (objCalendarItem.IsRecurring)
                    {
                        // The recurrence text comes from a subscriber. With no subscriber, or an
                        // empty result, the recurrence box stays empty after the clear.
                        if (EventGetRecurrenceData != null)
                        {
                            strRecurrencePattern = EventGetRecurrenceData();
                            //Dsiplay the recurrence string
                            if (!string.IsNullOrEmpty(strRecurrencePattern))
                            {
                                this.textBox_Recurrence.Text = strRecurrencePattern;
                            }
                        }
                    }
                    // Plain text takes priority, and the RTF body is used only when Body is null
                    // or empty. If both are empty, the cleared box stays empty.
                    if (!string.IsNullOrEmpty(objCalendarItem.Body))
                    {
                        //Fill the RichTextBox with Body content
                        this.richTextBox_msg.Text = objCalendarItem.Body;
                    }
                    else if (!string.IsNullOrEmpty(objCalendarItem.RTFBody))
                    {
                        //Fill the rigthTextBox with Rtf body conent
                        this.richTextBox_msg.Rtf = objCalendarItem.RTFBody;
                    }
                    this._objAttachmentPresenter.AddAttachments(objCalendarItem.Attachments, ref this.toolStrip_Attachments);
                    return;
                }
                else
                {
                    _logger.LogError(CLASS_NAME, "AssignValues", "Parameter is of different type. It should be of type AppointmentItem");
                    return;
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(CLASS_NAME, "AssignValues",ex);
            }
            finally
            {
                //Release the references
                p_objAppointmentItem = null;
                objCalendarItem = null;
                strRecurrencePattern = null;
            }
        }

        /// <summary>
        /// Raised when the attachment view requests the data of an attachment.
        /// </summary>
        /// <param name="SelectedAttachmentID"></param>
        /// <returns></returns>
        private byte[] m_objAttachmentPresenter_EventGetSelectedAttachmentData(object SelectedAttachmentID)
        {
            byte[] byteData = null;
            try
            {
                // With no subscriber, or when the subscriber throws, null is returned to the
                // attachment presenter.
                if (EventGetSelectedAttachmentData != null)
                {
                    byteData = EventGetSelectedAttachmentData(SelectedAttachmentID);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(CLASS_NAME, "m_objAttachmentPresenter_EventGetSelectedAttachmentData", ex);
            }
            return byteData;
        }

        private void DetailCalendarView_Load(object sender, EventArgs e)
        {
            try
            {
                // This uses the same sizing as the Resize handler, so the separators fit before
                // the first resize.
                this.lblSeperator1.Width = this.pnlSeperator2.Width - 12;
                this.lblSeperator2.Width = this.pnlSeperator2.Width - 12;
            }
            catch (Exception ex)
            {
                _logger.LogError(CLASS_NAME, "DetailCalendarView_Load", ex);
            }
        }
        /// <summary>
        /// Assigns the time to the combobox selected item
        /// </summary>
        /// <param name="p_datStartDate">DateTime value</param>
        /// <param name="p_comboBox">Combobox control</param>
        private void SetTimeToComboBox(DateTime p_datStartDate, ComboBox p_comboBox)
        {
            try
            {
                // The AM/PM branch is chosen by the hour, whatever the culture's time format. For
                // example, 14:30 gives "2:30 PM" and 00:00 gives "12:00 AM", which match entries
                // built by FillTimeComboBox.
                if (p_datStartDate.Hour < 12)//If time is in AM
                {
                    //Get the hour part from datetime
                    string strHour = p_datStartDate.Hour.ToString();
                    //Check if hourpart is midnight, convert it from 0 to 12
                    if (strHour == "0")
                        strHour = "12";

                    //Get the minutes part from the datetime, padded to two digits
                    string strMinute = p_datStartDate.Minute.ToString("00");

                    //Fill the value in the combobox
                    p_comboBox.Text = strHour + ":" + strMinute + " AM";
                }
                else
                {
                    //Convert the hour part to the 12 hour clock
                    int intHour = p_datStartDate.Hour;
                    // Noon (hour 12) is left as 12, so 12:30 becomes "12:30 PM".
                    if (intHour > 12)
                        intHour -= 12;
                    string strHour = intHour.ToString();
                    string strMinute = p_datStartDate.Minute.ToString("00");
                    p_comboBox.Text = strHour + ":" + strMinute + " PM";
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(CLASS_NAME, "SetTimeToComboBox", ex);
            }
        }
        /// <summary>
        /// Fills the combobox with time
        /// </summary>
        /// <param name="p_cobStartTime">Start time combobox</param>
        private void FillTimeComboBox(ComboBox p_cobStartTime)
        {
            const int MAX_TIME_ELEMENT = 12;
            try
            {

                // The list is cleared first so that calling this again does not duplicate the
                // entries.
                if (p_cobStartTime.Items.Count > 0)
                {
                    p_cobStartTime.Items.Clear();
                }
                // The list holds 48 half-hour entries in this order: 1:00 PM to 11:30 PM, then
                // 12:00 AM and 12:30 AM, then 1:00 AM to 11:30 AM.
                for (int i = 1; i <= MAX_TIME_ELEMENT; i++)
                {
                    if (i != MAX_TIME_ELEMENT)//For values less than 12 o'clock, PM time will appear first
                    {
                        p_cobStartTime.Items.Add(i.ToString() + ":00 PM");
                        p_cobStartTime.Items.Add(i.ToString() + ":30 PM");
                    }
                    else//For value =12 o'clock, AM time will appear first
                    {
                        p_cobStartTime.Items.Add(i.ToString() + ":00 AM");
                        p_cobStartTime.Items.Add(i.ToString() + ":30 AM");
                    }
                }
                // This loop stops at 11 because the 12 o'clock AM entries were already added by
                // the first loop.
                for (int i = 1; i <= MAX_TIME_ELEMENT - 1; i++)
                {
                    p_cobStartTime.Items.Add(i.ToString() + ":00 AM");
                    p_cobStartTime.Items.Add(i.ToString() + ":30 AM");
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(CLASS_NAME, "FillTimeComboBox", ex);
            }
        }
        /// <summary>
        /// To change the label header text based on selected language.
        /// </summary>
        public void ChangeLanguage()
        {
            string method = "ChangeLanguage";
            try
            {
                // The subject label is fetched through a method, while the other labels are read
                // from members of the same resource class.
                this.lblSubject.Text = ResourceFetcher.CalendarHeaderKeys.TaskHeaderSubject();
                this.lblLocation.Text = ResourceFetcher.CalendarHeaderKeys.CALENDAR_HEADER_LOCATION;
                this.lblStartTime.Text = ResourceFetcher.CalendarHeaderKeys.CALENDAR_HEADER_START_TIME;
                this.lblEndTime.Text = ResourceFetcher.CalendarHeaderKeys.CALENDAR_HEADER_END_TIME;
                this.lblRecurrence.Text = ResourceFetcher.CalendarHeaderKeys.CALENDAR_HEADER_RECURRENCE;
                this.lblAttachment.Text = ResourceFetcher.CalendarHeaderKeys.CALENDAR_HEADER_ATTACHMENT;
                checkBox_AllDayEvent.Text = ResourceFetcher.CalendarHeaderKeys.CALENDAR_HEADER_ALLDAYEVENT;
            }
            catch (Exception ex)
            {
                _logger.LogError(CLASS_NAME, method, ex);
            }
        }
        /// <summary>
        /// Clears all the control values
        /// </summary>
        public void ClearValues()
        {
            //If method is called by another thread, invoke this method
            if (InvokeRequired)
            {
                //call recursively
                Invoke(new ClearValuesDelegate(ClearValues));
            }
            else
            {
                string method = "ClearValues";
                try
                {
                    this.textBox_Subject.Text = String.Empty;
                    this.txtBox_Location.Text = string.Empty;
                    this.txtBox_StartTime.Text = String.Empty;
                    this.txtBox_EndDate.Text = String.Empty;
                    // Clearing the items removes the location added by AssignValues, so the next
                    // item's location ends up at index 0 again.
                    if (comboBox_Location.Items.Count > 0)
                    {
                        comboBox_Location.Items.Clear();
                    }
                    comboBox_Location.SelectedText = String.Empty;
                    // A DateTimePicker cannot hold an empty value, so MinDate marks the cleared
                    // state.
                    dateTimePicker_StartDate.Value = dateTimePicker_StartDate.MinDate;
                    dateTimePicker_EndDate.Value = dateTimePicker_EndDate.MinDate;
                    checkBox_AllDayEvent.Checked = false;
                    comboBox_StartTime.Text = String.Empty;
                    comboBox_StartTime.SelectedText = String.Empty;
                    comboBox_EndTime.Text = String.Empty;
                    comboBox_EndTime.SelectedText = String.Empty;
                    textBox_Recurrence.Text = string.Empty;
                    // Both Text and Rtf are reset so that neither plain nor RTF content carries
                    // over to the next item.
                    richTextBox_msg.Text = String.Empty;
                    richTextBox_msg.Rtf = string.Empty;
                    //Clear the attachments.
                    if (toolStrip_Attachments.Items.Count > 0)
                    {
                        // Removing the items from the attachment strip drops the previous item's
                        // attachment entries.
                        toolStrip_Attachments.Items.Clear();
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogError(CLASS_NAME, method, ex);
                }
            }
        }
        #endregion
        #region EVENT HANDLERS
        /// <summary>
        /// Handles the selected index changed event of the location combobox.
        /// Assigns the value in combobox to textbox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Location_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected location is mirrored into the read-only textbox, which is the
                // control the user sees on top.
                txtBox_Location.Text = comboBox_Location.Text;
            }
            catch (Exception ex)
            {
                _logger.LogError(CLASS_NAME, "comboBox_Location_SelectedIndexChanged", ex);
            }
        }
        /// <summary>
        /// Handles the Resize event of the Control.
        /// Resizes the child controls.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DetailCalendarView_Resize(object sender, EventArgs e)
        {
            try
            {
                // Both separators span all four columns, so they share one width. The 12 pixels
                // give 6 pixels of inset on each side, matching the label's left offset of 6.
                this.lblSeperator1.Width = this.pnlSeperator2.Width - 12;
                this.lblSeperator2.Width = this.pnlSeperator2.Width - 12;
                this.txtBox_Location.Width = this.comboBox_Location.Width - 18;
                // The read-only textbox sits over the picker at almost the same position. Taking
                // 28 pixels off its width leaves the picker's drop-down part uncovered, and the
                // location box keeps 18 pixels for the combobox arrow.
                this.txtBox_StartTime.Width = this.dateTimePicker_StartDate.Width - 28;
                this.txtBox_EndDate.Width = this.dateTimePicker_EndDate.Width - 28;
            }
            catch (Exception ex)
            {
                _logger.LogError(CLASS_NAME, "DetailCalendarView_Resize", ex);
            }
        }
        #endregion
    }
}
