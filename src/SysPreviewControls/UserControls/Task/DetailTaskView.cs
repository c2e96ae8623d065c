/*
 * Shows one task object as a read-only form in a WinForms user control and lets the host supply
 * the parts the task cannot give directly. AssignValues first calls ClearValues, then checks the
 * object's type name against a configured class name, then fills the fields from top to bottom.
 * Pickers, combos and the spinner each have a read-only text box in the same place that copies
 * their displayed text. Recurrence text comes from the host through EventGetRecurrenceData. The
 * attachment presenter's requests for bytes are passed on to EventGetSelectedAttachmentData. Load
 * and Resize keep the separator lines and the overlay text boxes sized to the controls around
 * them, and every method logs its exceptions instead of rethrowing them.
 */
namespace SysPreviewControls.UserControls.Task
{
    #region << NameSpaces Used >>

    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using Logger;
    using TORTEZA.SysMessagingItems;
    using svcMessagingItems = Logging.AppSettings;

    #endregion

    #region << Code region >>
    #region << Typedefs >>
    /// <summary>
    /// Read-only preview of one TaskItem. The host supplies attachment bytes and recurrence text
    /// through the two events, and AssignValues fills every field from the item.
    /// </summary>
    public class DetailTaskView : GalneVan.Tools.SysMVPCommon.MVPUserControlView
    {
        #region << Private declarations >>
        /// <summary>
        /// Every LogError call in the class passes this as its first argument, so log entries from
        /// this control can be grouped.
        /// </summary>
        private const string MODULE_NAME = "DetailTaskView";
        /// <summary>
        /// One logger instance is shared by the catch blocks of all methods, including the
        /// designer-event handlers.
        /// </summary>
        private ExceptionLogger m_LogWriter = new ExceptionLogger("");
        private ToolTip m_toolTip = null;

        /// <summary>
        /// Backing store for EventGetSelectedAttachmentData. It stays null until a host subscribes,
        /// and the relay method checks for that before calling it.
        /// </summary>
        private GetSelectedAttachmentData m_objGetSelectedAttachmentData;
        /// <summary>
        /// Backing store for EventGetRecurrenceData. It is invoked only from AssignValues, and only
        /// for tasks whose IsRecurring is true.
        /// </summary>
        private GetRecurrence m_objGetRecurrenceData;

        /// <summary>
        /// Created once in the constructor and kept for the life of the control. AssignValues hands
        /// it each task's attachments along with toolStrip_Attachments.
        /// </summary>
        private AttachmentPresentation.AttachmentPresenter m_objAttachmentPresenter = null;
        #endregion

        #region << Events & Delegates >>
        /// <summary>
        /// Custom accessors store subscribers in a private delegate so the view can call it and
        /// check it for null.
        /// </summary>
        public event GetSelectedAttachmentData EventGetSelectedAttachmentData
        {
            // Subscribers are combined into a multicast delegate. When several are attached,
            // calling it runs all of them but returns only the last handler's byte array.
            add { this.m_objGetSelectedAttachmentData += value; }
            remove { this.m_objGetSelectedAttachmentData -= value; }
        }

        /// <summary>
        /// The host subscribes here to supply the recurrence description for the task being shown.
        /// </summary>
        public event GetRecurrence EventGetRecurrenceData
        {
            // As with the attachment event, a multicast call returns only the last subscriber's
            // string.
            add { this.m_objGetRecurrenceData += value; }
            remove { this.m_objGetRecurrenceData -= value; }
        }

        /// <summary>
        /// Receives the attachment id chosen in the presenter and returns that attachment's bytes,
        /// or null.
        /// </summary>
        public delegate byte[] GetSelectedAttachmentData(object SelectedAttachmentID);
        /// <summary>
        /// Takes no task or id, so whatever the host returns is shown as the current task's
        /// recurrence pattern.
        /// </summary>
        public delegate string GetRecurrence();
        /// <summary>
        /// Used by ClearValues to re-enter itself on the UI thread.
        /// </summary>
        internal delegate void ClearValuesHandler();
        #endregion
        #endregion

        #region << Constructor & Destructor >>

        #region << TaskViewUserControl >>
        /// <summary>
        /// This constructor is used to construct default object
        /// </summary>
        /// <accessModifier>public</accessModifier>
        /// <returns>void</returns>
        /// <algorithm>
        ///     Step1. Initialize all inherited comopnent's
        ///     Step2. Initialize global Exception object
        ///     Step3. Initialize tooltip object.
        /// </algorithm>
        public DetailTaskView()
        {
            // This must run first because every following line uses controls that it creates;
            // those fields are null before it returns.
            InitializeComponent();

            this.m_toolTip = new ToolTip();

            // The combo boxes are filled once here. ChangeLanguage changes only the labels, not
            // these item texts.
            FillStatusComboBox();
            FillPriorityComboBox();
            // Builds the 48 half-hour reminder slots. AssignValues does not pick from them; it
            // writes the time text into the combo directly.
            FillReminderTimeComboBox();

            // Attachments are presented by this presenter, while ClearValues empties
            // toolStrip_Attachments directly.
            this.m_objAttachmentPresenter = new AttachmentPresentation.AttachmentPresenter();
            // Attachment data requested by the presenter is forwarded to the host through
            // EventGetSelectedAttachmentData.
            this.m_objAttachmentPresenter.AttachmentDataRequested
                += new AttachmentPresentation.AttachmentPresenter.GetAttachmentDataHandler(m_objAttachmentPresenter_EventGetSelectedAttachmentData);


            // Matches the background colour used by the layout panels so the strip blends in.
            this.toolStrip_Attachments.BackColor = Color.FromArgb(227, 239, 255);
        }

        #endregion
        #endregion

        #region << Event Handler >>
        /// <summary>
        /// This eventhander used to get task attachment(s)
        /// </summary>
        /// <param name="e">id of selected attachment</param>
        /// <returns></returns>
        private byte[] m_objAttachmentPresenter_EventGetSelectedAttachmentData(object e)
        {
            // Returns null when no host handler is attached or when the handler throws; the
            // exception is logged.
            byte[] r_yAttachment = null;
            // The try wraps the host call so an exception thrown in the host's handler does not
            // reach the presenter.
            try
            {
                // With no subscriber the method returns null, the same result as a failed host
                // call.
                if (null != this.m_objGetSelectedAttachmentData)
                {
                    // Passes the presenter's attachment id straight to the host, which supplies
                    // the bytes.
                    r_yAttachment = this.m_objGetSelectedAttachmentData(e);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under this method's name and r_yAttachment stays null.
                this.m_LogWriter.LogError(DetailTaskView.MODULE_NAME, "m_objAttachmentPresenter_EventGetSelectedAttachmentData", ex);
            }
            // The presenter gets either the host's bytes or null, and must handle null.
            return r_yAttachment;
        }

        #region << TaskViewUserControl_Load Event Handler >>
        /// <summary>
        /// This Event handler used to control appearence of controls
        /// when this window is loading
        /// </summary>
        /// <accessModifier>private</accessModifier>
        /// <returns>void</returns>
        /// <algorithm>
        ///     Step1. Set proper size for lblSeperator1 & lblSeperator2.
        /// </algorithm> 
        private void TaskViewUserControl_Load(object sender, EventArgs e)
        {
            // Runs once when the control first loads, before any Resize has adjusted the layout.
            try
            {
                // Both separator lines take their width from pnlSeperator2, less 12 pixels. The
                // two separator panels span all six columns, so they share one width.
                this.lblSeperator1.Width = this.pnlSeperator2.Width - 12;
                // Both labels use pnlSeperator2's width, because the two separator panels sit in
                // rows that span the same six columns.
                this.lblSeperator2.Width = this.pnlSeperator2.Width - 12;
            }
            catch (Exception ex)
            {
                // If sizing fails, the labels keep their designer width of 35 pixels.
                this.m_LogWriter.LogError(DetailTaskView.MODULE_NAME, "TaskViewUserControl_Load", ex);
            }
        }
        #endregion

        #region << TaskViewUserControl_Resize Event Handler >>
        /// <summary>
        /// This Event handler used to control 
        /// appearance of controls when this window is resing
        /// </summary>
        /// <accessModifier>private</accessModifier>
        /// <returns>void</returns>
        /// <algorithm>
        ///    Step1. Set proper size to lblSeperator1 & lblSeperator2
        ///    Step2. Set proper sie to dateTimePicker_StartDate
        ///    Step3. Set proper sie to comboBox_Status
        ///    Step4. Set proper sie to dateTimePicker_DueDate
        ///    Step5. Set proper sie to comboBox_Priority
        ///    Step6. Set proper sie to numericUpDown_PercentComplete
        ///    Step7. Set proper sie to comboBox_ReminderDate
        ///    Step8. Set proper sie to comboBox_ReminderTime
        /// </algorithm>
        private void TaskViewUserControl_Resize(object sender, EventArgs e)
        {
            // Resize can fire before Load and again on every size change, so the handler only
            // reads current widths and keeps no state.
            try
            {
                // Repeats the Load sizing so the separators follow the control's width.
                this.lblSeperator1.Width = this.pnlSeperator2.Width - 12;
                this.lblSeperator2.Width = this.pnlSeperator2.Width - 12;

                // Each read-only text box sits over its picker, combo or spinner at the same
                // location. It is narrowed by the width of the drop-down or spin buttons so those
                // stay visible. For example, a 235-pixel date picker gives a 207-pixel text box.
                this.startDateTxtBox.Width = this.dateTimePicker_StartDate.Width - 28;
                // The 20-pixel margins on the status and priority combos leave their drop-down
                // arrows showing beside the text box.
                this.status_TxtBox.Width = this.comboBox_Status.Width - 20;
                this.dueDateTxtBox.Width = this.dateTimePicker_DueDate.Width - 28;
                this.priorityTxtBox.Width = this.comboBox_Priority.Width - 20;
                // The spinner's 18-pixel margin leaves its up and down buttons visible. A 47-pixel
                // spinner gives a 29-pixel text box.
                this.percentCompTxtBox.Width = this.numericUpDown_PercentComplete.Width - 18;
                this.reminderTxtBox.Width = this.dateTimePicker_ReminderDate.Width - 28;
                // The reminder-time combo uses 21 pixels. Its designer width of 166 gives 145, the
                // same width the designer gives reminder2TxtBox.
                this.reminder2TxtBox.Width = this.comboBox_ReminderTime.Width - 21;
            }
            catch (Exception ex)
            {
                // On failure, the widths set before the exception stay in place and the rest keep
                // their previous values.
                this.m_LogWriter.LogError(DetailTaskView.MODULE_NAME, "TaskViewUserControl_Resize", ex);
            }
        }
        #endregion

        #region << Public Methods >>

        #region << AssignValues >>
        /// <summary>
        /// This method is used to assign values to apropriate control
        /// </summary>
        /// <accessModifier>public</accessModifier>
        /// <returns>void</returns>
        /// <algorithm>
        ///     Step1. Clear old values & if propert type of object is given then convert it into TaskItem 
        ///             otherwise log error.
        ///     Step2. If subject is given then assign it to textBox_Subject control.
        ///     Step3. If StartDate is given the assign it data to dateTimePicker_StartDate control
        ///     Step4. assign status data to comboBox_Status
        ///     Step5. Assign status text to status_TxtBox
        ///     Step6. Assign priority to comboBox_Priority component
        ///     Step7. Assign percentcomplete data to numericUpDown_PercentComplete control
        ///     Step8. Assign Reminder to checkBox_Reminder control
        ///     Step9. If Reminder is set then assign date and time to dateTimePicker_ReminderDate & comboBox_ReminderTime accoridng lly.
        ///     Step10. If Owner is set then assing it to textBox_Owner
        ///     Step11. If Body is set the assign it to richTextBox_msg
        ///     Step12. If task is a recurring task then 
        ///             Step12A. Assign recurring pattern to textBox_Recurrence => we are raising 
        ///                         GetRecurrence delegate event to genrate recurring pattern.
        /// </algorithm>
        public void AssignValues(Object p_objTask)
        {
            // Set in the finally block along with the parameter once the fields are filled.
            TaskItem objTask = null;
            // The finally block runs on every exit from this try, including the two early returns.
            try
            {
                // Runs first so that fields the new task leaves empty don't keep values from the
                // previously shown task. If called off the UI thread, ClearValues marshals itself
                // through Invoke.
                ClearValues();

                // Because ClearValues has already run, a null task leaves the whole view blank as
                // well as logging the error.
                if (null == p_objTask)
                {
                    // Logged as a message string rather than an exception, since nothing was
                    // thrown.
                    this.m_LogWriter.LogError(DetailTaskView.MODULE_NAME, "AssignValues", 
                        "Task object is null.");
                    // Returning here still runs the finally block below.
                    return;
                }

                // The type check compares the lower-cased full type name with the configured
                // TaskItem class name. Any other type, including a subclass, is logged and
                // rejected, and the view stays cleared.
                if (p_objTask.GetType().ToString().ToLower() == svcMessagingItems.TaskItemClassName.ToLower())
                {
                    // The cast only runs after the name check. An object whose type name matches
                    // but which is not a TaskItem throws here, and the outer catch logs it.
                    objTask = (TaskItem)p_objTask;

                    // A null or empty subject shows as empty text, and a present one is trimmed.
                    if (false == string.IsNullOrEmpty(objTask.Subject))
                        this.textBox_Subject.Text = objTask.Subject.Trim();
                    else
                        this.textBox_Subject.Text = string.Empty;

                    // DateTime.MinValue marks a missing start date. A single-space CustomFormat
                    // makes the picker show blank instead of its MinDate.
                    if (DateTime.MinValue != objTask.StartDate)
                    {
                        // The format must be set before Value so that the Text copied into
                        // startDateTxtBox on the next lines uses this pattern.
                        this.dateTimePicker_StartDate.CustomFormat = "ddd M'/'d'/'yyyy";
                        // DateTimePicker rejects values outside its MinDate to MaxDate range. A
                        // start date outside that range throws, the outer catch logs it, and every
                        // later field stays cleared.
                        this.dateTimePicker_StartDate.Value = objTask.StartDate;
                        // The picker's Text follows the CustomFormat set two lines above, so the
                        // overlay box shows the weekday name followed by month/day/year.
                        this.startDateTxtBox.Text = this.dateTimePicker_StartDate.Text;
                    }
                    else
                    {
                        // startDateTxtBox keeps the empty text that ClearValues gave it, so
                        // nothing shows for a missing start date.
                        this.dateTimePicker_StartDate.CustomFormat = " ";

                    }

                    // The status text box copies the combo's text so both show the same label.
                    this.comboBox_Status.Text = GetTaskStatus(objTask.Status);
                    this.status_TxtBox.Text = this.comboBox_Status.Text;

                    // DateTime.MinValue marks a missing due date, which is handled the same way as
                    // the start date.
                    if (DateTime.MinValue != objTask.DueDate)
                    {
                        this.dateTimePicker_DueDate.CustomFormat = "ddd M'/'d'/'yyyy";
                        // The same range rule as the start date applies; an out-of-range due date
                        // aborts the rest of the fill.
                        this.dateTimePicker_DueDate.Value = objTask.DueDate;
                        // The due-date overlay copies the picker's formatted text, just as the
                        // start-date overlay does.
                        this.dueDateTxtBox.Text = this.dateTimePicker_DueDate.Text;
                    }
                    else
                    {
                        // dueDateTxtBox stays empty from ClearValues.
                        this.dateTimePicker_DueDate.CustomFormat = " ";
                    }

                    // A priority of -1 means none. Only 1, 2 and 3 map to text in GetPriority; any
                    // other value yields null.
                    if (-1 != objTask.Priority)
                    {
                        // A priority such as 5 makes GetPriority return null, and the combo is
                        // given that null text.
                        this.comboBox_Priority.Text = GetPriority(objTask.Priority);
                        // The overlay shows whatever text the combo ends up holding, so it matches
                        // the combo even for an unmapped priority.
                        this.priorityTxtBox.Text = this.comboBox_Priority.Text;
                    }
                    else
                        this.priorityTxtBox.Text = string.Empty;

                    // The decimal value must fall within the NumericUpDown range. The designer
                    // sets no Minimum or Maximum, so the range is 0 to 100. A value outside it
                    // throws, and the outer catch logs it, so owner, body and recurrence are not
                    // filled for that task.
                    this.numericUpDown_PercentComplete.Value = (decimal)objTask.PercentComplete;
                    // Shows the value as the spinner holds it, for example 50 shows "50".
                    this.percentCompTxtBox.Text = this.numericUpDown_PercentComplete.Value.ToString();

                    // The branch below reads the check box rather than objTask, so the check box
                    // state and the enabled state of the reminder controls always agree.
                    this.checkBox_Reminder.Checked = objTask.ReminderSet;

                    // The reminder date and time controls are enabled only while a reminder is
                    // set.
                    if (true == this.checkBox_Reminder.Checked)
                    {
                        // Enables the reminder date and time controls so they do not look greyed
                        // out beside a set reminder.
                        EnableOrDisableReminder(true);

                        // Restores the date pattern, because a previous task without a reminder
                        // may have left a single-space format here.
                        this.dateTimePicker_ReminderDate.CustomFormat = "ddd M'/'d'/'yyyy";

                        // The text uses a 12-hour hour, two-digit minutes and AM or PM. For
                        // example, 14:05 gives "2:05 PM".
                        this.reminder2TxtBox.Text = objTask.ReminderTime.ToString("h:mm tt", CultureInfo.InvariantCulture);
                        // SelectedText replaces the combo's edit text rather than selecting a list
                        // item, so a time such as 2:05 PM shows even though it is not one of the
                        // half-hour slots.
                        this.comboBox_ReminderTime.SelectedText = this.reminder2TxtBox.Text;

                        // DateTime.MinValue means no reminder date, so the picker keeps the value
                        // ClearValues gave it.
                        if (DateTime.MinValue != objTask.ReminderTime)
                            this.dateTimePicker_ReminderDate.Value = objTask.ReminderTime;
                        // Copies the picker's text in the date pattern set above.
                        this.reminderTxtBox.Text = this.dateTimePicker_ReminderDate.Text;
                    }
                    else
                    {
                        // With no reminder set, the date and time controls are disabled and shown
                        // blank.
                        EnableOrDisableReminder(false);
                        // A single-space format makes the disabled date picker show nothing.
                        this.dateTimePicker_ReminderDate.CustomFormat = " ";
                        // Clears only the typed text in the combo; the list of half-hour slots
                        // stays filled.
                        this.comboBox_ReminderTime.SelectedText = string.Empty;
                    }

                    // A null owner shows as empty text.
                    if (false == string.IsNullOrEmpty(objTask.Owner))
                        this.textBox_Owner.Text = objTask.Owner;
                    else
                        this.textBox_Owner.Text = string.Empty;

                    // The plain Body takes precedence, and RTFBody is used only when Body is null
                    // or empty. With neither present, both Text and Rtf are reset.
                    if (false == string.IsNullOrEmpty(objTask.Body))
                    {
                        // Text shows the body as plain text, so any formatting markup in it shows
                        // literally.
                        this.richTextBox_msg.Text = objTask.Body;
                    }
                    else
                        if (false == string.IsNullOrEmpty(objTask.RTFBody))
                        {
                            // RichTextBox rejects text that is not valid RTF by throwing. The
                            // outer catch then logs it, and the recurrence and attachments stay
                            // cleared.
                            this.richTextBox_msg.Rtf = objTask.RTFBody;
                        }
                        else
                        {
                            // Both properties are reset so the box is empty whether its last
                            // content was plain text or RTF.
                            this.richTextBox_msg.Text = string.Empty;
                            this.richTextBox_msg.Rtf = string.Empty;
                        }

                    // The recurrence text comes from the host callback, which takes no arguments,
                    // so the host must already know which task is being shown. With no handler, or
                    // with an empty result, the box keeps the empty text set by ClearValues.
                    if (true == objTask.IsRecurring)
                    {
                        // With no subscriber, a recurring task shows an empty recurrence box and
                        // nothing is logged.
                        if (null != this.m_objGetRecurrenceData)
                        {
                            // The host is called synchronously on the current thread, and an
                            // exception from it is caught by the outer catch.
                            string strRecurrence = this.m_objGetRecurrenceData();

                            if (false == string.IsNullOrEmpty(strRecurrence))
                            {
                                // Set only for non-empty text, so a null return cannot overwrite
                                // the empty text from ClearValues.
                                this.textBox_Recurrence.Text = strRecurrence;
                            }
                        }
                    }
                    else
                        this.textBox_Recurrence.Text = string.Empty;

                    // The attachments are added last, so they appear only when every earlier field
                    // was filled without an exception. ClearValues has already emptied the strip.
                    this.m_objAttachmentPresenter.AddAttachments(objTask.Attachments, ref this.toolStrip_Attachments);
                }
                else
                {
                    // A type name that does not match is logged as a plain message, and the view
                    // stays blank from ClearValues.
                    this.m_LogWriter.LogError(DetailTaskView.MODULE_NAME, "AssignValues",
                        "Parameter is of different type. It should be of type TaskItem");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Fields set before the failing step keep their new values, and later fields stay
                // as ClearValues left them.
                this.m_LogWriter.LogError(DetailTaskView.MODULE_NAME, "AssignValues", ex);
            }
            finally
            {
                // Assigning null to the parameter affects only this method's copy; the caller's
                // reference to the task is not changed.
                p_objTask = null;
                objTask = null;
            }
        }
        #endregion

        #region << EnableOrDisableReminder >>
        /// <summary>
        /// This Method is used to enable/disable reminder controls at a time
        /// </summary>
        /// <accessModifier>private</accessModifier>
        /// <returns>void</returns>
        /// <algorithm>
        ///     Step1. Enable or disable reminder date & time controls
        /// </algorithm>
        private void EnableOrDisableReminder(bool p_yFlag)
        {
            // The designer creates both controls disabled. This is the only method here that
            // changes their Enabled state.
            try
            {
                this.dateTimePicker_ReminderDate.Enabled = p_yFlag;                
                this.comboBox_ReminderTime.Enabled = p_yFlag;                
            }
            catch (Exception ex)
            {
                // Errors are logged under the name EnableOrDisableControls, not under this
                // method's own name.
                this.m_LogWriter.LogError(DetailTaskView.MODULE_NAME, "EnableOrDisableControls", ex);
            }
        }
        #endregion

        #region << FillStatusComboBox >>
        /// <summary>
        /// This Method is used to fill ComboBox for Status
        /// </summary>
        /// <accessModifier>Private</accessModifier>
        /// <returns>void</returns>
        /// <algorithm>
        ///     Step1. First clear all items from previous list.
        ///     Step2. Fill comboBox_Status with available Status types.
        /// </algorithm>
        private void FillStatusComboBox()
        {
            // Runs from the constructor, so the label values are read once, at construction.
            try
            {
                // Clearing first lets the method run again without duplicating entries.
                if (this.comboBox_Status.Items.Count > 0)
                {
                    this.comboBox_Status.Items.Clear();
                }

                // These are the same labels GetTaskStatus returns, so the text AssignValues writes
                // into the combo matches one of these items.
                this.comboBox_Status.Items.Add(svcMessagingItems.TaskStatusLabels.NotStarted);
                this.comboBox_Status.Items.Add(svcMessagingItems.TaskStatusLabels.InProgress);
                this.comboBox_Status.Items.Add(svcMessagingItems.TaskStatusLabels.Deferred);
                this.comboBox_Status.Items.Add(svcMessagingItems.TaskStatusLabels.Completed);
                this.comboBox_Status.Items.Add(svcMessagingItems.TaskStatusLabels.WaitingForSomeoneElse);

            }
            catch (Exception ex)
            {
                this.m_LogWriter.LogError(DetailTaskView.MODULE_NAME, "FillStatusComboBox", ex);
            }
        }
        #endregion

        #region << FillPriorityComboBox >>
        /// <summary>
        /// This Method is used to fill ComboBox for Priority
        /// </summary>
        /// <accessModifier>Private</accessModifier>
        /// <returns>void</returns>
        /// <algorithm>
        ///     Step1. First clear all items from previous list.
        ///     Step2. Fill comboBox_Priority with available Priority types.
        /// </algorithm>
        private void FillPriorityComboBox()
        {
            try
            {
                // Clearing first lets the method run again without duplicating entries.
                if (this.comboBox_Priority.Items.Count > 0)
                {
                    this.comboBox_Priority.Items.Clear();
                }

                // The item texts come from the same label set that GetPriority uses for 1, 2 and
                // 3.
                this.comboBox_Priority.Items.Add(svcMessagingItems.TaskStatusLabels.High);
                this.comboBox_Priority.Items.Add(svcMessagingItems.TaskStatusLabels.Normal);
                this.comboBox_Priority.Items.Add(svcMessagingItems.TaskStatusLabels.Low);

            }
            catch (Exception ex)
            {
                this.m_LogWriter.LogError(DetailTaskView.MODULE_NAME, "FillPriorityComboBox", ex);
            }


        }
        #endregion

        #region << FillReminderTimeComboBox >>
        /// <summary>
        /// This Method is used to fill ComboBox for ReminderTime
        /// </summary>
        /// <accessModifier>Private</accessModifier>
        /// <returns>void</returns>
        /// <algorithm>
        ///     Step1. First clear all items from previous list.
        ///     Step2. Fill comboBox_ReminderTime with half-hour time slots.
        /// </algorithm>
        private void FillReminderTimeComboBox()
        {
            try
            {
                // Clearing first lets the method run again without duplicating entries.
                if (this.comboBox_ReminderTime.Items.Count > 0)
                {
                    this.comboBox_ReminderTime.Items.Clear();
                }

                // Declared outside the loops because both loops reuse it.
                int iHrs;
                // This builds 48 half-hour slots in display order. First come 12:00 PM to 11:30 PM,
                // then 12:00 AM and 12:30 AM, then 1:00 AM to 11:30 AM from the second loop.
                this.comboBox_ReminderTime.Items.Add("12:00 PM");
                this.comboBox_ReminderTime.Items.Add("12:30 PM");
                for (iHrs = 1; iHrs <= 12; iHrs++)
                {
                    // Hour 12 comes after 11:30 PM, which is midnight, so its suffix switches to
                    // AM. For example, iHrs 3 adds 3:00 PM and 3:30 PM, while iHrs 12 adds 12:00
                    // AM and 12:30 AM.
                    if (iHrs != 12)
                    {
                        this.comboBox_ReminderTime.Items.Add(iHrs + ":00 PM");
                        this.comboBox_ReminderTime.Items.Add(iHrs + ":30 PM");
                    }
                    else
                    {
                        this.comboBox_ReminderTime.Items.Add(iHrs + ":00 AM");
                        this.comboBox_ReminderTime.Items.Add(iHrs + ":30 AM");
                    }
                }

                // Hour 12 is left out here because the first loop has already added the 12 AM
                // slots.
                for (iHrs = 1; iHrs <= 11; iHrs++)
                {
                    // Adds 22 morning slots, from 1:00 AM to 11:30 AM, which brings the list to 48
                    // items.
                    this.comboBox_ReminderTime.Items.Add(iHrs + ":00 AM");
                    this.comboBox_ReminderTime.Items.Add(iHrs + ":30 AM");
                }

            }
            catch (Exception ex)
            {
                this.m_LogWriter.LogError(DetailTaskView.MODULE_NAME, "FillReminderTimeComboBox", ex);
            }


        }
        #endregion

        #region << GetTaskStatus >>
        /// <summary>
        /// This method is converts enum status & 
        /// gives its equivalent string representation
        /// </summary>
        /// <param name="p_enumStatus">Status type enum</param>
        /// <returns>return string representation of enum</returns>
        private string GetTaskStatus(Status p_enumStatus)
        {
            // Returns null for any Status value not listed, which leaves the status combo and text
            // box empty.
            string strStatus = null;
            try
            {
                // Each branch compares against a different enum member, so the order of the checks
                // does not change the result.
                if (p_enumStatus == Status.InProgress)
                    strStatus = svcMessagingItems.TaskStatusLabels.InProgress;
                else if (p_enumStatus == Status.Deferred)
                    strStatus = svcMessagingItems.TaskStatusLabels.Deferred;
                else if (p_enumStatus == Status.WaitingOnSomeone)
                    strStatus = svcMessagingItems.TaskStatusLabels.WaitingForSomeoneElse;
                else if (p_enumStatus == Status.NotStarted)
                    strStatus = svcMessagingItems.TaskStatusLabels.NotStarted;
                else if (p_enumStatus == Status.Completed)
                    strStatus = svcMessagingItems.TaskStatusLabels.Completed;
                else
                    strStatus = null;
            }
            catch (Exception ex)
            {
                // The try holds only comparisons, so this catch is reached only through an
                // exception from the label lookups.
                this.m_LogWriter.LogError(DetailTaskView.MODULE_NAME, "GetTaskStatus", ex);
            }

            return strStatus;
        }
        #endregion

        #region << GetPriority >>
        /// <summary>
        /// This method is converts given priority (integer)
        /// to equivalent string representations
        /// </summary>
        /// <param name="p_iPriority">integer representation of priority</param>
        /// <returns>return string representation of integer</returns>
        private string GetPriority(int p_iPriority)
        {
            string strPriority = null;
            try
            {
                // The integer is compared as text. "1" is high, "2" normal and "3" low; anything
                // else returns null.
                string strPriorityKey = p_iPriority.ToString();
                if (null != strPriorityKey)
                {
                    // For example, a priority of 2 becomes the key "2" and yields the
                    // normal-priority label.
                    switch (strPriorityKey)
                    {
                        case "1":
                            strPriority = svcMessagingItems.TaskStatusLabels.High;
                            break;
                        case "2":
                            strPriority = svcMessagingItems.TaskStatusLabels.Normal;
                            break;
                        case "3":
                            strPriority = svcMessagingItems.TaskStatusLabels.Low;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.m_LogWriter.LogError(DetailTaskView.MODULE_NAME, "GetPriority", ex);
            }

            // AssignValues never passes -1, because it handles that case itself before calling
            // this.
            return strPriority;
        }
        #endregion

        #region << ChangeLanguage >>
        /// <summary>
        /// This method is used to change display according to
        /// selected language
        /// </summary>
        /// <returns>void</returns>
        public void ChangeLanguage()
        {
            // Only the captions are translated. Status and priority item texts stay as filled at
            // construction.
            string strFunctionName = "ChangeLanguage";
            // The captions are read from ResourceFetcher each time this runs, so call it again
            // after the active language changes.
            try
            {
                //pnlSubject
                this.lblSubject.Text = ResourceFetcher.TaskHeaderKeys.TASK_HEADER_SUBJECT;
                //pnlStartDate
                this.lblStartDate.Text = ResourceFetcher.TaskHeaderKeys.TASK_HEADER_START_DATE;
                //pnlStatus
                this.lblStatus.Text = ResourceFetcher.TaskHeaderKeys.TASK_HEADER_STATUS;
                //pnlDueDate
                this.lblDueDate.Text = ResourceFetcher.TaskHeaderKeys.TASK_HEADER_DUE_DATE;
                //pnlPriority
                this.lblPriority.Text = ResourceFetcher.TaskHeaderKeys.TASK_HEADER_PRIORITY;
                //pnlPercentCompleted
                this.lblPercentComplete.Text = ResourceFetcher.TaskHeaderKeys.TASK_HEADER_PERCENT_COMPLETE;
                //Reminder
                this.checkBox_Reminder.Text = ResourceFetcher.TaskHeaderKeys.TASK_HEADER_REMINDER;
                //pnlOwner
                this.lblOwner.Text = ResourceFetcher.TaskHeaderKeys.TASK_HEADER_OWNER;
                //pnlRecurrence
                this.lblRecurrence.Text = ResourceFetcher.TaskHeaderKeys.TASK_HEADER_RECURRENCE;
                //pnlAttachment
                this.lblAttachment.Text = ResourceFetcher.TaskHeaderKeys.TASK_HEADER_ATTACHMENTS;
            }
            catch (Exception ex)
            {
                // If one caption fails, the captions after it keep their previous text.
                this.m_LogWriter.LogError(DetailTaskView.MODULE_NAME, strFunctionName, ex);
            }
        }
        #endregion

        #region << ClearValues >>
        /// <summary>
        /// This method is used to clear previously displayed values
        /// </summary>
        /// <returns>void</returns>
        /// <algorithm>
        ///     Step1. First check that this method is called from proper thread or not.
        ///     Step2. Clear all the control while performing appropriate operation
        ///     Step3. Clear all attachements
        /// </algorithm>
        public void ClearValues()
        {
            // Used as the log entry name in the catch block below.
            string strFunctionName = "ClearValues";
            // Control members must be touched on the thread that created them, so calls from other
            // threads are sent through Invoke, which blocks until the UI thread finishes.
            if (this.InvokeRequired)
            {
                // On the UI thread InvokeRequired is false, so the re-entered call takes the else
                // branch and does the clearing.
                this.Invoke(new ClearValuesHandler(ClearValues));
            }
            else
            {
                try
                {
                    // Each control is reset to an empty or default value so that AssignValues
                    // starts from a blank view.
                    this.textBox_Subject.Text = "";
                    // MinDate resets the picker. AssignValues then blanks its display with a
                    // single-space format when a date is missing.
                    this.dateTimePicker_StartDate.Value = dateTimePicker_StartDate.MinDate;
                    this.startDateTxtBox.Text = string.Empty;
                    this.comboBox_Status.Text = string.Empty;
                    this.status_TxtBox.Text = string.Empty;
                    this.dateTimePicker_DueDate.Value = dateTimePicker_DueDate.MinDate;
                    this.dueDateTxtBox.Text = string.Empty;
                    this.comboBox_Priority.Text = string.Empty;
                    this.priorityTxtBox.Text = string.Empty;
                    // Zero is inside the spinner's designer range, so this assignment cannot
                    // throw.
                    this.numericUpDown_PercentComplete.Value = 0;
                    this.percentCompTxtBox.Text = string.Empty;
                    this.checkBox_Reminder.Checked = false;
                    // Disables the reminder date and time controls to match the cleared check box.
                    EnableOrDisableReminder(false);
                    this.reminderTxtBox.Text = string.Empty;
                    this.reminder2TxtBox.Text = string.Empty;

                    // Only the selected text is cleared, so the filled list of reminder slots is
                    // kept.
                    this.comboBox_ReminderTime.SelectedText = "";
                    this.textBox_Owner.Text = string.Empty;
                    this.textBox_Recurrence.Text = "";
                    this.richTextBox_msg.Text = "";
                    // Both are reset so that neither a plain nor an RTF body from the last task
                    // remains.
                    this.richTextBox_msg.Rtf = "";

                    // Removes the attachment buttons of the previous task.
                    if (this.toolStrip_Attachments.Items.Count > 0)
                    {
                        // Items.Clear removes the strip's buttons. The presenter adds new ones in
                        // AssignValues.
                        this.toolStrip_Attachments.Items.Clear();
                    }
                }
                catch (Exception ex)
                {
                    this.m_LogWriter.LogError(DetailTaskView.MODULE_NAME, strFunctionName, ex);
                }
            }
        }
        #endregion
        #endregion
        #region << Dispose >>
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Child controls are disposed by the base class, and components holds any
            // designer-created components.
            if (disposing && (this.components != null))
            {
                // components holds designer-created components that are not child controls; it is
                // disposed only when disposing is true.
                this.components.Dispose();
            }
            // The base class disposes the child controls, including the picker, combo and strip
            // used above.
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailTaskView));
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.pnlSubject = new System.Windows.Forms.Panel();
            this.lblSubject = new System.Windows.Forms.Label();
            this.pnlPriorityComboBox = new System.Windows.Forms.Panel();
            this.priorityTxtBox = new System.Windows.Forms.TextBox();
            this.comboBox_Priority = new System.Windows.Forms.ComboBox();
            this.pnlSubjectTextBox = new System.Windows.Forms.Panel();
            this.textBox_Subject = new System.Windows.Forms.TextBox();
            this.pnlReminder = new System.Windows.Forms.Panel();
            this.checkBox_Reminder = new System.Windows.Forms.CheckBox();
            this.pnlReminderDate = new System.Windows.Forms.Panel();
            this.reminderTxtBox = new System.Windows.Forms.TextBox();
            this.dateTimePicker_ReminderDate = new System.Windows.Forms.DateTimePicker();
            this.pnlReminderTime = new System.Windows.Forms.Panel();
            this.reminder2TxtBox = new System.Windows.Forms.TextBox();
            this.comboBox_ReminderTime = new System.Windows.Forms.ComboBox();
            this.pictureBox_Reminder = new System.Windows.Forms.PictureBox();
            this.pnlOwner = new System.Windows.Forms.Panel();
            this.lblOwner = new System.Windows.Forms.Label();
            this.pnlOwnerValue = new System.Windows.Forms.Panel();
            this.textBox_Owner = new System.Windows.Forms.TextBox();
            this.pnlDueDate = new System.Windows.Forms.Panel();
            this.lblDueDate = new System.Windows.Forms.Label();
            this.pnlDueDateComboBox = new System.Windows.Forms.Panel();
            this.dueDateTxtBox = new System.Windows.Forms.TextBox();
            this.dateTimePicker_DueDate = new System.Windows.Forms.DateTimePicker();
            this.pnlPriority = new System.Windows.Forms.Panel();
            this.lblPriority = new System.Windows.Forms.Label();
            this.pnlPercentCompleted = new System.Windows.Forms.Panel();
            this.lblPercentComplete = new System.Windows.Forms.Label();
            this.pnlPercentCompleteNumberiUpDown = new System.Windows.Forms.Panel();
            this.percentCompTxtBox = new System.Windows.Forms.TextBox();
            this.numericUpDown_PercentComplete = new System.Windows.Forms.NumericUpDown();
            this.pnlStartDate = new System.Windows.Forms.Panel();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.pnlStartDateComboBox = new System.Windows.Forms.Panel();
            this.startDateTxtBox = new System.Windows.Forms.TextBox();
            this.dateTimePicker_StartDate = new System.Windows.Forms.DateTimePicker();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlStatusComboBox = new System.Windows.Forms.Panel();
            this.status_TxtBox = new System.Windows.Forms.TextBox();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.pnlSeperator1 = new System.Windows.Forms.Panel();
            this.lblSeperator1 = new System.Windows.Forms.Label();
            this.pnlSeperator2 = new System.Windows.Forms.Panel();
            this.lblSeperator2 = new System.Windows.Forms.Label();
            this.pnlRecurrenceString = new System.Windows.Forms.Panel();
            this.textBox_Recurrence = new System.Windows.Forms.TextBox();
            this.pnlRecurrence = new System.Windows.Forms.Panel();
            this.lblRecurrence = new System.Windows.Forms.Label();
            this.richTextBox_msg = new System.Windows.Forms.RichTextBox();
            this.pnlAttachment = new System.Windows.Forms.Panel();
            this.lblAttachment = new System.Windows.Forms.Label();
            this.pnlAttachmentNames = new System.Windows.Forms.Panel();
            this.flowLayoutPanel_Attachments = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_Attachments = new System.Windows.Forms.ToolStrip();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.pnlSubject.SuspendLayout();
            this.pnlPriorityComboBox.SuspendLayout();
            this.pnlSubjectTextBox.SuspendLayout();
            this.pnlReminder.SuspendLayout();
            this.pnlReminderDate.SuspendLayout();
            this.pnlReminderTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Reminder)).BeginInit();
            this.pnlOwner.SuspendLayout();
            this.pnlOwnerValue.SuspendLayout();
            this.pnlDueDate.SuspendLayout();
            this.pnlDueDateComboBox.SuspendLayout();
            this.pnlPriority.SuspendLayout();
            this.pnlPercentCompleted.SuspendLayout();
            this.pnlPercentCompleteNumberiUpDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PercentComplete)).BeginInit();
            this.pnlStartDate.SuspendLayout();
            this.pnlStartDateComboBox.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.pnlStatusComboBox.SuspendLayout();
            this.pnlSeperator1.SuspendLayout();
            this.pnlSeperator2.SuspendLayout();
            this.pnlRecurrenceString.SuspendLayout();
            this.pnlRecurrence.SuspendLayout();
            this.pnlAttachment.SuspendLayout();
            this.pnlAttachmentNames.SuspendLayout();
            this.flowLayoutPanel_Attachments.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel_Main.ColumnCount = 6;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Main.Controls.Add(this.pnlSubject, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlPriorityComboBox, 3, 3);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlSubjectTextBox, 1, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlReminder, 0, 5);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlReminderDate, 1, 5);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlReminderTime, 2, 5);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlOwner, 4, 5);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlOwnerValue, 5, 5);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlDueDate, 0, 3);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlDueDateComboBox, 1, 3);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlPriority, 2, 3);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlPercentCompleted, 4, 3);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlPercentCompleteNumberiUpDown, 5, 3);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlStartDate, 0, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlStartDateComboBox, 1, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlStatus, 2, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlStatusComboBox, 3, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlSeperator1, 0, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlSeperator2, 0, 4);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlRecurrenceString, 1, 6);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlRecurrence, 0, 6);
            this.tableLayoutPanel_Main.Controls.Add(this.richTextBox_msg, 0, 8);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlAttachment, 0, 7);
            this.tableLayoutPanel_Main.Controls.Add(this.pnlAttachmentNames, 1, 7);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 9;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(690, 487);
            this.tableLayoutPanel_Main.TabIndex = 0;
            // 
            // pnlSubject
            // 
            this.pnlSubject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlSubject.Controls.Add(this.lblSubject);
            this.pnlSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSubject.Location = new System.Drawing.Point(0, 0);
            this.pnlSubject.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSubject.Name = "pnlSubject";
            this.pnlSubject.Size = new System.Drawing.Size(70, 29);
            this.pnlSubject.TabIndex = 0;
            // 
            // lblSubject
            // 
            this.lblSubject.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new System.Drawing.Point(2, 4);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(49, 13);
            this.lblSubject.TabIndex = 0;
            this.lblSubject.Text = "Subject :";
            // 
            // pnlPriorityComboBox
            // 
            this.pnlPriorityComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlPriorityComboBox.Controls.Add(this.priorityTxtBox);
            this.pnlPriorityComboBox.Controls.Add(this.comboBox_Priority);
            this.pnlPriorityComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPriorityComboBox.Location = new System.Drawing.Point(375, 81);
            this.pnlPriorityComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPriorityComboBox.Name = "pnlPriorityComboBox";
            this.pnlPriorityComboBox.Size = new System.Drawing.Size(122, 25);
            this.pnlPriorityComboBox.TabIndex = 10;
            // 
            // priorityTxtBox
            // 
            this.priorityTxtBox.BackColor = System.Drawing.Color.White;
            this.priorityTxtBox.Location = new System.Drawing.Point(5, 3);
            this.priorityTxtBox.Name = "priorityTxtBox";
            this.priorityTxtBox.ReadOnly = true;
            this.priorityTxtBox.Size = new System.Drawing.Size(91, 20);
            this.priorityTxtBox.TabIndex = 3;
            // 
            // comboBox_Priority
            // 
            this.comboBox_Priority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Priority.FormattingEnabled = true;
            this.comboBox_Priority.Location = new System.Drawing.Point(5, 2);
            this.comboBox_Priority.Name = "comboBox_Priority";
            this.comboBox_Priority.Size = new System.Drawing.Size(112, 21);
            this.comboBox_Priority.TabIndex = 0;
            // 
            // pnlSubjectTextBox
            // 
            this.pnlSubjectTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel_Main.SetColumnSpan(this.pnlSubjectTextBox, 5);
            this.pnlSubjectTextBox.Controls.Add(this.textBox_Subject);
            this.pnlSubjectTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSubjectTextBox.Location = new System.Drawing.Point(70, 0);
            this.pnlSubjectTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSubjectTextBox.Name = "pnlSubjectTextBox";
            this.pnlSubjectTextBox.Size = new System.Drawing.Size(620, 29);
            this.pnlSubjectTextBox.TabIndex = 15;
            // 
            // textBox_Subject
            // 
            this.textBox_Subject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Subject.BackColor = System.Drawing.Color.White;
            this.textBox_Subject.Location = new System.Drawing.Point(4, 4);
            this.textBox_Subject.Name = "textBox_Subject";
            this.textBox_Subject.ReadOnly = true;
            this.textBox_Subject.Size = new System.Drawing.Size(613, 20);
            this.textBox_Subject.TabIndex = 0;
            // 
            // pnlReminder
            // 
            this.pnlReminder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlReminder.Controls.Add(this.checkBox_Reminder);
            this.pnlReminder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReminder.Location = new System.Drawing.Point(0, 126);
            this.pnlReminder.Margin = new System.Windows.Forms.Padding(0);
            this.pnlReminder.Name = "pnlReminder";
            this.pnlReminder.Size = new System.Drawing.Size(70, 32);
            this.pnlReminder.TabIndex = 16;
            // 
            // checkBox_Reminder
            // 
            this.checkBox_Reminder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBox_Reminder.AutoSize = true;
            this.checkBox_Reminder.Location = new System.Drawing.Point(4, 6);
            this.checkBox_Reminder.Name = "checkBox_Reminder";
            this.checkBox_Reminder.Size = new System.Drawing.Size(71, 17);
            this.checkBox_Reminder.TabIndex = 0;
            this.checkBox_Reminder.Text = "Reminder";
            this.checkBox_Reminder.UseVisualStyleBackColor = true;
            // 
            // pnlReminderDate
            // 
            this.pnlReminderDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlReminderDate.Controls.Add(this.reminderTxtBox);
            this.pnlReminderDate.Controls.Add(this.dateTimePicker_ReminderDate);
            this.pnlReminderDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReminderDate.Location = new System.Drawing.Point(70, 126);
            this.pnlReminderDate.Margin = new System.Windows.Forms.Padding(0);
            this.pnlReminderDate.Name = "pnlReminderDate";
            this.pnlReminderDate.Size = new System.Drawing.Size(245, 32);
            this.pnlReminderDate.TabIndex = 17;
            // 
            // reminderTxtBox
            // 
            this.reminderTxtBox.BackColor = System.Drawing.Color.White;
            this.reminderTxtBox.Location = new System.Drawing.Point(4, 6);
            this.reminderTxtBox.Name = "reminderTxtBox";
            this.reminderTxtBox.ReadOnly = true;
            this.reminderTxtBox.Size = new System.Drawing.Size(203, 20);
            this.reminderTxtBox.TabIndex = 3;
            // 
            // dateTimePicker_ReminderDate
            // 
            this.dateTimePicker_ReminderDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_ReminderDate.CustomFormat = "ddd M\'/\'d\'/\'yyyy";
            this.dateTimePicker_ReminderDate.Enabled = false;
            this.dateTimePicker_ReminderDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_ReminderDate.Location = new System.Drawing.Point(4, 6);
            this.dateTimePicker_ReminderDate.Name = "dateTimePicker_ReminderDate";
            this.dateTimePicker_ReminderDate.Size = new System.Drawing.Size(235, 20);
            this.dateTimePicker_ReminderDate.TabIndex = 0;
            // 
            // pnlReminderTime
            // 
            this.pnlReminderTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel_Main.SetColumnSpan(this.pnlReminderTime, 2);
            this.pnlReminderTime.Controls.Add(this.reminder2TxtBox);
            this.pnlReminderTime.Controls.Add(this.comboBox_ReminderTime);
            this.pnlReminderTime.Controls.Add(this.pictureBox_Reminder);
            this.pnlReminderTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReminderTime.Location = new System.Drawing.Point(315, 126);
            this.pnlReminderTime.Margin = new System.Windows.Forms.Padding(0);
            this.pnlReminderTime.Name = "pnlReminderTime";
            this.pnlReminderTime.Size = new System.Drawing.Size(182, 32);
            this.pnlReminderTime.TabIndex = 18;
            // 
            // reminder2TxtBox
            // 
            this.reminder2TxtBox.BackColor = System.Drawing.Color.White;
            this.reminder2TxtBox.Location = new System.Drawing.Point(11, 7);
            this.reminder2TxtBox.Name = "reminder2TxtBox";
            this.reminder2TxtBox.ReadOnly = true;
            this.reminder2TxtBox.Size = new System.Drawing.Size(145, 20);
            this.reminder2TxtBox.TabIndex = 4;
            // 
            // comboBox_ReminderTime
            // 
            this.comboBox_ReminderTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_ReminderTime.BackColor = System.Drawing.Color.White;
            this.comboBox_ReminderTime.Enabled = false;
            this.comboBox_ReminderTime.FormattingEnabled = true;
            this.comboBox_ReminderTime.Location = new System.Drawing.Point(11, 6);
            this.comboBox_ReminderTime.Name = "comboBox_ReminderTime";
            this.comboBox_ReminderTime.Size = new System.Drawing.Size(166, 21);
            this.comboBox_ReminderTime.TabIndex = 1;
            // 
            // pictureBox_Reminder
            // 
            this.pictureBox_Reminder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_Reminder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_Reminder.BackgroundImage")));
            this.pictureBox_Reminder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_Reminder.Location = new System.Drawing.Point(156, 6);
            this.pictureBox_Reminder.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_Reminder.Name = "pictureBox_Reminder";
            this.pictureBox_Reminder.Size = new System.Drawing.Size(23, 20);
            this.pictureBox_Reminder.TabIndex = 0;
            this.pictureBox_Reminder.TabStop = false;
            this.pictureBox_Reminder.Visible = false;
            // 
            // pnlOwner
            // 
            this.pnlOwner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlOwner.Controls.Add(this.lblOwner);
            this.pnlOwner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOwner.Location = new System.Drawing.Point(497, 126);
            this.pnlOwner.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOwner.Name = "pnlOwner";
            this.pnlOwner.Size = new System.Drawing.Size(70, 32);
            this.pnlOwner.TabIndex = 19;
            // 
            // lblOwner
            // 
            this.lblOwner.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOwner.AutoSize = true;
            this.lblOwner.Location = new System.Drawing.Point(23, 6);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new System.Drawing.Size(44, 13);
            this.lblOwner.TabIndex = 0;
            this.lblOwner.Text = "Owner :";
            // 
            // pnlOwnerValue
            // 
            this.pnlOwnerValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlOwnerValue.Controls.Add(this.textBox_Owner);
            this.pnlOwnerValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOwnerValue.Location = new System.Drawing.Point(567, 126);
            this.pnlOwnerValue.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOwnerValue.Name = "pnlOwnerValue";
            this.pnlOwnerValue.Size = new System.Drawing.Size(123, 32);
            this.pnlOwnerValue.TabIndex = 20;
            // 
            // textBox_Owner
            // 
            this.textBox_Owner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Owner.BackColor = System.Drawing.Color.White;
            this.textBox_Owner.Location = new System.Drawing.Point(3, 6);
            this.textBox_Owner.Name = "textBox_Owner";
            this.textBox_Owner.ReadOnly = true;
            this.textBox_Owner.Size = new System.Drawing.Size(117, 20);
            this.textBox_Owner.TabIndex = 0;
            // 
            // pnlDueDate
            // 
            this.pnlDueDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlDueDate.Controls.Add(this.lblDueDate);
            this.pnlDueDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDueDate.Location = new System.Drawing.Point(0, 81);
            this.pnlDueDate.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDueDate.Name = "pnlDueDate";
            this.pnlDueDate.Size = new System.Drawing.Size(70, 25);
            this.pnlDueDate.TabIndex = 5;
            // 
            // lblDueDate
            // 
            this.lblDueDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.Location = new System.Drawing.Point(3, 2);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new System.Drawing.Size(57, 13);
            this.lblDueDate.TabIndex = 2;
            this.lblDueDate.Text = "Due date :";
            // 
            // pnlDueDateComboBox
            // 
            this.pnlDueDateComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlDueDateComboBox.Controls.Add(this.dueDateTxtBox);
            this.pnlDueDateComboBox.Controls.Add(this.dateTimePicker_DueDate);
            this.pnlDueDateComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDueDateComboBox.Location = new System.Drawing.Point(70, 81);
            this.pnlDueDateComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDueDateComboBox.Name = "pnlDueDateComboBox";
            this.pnlDueDateComboBox.Size = new System.Drawing.Size(245, 25);
            this.pnlDueDateComboBox.TabIndex = 7;
            // 
            // dueDateTxtBox
            // 
            this.dueDateTxtBox.BackColor = System.Drawing.Color.White;
            this.dueDateTxtBox.Location = new System.Drawing.Point(4, 1);
            this.dueDateTxtBox.Name = "dueDateTxtBox";
            this.dueDateTxtBox.ReadOnly = true;
            this.dueDateTxtBox.Size = new System.Drawing.Size(203, 20);
            this.dueDateTxtBox.TabIndex = 2;
            // 
            // dateTimePicker_DueDate
            // 
            this.dateTimePicker_DueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_DueDate.CustomFormat = "ddd M\'/\'d\'/\'yyyy";
            this.dateTimePicker_DueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_DueDate.Location = new System.Drawing.Point(4, 2);
            this.dateTimePicker_DueDate.Name = "dateTimePicker_DueDate";
            this.dateTimePicker_DueDate.Size = new System.Drawing.Size(235, 20);
            this.dateTimePicker_DueDate.TabIndex = 0;
            // 
            // pnlPriority
            // 
            this.pnlPriority.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlPriority.Controls.Add(this.lblPriority);
            this.pnlPriority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPriority.Location = new System.Drawing.Point(315, 81);
            this.pnlPriority.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPriority.Name = "pnlPriority";
            this.pnlPriority.Size = new System.Drawing.Size(60, 25);
            this.pnlPriority.TabIndex = 9;
            // 
            // lblPriority
            // 
            this.lblPriority.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPriority.AutoSize = true;
            this.lblPriority.Location = new System.Drawing.Point(4, 2);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new System.Drawing.Size(44, 13);
            this.lblPriority.TabIndex = 8;
            this.lblPriority.Text = "Priority :";
            // 
            // pnlPercentCompleted
            // 
            this.pnlPercentCompleted.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlPercentCompleted.Controls.Add(this.lblPercentComplete);
            this.pnlPercentCompleted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPercentCompleted.Location = new System.Drawing.Point(497, 81);
            this.pnlPercentCompleted.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPercentCompleted.Name = "pnlPercentCompleted";
            this.pnlPercentCompleted.Size = new System.Drawing.Size(70, 25);
            this.pnlPercentCompleted.TabIndex = 11;
            // 
            // lblPercentComplete
            // 
            this.lblPercentComplete.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPercentComplete.AutoSize = true;
            this.lblPercentComplete.Location = new System.Drawing.Point(2, 2);
            this.lblPercentComplete.Name = "lblPercentComplete";
            this.lblPercentComplete.Size = new System.Drawing.Size(68, 13);
            this.lblPercentComplete.TabIndex = 0;
            this.lblPercentComplete.Text = "% Complete :";
            // 
            // pnlPercentCompleteNumberiUpDown
            // 
            this.pnlPercentCompleteNumberiUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlPercentCompleteNumberiUpDown.Controls.Add(this.percentCompTxtBox);
            this.pnlPercentCompleteNumberiUpDown.Controls.Add(this.numericUpDown_PercentComplete);
            this.pnlPercentCompleteNumberiUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPercentCompleteNumberiUpDown.Location = new System.Drawing.Point(567, 81);
            this.pnlPercentCompleteNumberiUpDown.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPercentCompleteNumberiUpDown.Name = "pnlPercentCompleteNumberiUpDown";
            this.pnlPercentCompleteNumberiUpDown.Size = new System.Drawing.Size(123, 25);
            this.pnlPercentCompleteNumberiUpDown.TabIndex = 12;
            // 
            // percentCompTxtBox
            // 
            this.percentCompTxtBox.BackColor = System.Drawing.Color.White;
            this.percentCompTxtBox.Location = new System.Drawing.Point(3, 2);
            this.percentCompTxtBox.Name = "percentCompTxtBox";
            this.percentCompTxtBox.ReadOnly = true;
            this.percentCompTxtBox.Size = new System.Drawing.Size(30, 20);
            this.percentCompTxtBox.TabIndex = 4;
            // 
            // numericUpDown_PercentComplete
            // 
            this.numericUpDown_PercentComplete.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown_PercentComplete.Location = new System.Drawing.Point(3, 2);
            this.numericUpDown_PercentComplete.Name = "numericUpDown_PercentComplete";
            this.numericUpDown_PercentComplete.Size = new System.Drawing.Size(47, 20);
            this.numericUpDown_PercentComplete.TabIndex = 0;
            // 
            // pnlStartDate
            // 
            this.pnlStartDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlStartDate.Controls.Add(this.lblStartDate);
            this.pnlStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStartDate.Location = new System.Drawing.Point(0, 48);
            this.pnlStartDate.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStartDate.Name = "pnlStartDate";
            this.pnlStartDate.Size = new System.Drawing.Size(70, 33);
            this.pnlStartDate.TabIndex = 1;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new System.Drawing.Point(3, 6);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(59, 13);
            this.lblStartDate.TabIndex = 1;
            this.lblStartDate.Text = "Start date :";
            // 
            // pnlStartDateComboBox
            // 
            this.pnlStartDateComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlStartDateComboBox.Controls.Add(this.startDateTxtBox);
            this.pnlStartDateComboBox.Controls.Add(this.dateTimePicker_StartDate);
            this.pnlStartDateComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStartDateComboBox.Location = new System.Drawing.Point(70, 48);
            this.pnlStartDateComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStartDateComboBox.Name = "pnlStartDateComboBox";
            this.pnlStartDateComboBox.Size = new System.Drawing.Size(245, 33);
            this.pnlStartDateComboBox.TabIndex = 3;
            // 
            // startDateTxtBox
            // 
            this.startDateTxtBox.BackColor = System.Drawing.Color.White;
            this.startDateTxtBox.Location = new System.Drawing.Point(4, 6);
            this.startDateTxtBox.Name = "startDateTxtBox";
            this.startDateTxtBox.ReadOnly = true;
            this.startDateTxtBox.Size = new System.Drawing.Size(203, 20);
            this.startDateTxtBox.TabIndex = 1;
            // 
            // dateTimePicker_StartDate
            // 
            this.dateTimePicker_StartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_StartDate.CustomFormat = "ddd M\'/\'d\'/\'yyyy";
            this.dateTimePicker_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_StartDate.Location = new System.Drawing.Point(4, 6);
            this.dateTimePicker_StartDate.Name = "dateTimePicker_StartDate";
            this.dateTimePicker_StartDate.Size = new System.Drawing.Size(235, 20);
            this.dateTimePicker_StartDate.TabIndex = 0;
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlStatus.Controls.Add(this.lblStatus);
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStatus.Location = new System.Drawing.Point(315, 48);
            this.pnlStatus.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(60, 33);
            this.pnlStatus.TabIndex = 4;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(4, 6);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(43, 13);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "Status :";
            // 
            // pnlStatusComboBox
            // 
            this.pnlStatusComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel_Main.SetColumnSpan(this.pnlStatusComboBox, 3);
            this.pnlStatusComboBox.Controls.Add(this.status_TxtBox);
            this.pnlStatusComboBox.Controls.Add(this.comboBox_Status);
            this.pnlStatusComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStatusComboBox.Location = new System.Drawing.Point(375, 48);
            this.pnlStatusComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStatusComboBox.Name = "pnlStatusComboBox";
            this.pnlStatusComboBox.Size = new System.Drawing.Size(315, 33);
            this.pnlStatusComboBox.TabIndex = 14;
            // 
            // status_TxtBox
            // 
            this.status_TxtBox.BackColor = System.Drawing.Color.White;
            this.status_TxtBox.Location = new System.Drawing.Point(5, 6);
            this.status_TxtBox.Name = "status_TxtBox";
            this.status_TxtBox.ReadOnly = true;
            this.status_TxtBox.Size = new System.Drawing.Size(286, 20);
            this.status_TxtBox.TabIndex = 2;
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Location = new System.Drawing.Point(5, 6);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(307, 21);
            this.comboBox_Status.TabIndex = 0;
            // 
            // pnlSeperator1
            // 
            this.pnlSeperator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel_Main.SetColumnSpan(this.pnlSeperator1, 6);
            this.pnlSeperator1.Controls.Add(this.lblSeperator1);
            this.pnlSeperator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSeperator1.Location = new System.Drawing.Point(0, 29);
            this.pnlSeperator1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSeperator1.Name = "pnlSeperator1";
            this.pnlSeperator1.Size = new System.Drawing.Size(690, 19);
            this.pnlSeperator1.TabIndex = 22;
            // 
            // lblSeperator1
            // 
            this.lblSeperator1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSeperator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(141)))), ((int)(((byte)(197)))));
            this.lblSeperator1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSeperator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(141)))), ((int)(((byte)(197)))));
            this.lblSeperator1.Location = new System.Drawing.Point(6, 9);
            this.lblSeperator1.Name = "lblSeperator1";
            this.lblSeperator1.Size = new System.Drawing.Size(35, 2);
            this.lblSeperator1.TabIndex = 1;
            this.lblSeperator1.Text = "label1";
            // 
            // pnlSeperator2
            // 
            this.pnlSeperator2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel_Main.SetColumnSpan(this.pnlSeperator2, 6);
            this.pnlSeperator2.Controls.Add(this.lblSeperator2);
            this.pnlSeperator2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSeperator2.Location = new System.Drawing.Point(0, 106);
            this.pnlSeperator2.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSeperator2.Name = "pnlSeperator2";
            this.pnlSeperator2.Size = new System.Drawing.Size(690, 20);
            this.pnlSeperator2.TabIndex = 23;
            // 
            // lblSeperator2
            // 
            this.lblSeperator2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSeperator2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(141)))), ((int)(((byte)(197)))));
            this.lblSeperator2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSeperator2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(141)))), ((int)(((byte)(197)))));
            this.lblSeperator2.Location = new System.Drawing.Point(6, 9);
            this.lblSeperator2.Name = "lblSeperator2";
            this.lblSeperator2.Size = new System.Drawing.Size(35, 2);
            this.lblSeperator2.TabIndex = 0;
            this.lblSeperator2.Text = "label1";
            // 
            // pnlRecurrenceString
            // 
            this.tableLayoutPanel_Main.SetColumnSpan(this.pnlRecurrenceString, 5);
            this.pnlRecurrenceString.Controls.Add(this.textBox_Recurrence);
            this.pnlRecurrenceString.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRecurrenceString.Location = new System.Drawing.Point(70, 158);
            this.pnlRecurrenceString.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRecurrenceString.Name = "pnlRecurrenceString";
            this.pnlRecurrenceString.Size = new System.Drawing.Size(620, 29);
            this.pnlRecurrenceString.TabIndex = 24;
            // 
            // textBox_Recurrence
            // 
            this.textBox_Recurrence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Recurrence.BackColor = System.Drawing.Color.White;
            this.textBox_Recurrence.Location = new System.Drawing.Point(4, 4);
            this.textBox_Recurrence.Name = "textBox_Recurrence";
            this.textBox_Recurrence.ReadOnly = true;
            this.textBox_Recurrence.Size = new System.Drawing.Size(613, 20);
            this.textBox_Recurrence.TabIndex = 0;
            // 
            // pnlRecurrence
            // 
            this.pnlRecurrence.Controls.Add(this.lblRecurrence);
            this.pnlRecurrence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRecurrence.Location = new System.Drawing.Point(0, 158);
            this.pnlRecurrence.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRecurrence.Name = "pnlRecurrence";
            this.pnlRecurrence.Size = new System.Drawing.Size(70, 29);
            this.pnlRecurrence.TabIndex = 25;
            // 
            // lblRecurrence
            // 
            this.lblRecurrence.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRecurrence.AutoSize = true;
            this.lblRecurrence.Location = new System.Drawing.Point(2, 4);
            this.lblRecurrence.Name = "lblRecurrence";
            this.lblRecurrence.Size = new System.Drawing.Size(69, 13);
            this.lblRecurrence.TabIndex = 0;
            this.lblRecurrence.Text = "Recurrence :";
            // 
            // richTextBox_msg
            // 
            this.richTextBox_msg.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_Main.SetColumnSpan(this.richTextBox_msg, 6);
            this.richTextBox_msg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_msg.Location = new System.Drawing.Point(0, 209);
            this.richTextBox_msg.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_msg.Name = "richTextBox_msg";
            this.richTextBox_msg.ReadOnly = true;
            this.richTextBox_msg.Size = new System.Drawing.Size(690, 278);
            this.richTextBox_msg.TabIndex = 21;
            this.richTextBox_msg.Text = "";
            // 
            // pnlAttachment
            // 
            this.pnlAttachment.Controls.Add(this.lblAttachment);
            this.pnlAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAttachment.Location = new System.Drawing.Point(0, 187);
            this.pnlAttachment.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAttachment.Name = "pnlAttachment";
            this.pnlAttachment.Size = new System.Drawing.Size(70, 22);
            this.pnlAttachment.TabIndex = 26;
            // 
            // lblAttachment
            // 
            this.lblAttachment.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAttachment.AutoSize = true;
            this.lblAttachment.Location = new System.Drawing.Point(1, 0);
            this.lblAttachment.Name = "lblAttachment";
            this.lblAttachment.Size = new System.Drawing.Size(72, 13);
            this.lblAttachment.TabIndex = 0;
            this.lblAttachment.Text = "Attachments :";
            // 
            // pnlAttachmentNames
            // 
            this.tableLayoutPanel_Main.SetColumnSpan(this.pnlAttachmentNames, 5);
            this.pnlAttachmentNames.Controls.Add(this.flowLayoutPanel_Attachments);
            this.pnlAttachmentNames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAttachmentNames.Location = new System.Drawing.Point(70, 187);
            this.pnlAttachmentNames.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAttachmentNames.Name = "pnlAttachmentNames";
            this.pnlAttachmentNames.Size = new System.Drawing.Size(620, 22);
            this.pnlAttachmentNames.TabIndex = 27;
            // 
            // flowLayoutPanel_Attachments
            // 
            this.flowLayoutPanel_Attachments.Controls.Add(this.toolStrip_Attachments);
            this.flowLayoutPanel_Attachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_Attachments.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_Attachments.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_Attachments.Name = "flowLayoutPanel_Attachments";
            this.flowLayoutPanel_Attachments.Size = new System.Drawing.Size(620, 22);
            this.flowLayoutPanel_Attachments.TabIndex = 0;
            // 
            // toolStrip_Attachments
            // 
            this.toolStrip_Attachments.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_Attachments.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip_Attachments.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_Attachments.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_Attachments.Name = "toolStrip_Attachments";
            this.toolStrip_Attachments.Size = new System.Drawing.Size(1, 0);
            this.toolStrip_Attachments.TabIndex = 0;
            this.toolStrip_Attachments.Text = "toolStrip1";
            // 
            // DetailTaskView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Name = "DetailTaskView";
            this.Size = new System.Drawing.Size(690, 487);
            this.Load += new System.EventHandler(this.TaskViewUserControl_Load);
            this.Resize += new System.EventHandler(this.TaskViewUserControl_Resize);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.pnlSubject.ResumeLayout(false);
            this.pnlSubject.PerformLayout();
            this.pnlPriorityComboBox.ResumeLayout(false);
            this.pnlPriorityComboBox.PerformLayout();
            this.pnlSubjectTextBox.ResumeLayout(false);
            this.pnlSubjectTextBox.PerformLayout();
            this.pnlReminder.ResumeLayout(false);
            this.pnlReminder.PerformLayout();
            this.pnlReminderDate.ResumeLayout(false);
            this.pnlReminderDate.PerformLayout();
            this.pnlReminderTime.ResumeLayout(false);
            this.pnlReminderTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Reminder)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            this.pnlOwner.PerformLayout();
            this.pnlOwnerValue.ResumeLayout(false);
            this.pnlOwnerValue.PerformLayout();
            this.pnlDueDate.ResumeLayout(false);
            this.pnlDueDate.PerformLayout();
            this.pnlDueDateComboBox.ResumeLayout(false);
            this.pnlDueDateComboBox.PerformLayout();
            this.pnlPriority.ResumeLayout(false);
            this.pnlPriority.PerformLayout();
            this.pnlPercentCompleted.ResumeLayout(false);
            this.pnlPercentCompleted.PerformLayout();
            this.pnlPercentCompleteNumberiUpDown.ResumeLayout(false);
            this.pnlPercentCompleteNumberiUpDown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PercentComplete)).EndInit();
            this.pnlStartDate.ResumeLayout(false);
            this.pnlStartDate.PerformLayout();
            this.pnlStartDateComboBox.ResumeLayout(false);
            this.pnlStartDateComboBox.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.pnlStatusComboBox.ResumeLayout(false);
            this.pnlStatusComboBox.PerformLayout();
            this.pnlSeperator1.ResumeLayout(false);
            this.pnlSeperator2.ResumeLayout(false);
            this.pnlRecurrenceString.ResumeLayout(false);
            this.pnlRecurrenceString.PerformLayout();
            this.pnlRecurrence.ResumeLayout(false);
            this.pnlRecurrence.PerformLayout();
            this.pnlAttachment.ResumeLayout(false);
            this.pnlAttachment.PerformLayout();
            this.pnlAttachmentNames.ResumeLayout(false);
            this.flowLayoutPanel_Attachments.ResumeLayout(false);
            this.flowLayoutPanel_Attachments.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region << Private declarations >>
        /// <summary>
        /// Container disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Six columns and nine rows. The last row is sized at 100 percent, so it takes all the
        /// height left after the fixed-height rows.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.Panel pnlStartDate;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.ComboBox comboBox_Priority;
        private System.Windows.Forms.Panel pnlSeperator1;
        private System.Windows.Forms.Label lblSeperator1;
        private System.Windows.Forms.Panel pnlPercentCompleted;
        private System.Windows.Forms.Label lblPercentComplete;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private System.Windows.Forms.Panel pnlPercentCompleteNumberiUpDown;
        private System.Windows.Forms.CheckBox checkBox_Reminder;
        private System.Windows.Forms.Panel pnlReminderDate;
        /// <summary>
        /// Starts disabled in the designer and is enabled only while a reminder is set.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_ReminderDate;
        /// <summary>
        /// Holds the 48 half-hour slots. AssignValues writes the task's reminder time text into it
        /// directly.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_ReminderTime;
        private System.Windows.Forms.Panel pnlReminderTime;
        /// <summary>
        /// Hidden in the designer, and no method here shows it.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_Reminder;
        private System.Windows.Forms.Panel pnlSubject;
        private System.Windows.Forms.Label lblSubject;
        /// <summary>
        /// Read-only body area spanning all six columns of the last row. It is filled from either
        /// the task's Body or its RTFBody.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBox_msg;
        private System.Windows.Forms.Panel pnlPriority;
        private System.Windows.Forms.Label lblPriority;
        private System.Windows.Forms.Panel pnlPriorityComboBox;
        private System.Windows.Forms.Panel pnlDueDate;
        private System.Windows.Forms.Label lblDueDate;
        private System.Windows.Forms.Panel pnlDueDateComboBox;
        private System.Windows.Forms.DateTimePicker dateTimePicker_DueDate;
        private System.Windows.Forms.Panel pnlSubjectTextBox;
        private System.Windows.Forms.TextBox textBox_Subject;
        /// <summary>
        /// The designer sets no Minimum or Maximum, so AssignValues can only assign values from 0
        /// to 100.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_PercentComplete;
        private System.Windows.Forms.Panel pnlReminder;
        private System.Windows.Forms.Panel pnlOwner;
        private System.Windows.Forms.Label lblOwner;
        private System.Windows.Forms.Panel pnlOwnerValue;
        private System.Windows.Forms.TextBox textBox_Owner;
        private System.Windows.Forms.DateTimePicker dateTimePicker_StartDate;
        private System.Windows.Forms.Panel pnlStartDateComboBox;
        private System.Windows.Forms.Panel pnlRecurrence;
        private System.Windows.Forms.Label lblRecurrence;
        private System.Windows.Forms.Panel pnlRecurrenceString;
        private System.Windows.Forms.TextBox textBox_Recurrence;
        private System.Windows.Forms.Panel pnlAttachment;
        private System.Windows.Forms.Label lblAttachment;
        private System.Windows.Forms.Panel pnlAttachmentNames;
        /// <summary>
        /// Its width is the reference both separator labels are sized from in Load and Resize.
        /// </summary>
        private System.Windows.Forms.Panel pnlSeperator2;
        private System.Windows.Forms.Label lblSeperator2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Attachments;
        /// <summary>
        /// Sits inside flowLayoutPanel_Attachments with a flow layout. ClearValues empties it and
        /// the presenter fills it.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip_Attachments;
        private System.Windows.Forms.Panel pnlStatusComboBox;
        /// <summary>
        /// Read-only overlay that shows comboBox_Status's text. Resize keeps it 20 pixels narrower
        /// than the combo.
        /// </summary>
        private System.Windows.Forms.TextBox status_TxtBox;
        private System.Windows.Forms.TextBox startDateTxtBox;
        private System.Windows.Forms.TextBox reminderTxtBox;
        /// <summary>
        /// Overlay for the reminder-time combo. AssignValues sets this box first and then copies
        /// its text into the combo.
        /// </summary>
        private System.Windows.Forms.TextBox reminder2TxtBox;
        private System.Windows.Forms.TextBox dueDateTxtBox;
        private System.Windows.Forms.TextBox priorityTxtBox;
        /// <summary>
        /// Overlay that shows the spinner's value as text. ClearValues leaves it empty rather than
        /// showing 0.
        /// </summary>
        private System.Windows.Forms.TextBox percentCompTxtBox;
        #endregion
    }
    #endregion 
    #endregion
}
