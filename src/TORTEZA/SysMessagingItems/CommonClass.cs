using System;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// This class encapsulates the folder exposed by the system.
    /// </summary>
    [Serializable()]
    public class Folder
    {
        public string m_strMailboxName;
        public string m_strFolderName;
        public string m_parentFolderID;
        public string m_folderPath;
        public FolderID m_objFolderID;
        public FolderType m_FolderType;

        /// <summary>
        /// Parameterless constructor. This is the default constructor.
        /// </summary>
        public Folder()
        {
            // Names start empty rather than null. The folder id, path and type are left at their
            // defaults.
            m_strMailboxName = string.Empty;
            m_strFolderName = string.Empty;
            m_parentFolderID = string.Empty;
        }

        /// <summary>
        /// This constructor instantiates a mail folder instance from p_objFolderID p_strMailboxName,
        /// p_parentFolderID and p_strFolderName
        /// </summary>
        /// <param name="p_objFolderID">FolderID object</param>
        /// <param name="p_strMailboxName">Mailbox name</param>
        /// <param name="p_parentFolderID">Parent folder ID</param>
        /// <param name="p_strFolderName">Folder name</param>
        public Folder(FolderID p_objFolderID,
            string p_strMailboxName,
            string p_parentFolderID,
            string p_strFolderName)
        {
            // The folder id object is stored as given, so the caller and this folder share it.
            m_objFolderID = p_objFolderID;
            m_strMailboxName = p_strMailboxName;
            m_parentFolderID = p_parentFolderID;
            m_strFolderName = p_strFolderName;
        }
    }

    /// <summary>
    /// Recurrence,Daily,Weekly,Monthly,Yearly and Custom class's are replication of 
    /// outlook Calendar Recurrence pattren 
    /// </summary>
    public class Recurrence : IDisposable
    {
        private bool m_StartFromEnd;
        private int m_Duration;
        private string m_RepeatDates;
        private string m_RecurreneType;
        /// <summary>
        /// This field is public and is the same value the RecurrencePattern property exposes.
        /// </summary>
        public RecType m_RecurrencePattern;
        private MoveRecurrence m_MoveRecurrence;
        private DateTime m_RecurrenceStartDate;
        private DateTime m_RecurrenceEndDate;
        private Daily m_DailyRecurrence;
        private Weekly m_WeeklyRecurrence;
        private Monthly m_MonthlyRecurrence;
        private Yearly m_YearlyRecurrence;
        private Custom m_CustomRecurrence;

        /// <summary>
        /// Get or Set MeetingDuration
        /// </summary>
        public int Duration
        {
            get { return m_Duration; }
            set { m_Duration = value; }
        }

        /// <summary>
        /// Get or Set Daily Recurrence
        /// </summary>
        public Daily DailyRecurrence
        {
            get { return m_DailyRecurrence; }
            set { m_DailyRecurrence = value; }
        }

        /// <summary>
        /// Get or Set Weekly Recurrence
        /// </summary>
        public Weekly WeeklyRecurrence
        {
            get { return m_WeeklyRecurrence; }
            set { m_WeeklyRecurrence = value; }
        }

        /// <summary>
        /// Get or Set Monthly Recurrence
        /// </summary>
        public Monthly MonthlyRecurrence
        {
            get { return m_MonthlyRecurrence; }
            set { m_MonthlyRecurrence = value; }
        }

        /// <summary>
        /// Get or Set Yearly Recurrence
        /// </summary>
        public Yearly YearlyRecurrence
        {
            get { return m_YearlyRecurrence; }
            set { m_YearlyRecurrence = value; }
        }

        /// <summary>
        /// Get or Set Custom Recurrence
        /// </summary>
        public Custom CustomRecurrence
        {
            get { return m_CustomRecurrence; }
            set { m_CustomRecurrence = value; }
        }

        /// <summary>
        /// Get or Set Repeat Dates
        /// </summary>
        public string RepeatDates
        {
            get { return m_RepeatDates; }
            set { m_RepeatDates = value; }
        }

        /// <summary>
        /// Get or Set RecurreneType
        /// </summary>
        public string RecurreneType
        {
            get { return m_RecurreneType; }
            set { m_RecurreneType = value; }
        }

        /// <summary>
        /// Get or Set MoveRecurrence
        /// </summary>
        public MoveRecurrence MoveRecurrence
        {
            get { return m_MoveRecurrence; }
            set { m_MoveRecurrence = value; }
        }

        /// <summary>
        /// Get or Set RecurrenceEndDate
        /// </summary>
        public DateTime RecurrenceEndDate
        {
            get { return m_RecurrenceEndDate; }
            set { m_RecurrenceEndDate = value; }
        }

        /// <summary>
        /// Get or Set m_StartFromEnd
        /// </summary>
        public bool StartFromEnd
        {
            get { return m_StartFromEnd; }
            set { m_StartFromEnd = value; }
        }

        /// <summary>
        /// Get or Set RecurrenceStartDate
        /// </summary>
        public DateTime RecurrenceStartDate
        {
            get { return m_RecurrenceStartDate; }
            set { m_RecurrenceStartDate = value; }
        }

        /// <summary>
        /// Get or Set RecurrencePattern
        /// </summary>
        public RecType RecurrencePattern
        {
            get { return m_RecurrencePattern; }
            set { m_RecurrencePattern = value; }
        }

        /// <summary>
        /// Dispose Recurrence components if it not Null
        /// </summary>
        public void Dispose()
        {
            // This check is always true inside an instance method, so the body always runs.
            if (this != null)
            {
                // Dispose only clears the two strings and the pattern objects' own strings. Dates,
                // duration, pattern type and the pattern references themselves are kept, and
                // calling it twice has no further effect.
                m_RepeatDates = null;
                m_RecurreneType = null;
                // Each pattern is disposed only if it was set, so unused kinds may be left null.
                if (m_DailyRecurrence != null) m_DailyRecurrence.Dispose();
                if (m_WeeklyRecurrence != null) m_WeeklyRecurrence.Dispose();
                if (m_MonthlyRecurrence != null) m_MonthlyRecurrence.Dispose();
                if (m_YearlyRecurrence != null) m_YearlyRecurrence.Dispose();
                if (m_CustomRecurrence != null) m_CustomRecurrence.Dispose();
            }
        }
    }

    /// <summary>
    /// This class encapsulates the Daily Reccurence for the Calendar Item
    /// </summary>
    public class Daily : IDisposable
    {
        private int m_Interval;
        private int m_Occurrence;
        private string m_RepeatforUnit;
        private bool m_NoEndDate;
        private bool m_EveryWeekDay;

        /// <summary>
        /// Gets or Sets the Daily Interval [ m_Interval]
        /// </summary>
        public int Interval
        {
            get { return m_Interval; }
            set { m_Interval = value; }
        }

        /// <summary>
        /// Gets or Sets the Daily Interval [ m_Occurrence]
        /// </summary>
        public int Occurrence
        {
            get { return m_Occurrence; }
            set { m_Occurrence = value; }
        }

        /// <summary>
        /// Gets or Sets the Daily Interval [m_RepeatforUnit]
        /// </summary>
        public string RepeatforUnit
        {
            get { return m_RepeatforUnit; }
            set { m_RepeatforUnit = value; }
        }

        /// <summary>
        /// Gets or Sets Boolean (m_NoEndDate)  [True if No EndDate else False]
        /// </summary>
        public bool NoEndDate
        {
            get { return m_NoEndDate; }
            set { m_NoEndDate = value; }
        }

        /// <summary>
        /// Gets or Sets Boolean (m_EveryWeekDay) [True if EveryWeekDay else False]
        /// </summary>
        public bool EveryWeekDay
        {
            get { return m_EveryWeekDay; }
            set { m_EveryWeekDay = value; }
        }

        /// <summary>
        /// Dispose Daily Recurrece components [m_RepeatforUnit] if not NULL
        /// </summary>
        public void Dispose()
        {
            if (this != null)
            {
                // Only the string is cleared. Numbers and flags keep their values after Dispose.
                m_RepeatforUnit = null;
            }
        }

        /// <summary>
        /// Parameter less COnstructor
        /// </summary>

        public Daily() { }
    }

    /// <summary>
    /// This class encapsulates the Weekly Reccurence for the Calendar Item
    /// </summary>
    public class Weekly : IDisposable
    {
        private int m_Interval;
        private int m_Occurrence;
        private string m_RepeatforUnit;
        private string m_WeekDays;
        private bool m_NoEndDate;

        /// <summary>
        /// Gets or Sets the Weekly Interval [m_WeekDays]
        /// </summary>
        public string WeekDays
        {
            get { return m_WeekDays; }
            set { m_WeekDays = value; }
        }

        /// <summary>
        /// Gets or Sets the Weekly Interval [m_Interval]
        /// </summary>
        public int Interval
        {
            get { return m_Interval; }
            set { m_Interval = value; }
        }

        /// <summary>
        /// Gets or Sets the Weekly Interval [m_Occurrence]
        /// </summary>
        public int Occurrence
        {
            get { return m_Occurrence; }
            set { m_Occurrence = value; }
        }

        /// <summary>
        /// Gets or Sets the Weekly Interval [m_RepeatforUnit]
        /// </summary>
        public string RepeatforUnit
        {
            get { return m_RepeatforUnit; }
            set { m_RepeatforUnit = value; }
        }

        /// <summary>
        /// Gets or Sets Boolean (m_NoEndDate)  [True if No EndDate else False]
        /// </summary>
        public bool NoEndDate
        {
            get { return m_NoEndDate; }
            set { m_NoEndDate = value; }
        }

        /// <summary>
        /// Dispose Weekly Recurrece components if not NULL
        /// </summary>
        public void Dispose()
        {
            if (this != null)
            {
                // Both strings are cleared. The interval, occurrence count and end flag survive
                // Dispose.
                m_RepeatforUnit = null;
                m_WeekDays = null;
            }
        }

        /// <summary>
        /// Parameter less COnstructor
        /// </summary>
        public Weekly() { }
    }

    /// <summary>
    /// This class encapsulates the Monthly Reccurence for the Calendar Item
    /// </summary>
    public class Monthly : IDisposable
    {
        private RecSubType m_RecSubType;
        private int m_Interval;
        private int m_Occurrence;
        private string m_RepeatforUnit;
        private string m_DayOfMonth;
        private string m_Week_Day;
        private bool m_NoEndDate;


        /// <summary>
        /// Gets or Sets the Monthly Interval [m_RecSubType]
        /// </summary>
        public RecSubType RecSubType
        {
            get { return m_RecSubType; }
            set { m_RecSubType = value; }
        }

        /// <summary>
        /// Gets or Sets the Monthly Interval [m_Interval]
        /// </summary>
        public int Interval
        {
            get { return m_Interval; }
            set { m_Interval = value; }
        }

        /// <summary>
        /// Gets or Sets the Monthly Interval [m_Occurrence]
        /// </summary>
        public int Occurrence
        {
            get { return m_Occurrence; }
            set { m_Occurrence = value; }
        }

        /// <summary>
        /// Gets or Sets the Monthly Interval [m_RepeatforUnit]
        /// </summary>
        public string RepeatforUnit
        {
            get { return m_RepeatforUnit; }
            set { m_RepeatforUnit = value; }
        }

        /// <summary>
        /// Gets or Sets String (m_DayOfMonth)  [Format: m_DayOfMonth = "1,2,3,4" ]
        /// </summary>
        public string DayOfMonth
        {
            get { return m_DayOfMonth; }
            set { m_DayOfMonth = value; }
        }

        /// <summary>
        /// Gets or Sets String (m_Week_Day)  [Format: m_Week_Day = "SUN,MON,TUE" ]
        /// </summary>
        public string Week_Day
        {
            get { return m_Week_Day; }
            set { m_Week_Day = value; }
        }

        /// <summary>
        /// Gets or Sets Boolean (m_NoEndDate)  [True if No EndDate else False]
        /// </summary>
        public bool NoEndDate
        {
            get { return m_NoEndDate; }
            set { m_NoEndDate = value; }
        }

        /// <summary>
        /// Dispose Monthly Recurrence components if not NULL
        /// </summary>
        public void Dispose()
        {
            if (this != null)
            {
                // All three strings are cleared. The sub type, interval, occurrence count and end
                // flag survive Dispose.
                m_RepeatforUnit = null;
                m_DayOfMonth = null;
                m_Week_Day = null;
            }
        }

        /// <summary>
        /// Parameter less COnstructor
        /// </summary>
        public Monthly() { }
    }

    /// <summary>
    /// This class encapsulates the Yearly Reccurence for the Calendar Item
    /// </summary>
    public class Yearly : IDisposable
    {
        private RecSubType m_RecSubType;
        private int m_Interval;
        private int m_Occurrence;
        private string m_RepeatforUnit;
        private string m_DayOfMonth;
        private Months m_MonthOfYearEnum;
        private Weeks m_WeekEnum;
        private WeekDays m_WeekDaysEnum;
        private bool m_NoEndDate;

        /// <summary>
        /// Gets or Sets the Yearly Interval [m_RecSubType]
        /// </summary>
        public RecSubType RecSubType
        {
            get { return m_RecSubType; }
            set { m_RecSubType = value; }
        }

        /// <summary>
        /// Gets or Sets the Yearly Interval [m_Interval]
        /// </summary>
        public int Interval
        {
            get { return m_Interval; }
            set { m_Interval = value; }
        }

        /// <summary>
        /// Gets or Sets the Yearly Interval [m_Occurrence]
        /// </summary>
        public int Occurrence
        {
            get { return m_Occurrence; }
            set { m_Occurrence = value; }
        }

        /// <summary>
        /// Gets or Sets the Yearly Interval [m_RepeatforUnit]
        /// </summary>
        public string RepeatforUnit
        {
            get { return m_RepeatforUnit; }
            set { m_RepeatforUnit = value; }
        }

        /// <summary>
        /// Gets or Sets String (m_DayOfMonth)  [Format: m_DayOfMonth = "1,2,3,4" ]
        /// </summary>
        public string DayOfMonth
        {
            get { return m_DayOfMonth; }
            set { m_DayOfMonth = value; }
        }

        /// <summary>
        /// Gets or Sets m_MonthOfYearEnum [I.e. January,Feburary etc...]
        /// </summary>
        public Months MonthOfYearEnum
        {
            get { return m_MonthOfYearEnum; }
            set { m_MonthOfYearEnum = value; }
        }

        /// <summary>
        /// Gets or Sets m_WeekEnum [On A specified set of day like First, Second, third or fourth day ]
        /// </summary>
        public Weeks WeekEnum
        {
            get { return m_WeekEnum; }
            set { m_WeekEnum = value; }
        }

        /// <summary>
        /// Gets or Sets Weekly day of the Week [either Sun,Mon..., Weekday or Weekend ]
        /// </summary>
        public WeekDays WeekDaysEnum
        {
            get { return m_WeekDaysEnum; }
            set { m_WeekDaysEnum = value; }
        }

        /// <summary>
        /// Gets or Sets Boolean (m_NoEndDate)  [True if No EndDate else False]
        /// </summary>
        public bool NoEndDate
        {
            get { return m_NoEndDate; }
            set { m_NoEndDate = value; }
        }

        /// <summary>
        /// Dispose Yearly Recurrece components [m_RepeatforUnit and m_DayOfMonth] if not NULL
        /// </summary>
        public void Dispose()
        {
            if (this != null)
            {
                // Only the two strings are cleared. The enum fields keep their values after
                // Dispose.
                m_RepeatforUnit = null;
                m_DayOfMonth = null;
            }
        }

        /// <summary>
        /// Parameter less COnstructor
        /// </summary>
        public Yearly() { }
    }

    /// <summary>
    /// This class encapsulates the Custom Reccurence for the Calendar Item
    /// </summary>
    public class Custom : IDisposable
    {
        private string m_RepeatStartDates;
        private string m_RepeatEndDates;
        private int m_Duration;
        /// <summary>
        /// Gets or Sets string (RepeatStartDate) [Format: RepeatDates = "DateTime,DateTime,DateTime" ]
        /// </summary>
        public string RepeatStartDates
        {
            get { return m_RepeatStartDates; }
            set { m_RepeatStartDates = value; }
        }

        /// <summary>
        /// Gets or Sets string (RepeatEndDates) [Format: RepeatDates = "DateTime,DateTime,DateTime" ]
        /// </summary>
        public string RepeatEndDates
        {
            get { return m_RepeatEndDates; }
            set { m_RepeatEndDates = value; }
        }

        /// <summary>
        /// Gets or Sets Duration between Start and End DateTime  
        /// </summary>
        public int Duration
        {
            get { return m_Duration; }
            set { m_Duration = value; }
        }

        /// <summary>
        /// Dispose Custom Recurred components [m_RepeatEndDates, m_RepeatStartDates] if not NULL
        /// </summary>
        public void Dispose()
        {
            if (this != null)
            {
                // Only the two date lists are cleared. Duration keeps its value after Dispose.
                m_RepeatStartDates = null;
                m_RepeatEndDates = null;
            }
        }

        /// <summary>
        /// Parameter less Constructor
        /// </summary>
        public Custom() { }
    }

    /// <summary>
    /// This class encapsulates the attributes and methods of a mailbox.
    /// </summary>
    [Serializable()]
    public class Mailbox
    {
        public string m_strMailboxName;
        public MailboxID m_objMailboxID;
        public bool m_isPublicStore;

        /// <summary>
        /// Parameterless constructor. This is the default constructor.
        /// </summary>
        public Mailbox()
        {
            // The name starts empty. The id stays null and the flag stays false until they are
            // set.
            m_strMailboxName = string.Empty;
        }

        /// <summary>
        /// This constructor instantiates a mailbox instance from
        /// p_objMailboxID and p_strMailboxName.
        /// </summary>
        /// <param name="p_objMailboxID">The mailboxID object.</param>
        /// <param name="p_strMailboxName">The name of the mailbox.</param>
        public Mailbox(MailboxID p_objMailboxID, string p_strMailboxName)
        {
            // The id object is stored as given, so it is shared with the caller.
            m_objMailboxID = p_objMailboxID;
            m_strMailboxName = p_strMailboxName;
        }
    }
}
