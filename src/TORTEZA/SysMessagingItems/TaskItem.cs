using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace TORTEZA.SysMessagingItems
{
	/// <summary>
	/// This component represents the system user TaskItem class.
	/// </summary>
	[Serializable]
	public class TaskItem : GenericMessageItem {

		#region Fields of TaskItem

		/// <summary>
		/// Every field starts at its CLR default (null, 0, false or DateTime.MinValue) because the
		/// constructor assigns nothing.
		/// </summary>
		private TaskID m_TaskID;
		private int m_Reserved4;
		private int m_Reserved5;
		/// <summary>
		/// This object form of recurrence is kept apart from the string pattern in m_Recurrence,
		/// and setting one never updates the other.
		/// </summary>
		private Recurrence m_ObjectRecurrence;
		private int m_ActualWork;
		private bool m_AlternateRecipientAllowed;
		private bool m_AutoForwarded;
		private string m_BCC;
		private string m_BillingInformation;
		private string m_Body;
		private int m_BodyFormat;
		private string m_CardData;
		private string m_Categories;
		private string m_CC;
		private string m_Companies;
		private bool m_Complete;
		private string m_ContactNames;
		private string m_Contacts;
		private string m_ConversationIndex;
		private string m_ConversationTopic;
		private DateTime m_CreationTime;
		private DateTime m_DateCompleted;
		private DateTime m_DeferredDeliveryTime;
		private int m_DelegationState;
		private string m_Delegator;
		private bool m_DeleteAfterSubmit;
		private bool m_DownloadPictures;
		private DateTime m_DueDate;
		private DateTime m_EndDate;
		private string m_EntryID;
		private DateTime m_ExpiryTime;
		private int m_Flags;
		private DateTime m_FlagDueBy;
		private int m_FlagIcon;
		private string m_FlagRequest;
		private int m_FlagStatus;
		private string m_FolderPath;
		private bool m_HidePaperClip;
		private string m_HTMLBody;
		private int m_Importance;
		private int m_InternetCodepage;
		private bool m_IsRecurring;
		private DateTime m_LastModificationTime;
		private string m_Mileage;
		private bool m_Modified;
		private bool m_NoAging;
		private int m_Ordinal;
		private bool m_OriginatorDeliveryReportRequested;
		private int m_OutlookInternalVersion;
		private string m_OutlookVersion;
		private string m_Owner;
		private int m_Ownership;
		private int m_PercentComplete;
		private bool m_Read;
		private bool m_ReadReceiptRequested;
		private string m_ReceivedByEntryID;
		private string m_ReceivedByName;
		private string m_ReceivedOnBehalfOfEntryID;
		private string m_ReceivedOnBehalfOfName;
		private DateTime m_ReceivedTime;
		private bool m_RecipientReassignmentProhibited;
		private bool m_ReminderOverrideDefault;
		private bool m_ReminderPlaySound;
		private bool m_ReminderSet;
		private string m_ReminderSoundFile;
		private DateTime m_ReminderTime;
		private string m_ReplyRecipientNames;
		private string m_Role;
		private string m_RTFBody;
		private string m_SchedulePlusPriority;
		private string m_SenderEmailAddress;
		private string m_SenderEmailType;
		private string m_SenderEntryID;
		private string m_SenderName;
		private int m_Sensitivity;
		private bool m_Sent;
		private DateTime m_SentOn;
		private string m_SentOnBehalfOfEmailAddress;
		private string m_SentOnBehalfOfEmailType;
		private string m_SentOnBehalfOfEntryID;
		private string m_SentOnBehalfOfName;
		private int m_Size;
		private DateTime m_StartDate;
		private Status m_Status;
		private string m_StatusOnCompletionRecipients;
		private string m_StatusUpdateRecipients;
		private string m_Subject;
		private bool m_Submitted;
		private bool m_TeamTask;
		private string m_To;
		private int m_TotalWork;
		private bool m_UnRead;
		private string m_VotingOptions;
		private string m_VotingResponse;
		private int m_RecurrenceType;
		private string m_RecurrenceState;
		private int m_ReminderMinutesBeforeStart;
		private bool m_Private;
		private DateTime m_CommonStart;
		private DateTime m_CommonEnd;
		private int m_TaskMode;
		private int m_TaskState;
		private bool m_TaskUpdates;
		private bool m_TaskSOC;
		private bool m_TaskNoCompute;
		private bool m_TaskFFixOffline;
		private int m_ChangeCount;
		private int m_Priority;
		private bool m_TaskFCreator;
		/// <summary>
		/// This string pattern is stored independently of m_ObjectRecurrence and RecurrenceType.
		/// </summary>
		private string m_Recurrence;
		private int m_TaskHistory;
		private bool m_TaskDeadOccur;
		private bool m_TaskResetReminder;
		private bool m_TaskAccepted;

		#endregion

		/// <summary>
		/// Every member of this class carries NoInlining, so the JIT never inlines them; new
		/// members follow the same pattern.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TaskItem()
		{
		} 
		//End of Construction

		#region Attributes of TaskItem

		/// <summary>
		/// Sets or returns the an instance of the TaskID.
		/// </summary>
		public TaskID Task_ID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_TaskID; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_TaskID = value; }
		}

		/// <summary>
		/// Sets the value of the _Reserved4 property.
		/// </summary>
		public int _Reserved4
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Reserved4; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Reserved4 = value;}
		}

		/// <summary>
		/// Sets the value of the _Reserved5 property.
		/// </summary>
		public int _Reserved5
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Reserved5; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Reserved5 = value;}
		}

		/// <summary>
		/// Sets or returns an instance of Recurrence from the Object Model.
		/// </summary>
		public Recurrence ObjectRecurrence
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ObjectRecurrence; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ObjectRecurrence = value;}
		}

		/// <summary>
		/// Sets or returns an Integer representing the actual amount of work done
		/// so far on the task.
		/// </summary>
		public int ActualWork
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ActualWork; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ActualWork = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing if the sender permits the recipient to 
		/// forward to another party
		/// </summary>
		public bool AlternateRecipientAllowed
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_AlternateRecipientAllowed; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_AlternateRecipientAllowed = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing if the item has been automatically forwarded.
		/// </summary>
		public bool AutoForwarded
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_AutoForwarded; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_AutoForwarded = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the display names of all 
		/// blind carbon copy (BCC) recipients for the item.
		/// </summary>
		public string BCC
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_BCC; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_BCC = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the billing information 
		/// associated with the item.
		/// </summary>
		public string BillingInformation
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_BillingInformation; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_BillingInformation = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the Body content of the 
		/// item. Write access is enabled until an item is sent.
		/// </summary>
		public string Body
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Body; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Body = value;}
		}

		/// <summary>
		/// Sets or returns an OlBodyFormat value indicating the format 
		/// of the body text of an Item object.
		/// </summary>
		public int BodyFormat
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_BodyFormat; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_BodyFormat = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the read-only business card
		/// state of the item.
		/// </summary>
		public string CardData
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_CardData; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_CardData = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the categories assigned to the Item.
		/// String Categories property separates category names with a comma and space.
		/// </summary>
		public string Categories
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Categories; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Categories = value;}
		}

		/// <summary>
		/// A String representing the display names of all carbon copy
		/// (CC) recipients for the item.
		/// </summary>
		public string CC
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_CC; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_CC = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the companies associated with
		/// the Item.
		/// </summary>
		public string Companies
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Companies; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Companies = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing the completion status of the task.
		/// </summary>
		public bool Complete
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Complete; }
			// Complete, DateCompleted, PercentComplete and Status are stored separately, and
			// setting one does not update the others.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Complete = value;}
		}

		/// <summary>
		/// Sets or returns a String representing an additional folder
		/// for the Contacts folder on a Task item.
		/// </summary>
		public string ContactNames
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ContactNames; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ContactNames = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the contact items linked to the item.
		/// </summary>
		public string Contacts
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Contacts; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Contacts = value;}
		}

		/// <summary>
		/// Sertis or returns a String representing the index for the conversation thread.
		/// </summary>
		public string ConversationIndex
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ConversationIndex; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ConversationIndex = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the topic for all items in the conversation.
		/// </summary>
		public string ConversationTopic
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ConversationTopic; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ConversationTopic = value;}
		}

		/// <summary>
		/// Sets or returns a DateTime value representing the creation date and time
		/// of the Item.
		/// </summary>
		public DateTime CreationTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_CreationTime; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_CreationTime = value;}
		}

		/// <summary>
		/// Sets or returns a DateTime value representing the completion date for the task.
		/// </summary>
		public DateTime DateCompleted
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_DateCompleted; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_DateCompleted = value;}
		}

		/// <summary>
		/// Sets or returns a DateTime value that represents the delivery
		/// date of the on which the item is to be delivered, if deferred delivery
		/// has been selected for the item.
		/// </summary>
		public DateTime DeferredDeliveryTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_DeferredDeliveryTime; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_DeferredDeliveryTime = value;}
		}

		/// <summary>
		/// Sets or returns an Integer representing the state of the delegate task.
		/// </summary>
		public int DelegationState
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_DelegationState; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_DelegationState = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the owner of a delegated task.
		/// </summary>
		public string Delegator
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Delegator; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Delegator = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing if the delete after submit option
		/// has been set.
		/// </summary>
		public bool DeleteAfterSubmit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_DeleteAfterSubmit; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_DeleteAfterSubmit = value;}
		}

		/// <summary>
		/// Sets the value of the DownloadPictures property.
		/// </summary>
		public bool DownloadPictures
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_DownloadPictures; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_DownloadPictures = value;}
		}

		/// <summary>
		/// Sets or returns a DateTime value representing the due of a task.
		/// </summary>
		public DateTime DueDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_DueDate; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_DueDate = value;}
		}

		/// <summary>
		/// Sets or returns a DateTime value representing the end date for a task.
		/// </summary>
		public DateTime EndDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_EndDate; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_EndDate = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the unique identifier associated
		/// with the Item.
		/// </summary>
		public string EntryID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_EntryID; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_EntryID = value;}
		}

		/// <summary>
		/// Sets or returns a DateTime value representing the time after which the item is to be
		/// deleted from the store.
		/// </summary>
		public DateTime ExpiryTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ExpiryTime; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ExpiryTime = value;}
		}

		/// <summary>
		/// Sets or returns an Integer representing a bit mask for the message.
		/// </summary>
		public int Flags
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Flags; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Flags = value;}
		}

		/// <summary>
		/// Sets or returns a DateTime value representing the due time to follow the
		/// message.
		/// </summary>
		public DateTime FlagDueBy
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_FlagDueBy; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_FlagDueBy = value;}
		}

		/// <summary>
		/// Sets or returns an Integer representing the flag icon of the item.
		/// </summary>
		public int FlagIcon
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_FlagIcon; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_FlagIcon = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the description of the follow up for the item.
		/// </summary>
		public string FlagRequest
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_FlagRequest; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_FlagRequest = value;}
		}

		/// <summary>
		/// Sets or returns an OLFlagStatus value representing th flag status of the item.
		/// </summary>
		public int FlagStatus
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_FlagStatus; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_FlagStatus = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the path of the folder in which
		/// teh current task item resides.
		/// </summary>
		public string FolderPath
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_FolderPath; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_FolderPath = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing whether Microsoft Outlook
		/// should display the placing on the other attachments.
		/// </summary>
		public bool HidePaperClip
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_HidePaperClip; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_HidePaperClip = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the HTML Body for the Item.
		/// </summary>
		public string HTMLBody
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_HTMLBody; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_HTMLBody = value;}
		}

		/// <summary>
		/// Sets or returns the importance level for the item.
		/// </summary>
		public int Importance
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Importance; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Importance = value;}
		}

		/// <summary>
		/// Sets or returns an Integer representing the original character set of a
		/// Microsoft Internet Mail and News format.
		/// </summary>
		public int InternetCodepage
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_InternetCodepage; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_InternetCodepage = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing if the specific item is recurring.
		/// </summary>
		public bool IsRecurring
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_IsRecurring; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_IsRecurring = value;}
		}

		/// <summary>
		/// Sets or returns a DateTime value representing the last time the user
		/// modified the Item.
		/// </summary>
		public DateTime LastModificationTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_LastModificationTime; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_LastModificationTime = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the message class of the item.
		/// </summary>
		public string MessageClass
		{
			// MessageClass has no field of its own and reads and writes the base class's
			// m_IPMClass.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_IPMClass; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_IPMClass = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the user-defined mileage information
		/// associated with the item.
		/// </summary>
		public string Mileage
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Mileage; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Mileage = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing if the item has been modified.
		/// </summary>
		public bool Modified
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Modified; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Modified = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing whether the item is excluded from aging.
		/// </summary>
		public bool NoAging
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_NoAging; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_NoAging = value;}
		}

		/// <summary>
		/// Sets or returns an Integer indicating the order in which items are sorted 
		/// in the list pane.
		/// </summary>
		public int Ordinal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Ordinal; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Ordinal = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing whether a nondelivery report of the item
		/// is to be sent when the item cannot be delivered to the recipient.
		/// </summary>
		public bool OriginatorDeliveryReportRequested
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_OriginatorDeliveryReportRequested; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_OriginatorDeliveryReportRequested = value;}
		}

		/// <summary>
		/// Sets or returns an Integer representing the Microsoft Outlook internal version number.
		/// </summary>
		public int OutlookInternalVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_OutlookInternalVersion; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_OutlookInternalVersion = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the Microsoft Outlook version.
		/// </summary>
		public string OutlookVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_OutlookVersion; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_OutlookVersion = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the creator of a task.
		/// </summary>
		public string Owner
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Owner; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Owner = value;}
		}

		/// <summary>
		/// Sets or returns an OlTaskOwnership value representing the task
		/// ownership state.
		/// </summary>
		public int Ownership
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Ownership; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Ownership = value;}
		}

		/// <summary>
		/// Sets or returns an Integer representing the (%) percentage complete
		/// of the task.
		/// </summary>
		public int PercentComplete
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_PercentComplete; }
			// The setter stores any int with no range check, so values outside 0 to 100 are kept
			// as given.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_PercentComplete = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing whether the item has been read.
		/// </summary>
		public bool Read
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Read; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Read = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing whether a read receipt message
		/// has been requested for this item.
		/// </summary>
		public bool ReadReceiptRequested
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ReadReceiptRequested; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ReadReceiptRequested = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the unique identifier for the store
		/// in which the recipient receives mail.
		/// </summary>
		public string ReceivedByEntryID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ReceivedByEntryID; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ReceivedByEntryID = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the display name of the user who received the message.
		/// </summary>
		public string ReceivedByName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ReceivedByName; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ReceivedByName = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the unique identifier for the store that
		/// received the message as a delegate.
		/// </summary>
		public string ReceivedOnBehalfOfEntryID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ReceivedOnBehalfOfEntryID; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ReceivedOnBehalfOfEntryID = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the display name of the delegate user
		/// who received the message.
		/// </summary>
		public string ReceivedOnBehalfOfName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ReceivedOnBehalfOfName; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ReceivedOnBehalfOfName = value;}
		}

		/// <summary>
		/// Sets or returns a DateTime value representing the time the recipient received the item.
		/// </summary>
		public DateTime ReceivedTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ReceivedTime; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ReceivedTime = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing whether recipients have the ability
		/// to reassign the item to another recipient.
		/// </summary>
		public bool RecipientReassignmentProhibited
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_RecipientReassignmentProhibited; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_RecipientReassignmentProhibited = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing if the item's ReminderSet property is
		/// ignored when moving the item into the Outlook Calendar folder.
		/// </summary>
		public bool ReminderOverrideDefault
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ReminderOverrideDefault; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ReminderOverrideDefault = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing whether a reminder sound plays when the
		/// reminder for the item occurs.
		/// </summary>
		public bool ReminderPlaySound
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ReminderPlaySound; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ReminderPlaySound = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing whether a reminder has been set for
		/// the item.
		/// </summary>
		public bool ReminderSet
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ReminderSet; }
			// ReminderSet does not clear or validate ReminderTime; both keep whatever was last
			// assigned.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ReminderSet = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the uniform path for the file to play for the
		/// reminder sound.
		/// </summary>
		public string ReminderSoundFile
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ReminderSoundFile; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ReminderSoundFile = value;}
		}

		/// <summary>
		/// Sets or returns a DateTime value representing the time the reminder should occur
		/// for the item if the ReminderSet property is true.
		/// </summary>
		public DateTime ReminderTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ReminderTime; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ReminderTime = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the display names of the reply recipients
		/// for the item.
		/// </summary>
		public string ReplyRecipientNames 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ReplyRecipientNames; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ReplyRecipientNames = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the description of your role 
		/// in the team.
		/// </summary>
		public string Role 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Role; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Role = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the RTF body of the item.
		/// Can only be modified if the Item's BodyFormat proeprty is set to 
		/// OlBodyFromat.OlBodyFormatRichText.
		/// </summary>
		public string RTFBody
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_RTFBody; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_RTFBody = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the priority for the item.
		/// </summary>
		public string SchedulePlusPriority 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_SchedulePlusPriority; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_SchedulePlusPriority = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the email address of the message sender.
		/// </summary>
		public string SenderEmailAddress 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_SenderEmailAddress; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_SenderEmailAddress = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the email address type of the message sender
		/// for the wriiten action.
		/// </summary>
		public string SenderEmailType 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_SenderEmailType; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_SenderEmailType = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the unique identifier for the message sender.
		/// </summary>
		public string SenderEntryID 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_SenderEntryID; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_SenderEntryID = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the display name of the sender.
		/// </summary>
		public string SenderName 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_SenderName; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_SenderName = value;}
		}

		/// <summary>
		/// Sets or returns an Integer representing the privacy state of the item.
		/// </summary>
		public int Sensitivity 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Sensitivity; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Sensitivity = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing whether the item has been sent.
		/// </summary>
		public bool Sent 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Sent; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Sent = value;}
		}

		/// <summary>
		/// Sets or returns a DateTime value the item was sent.
		/// </summary>
		public DateTime SentOn 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_SentOn; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_SentOn = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the email address of the account under
		/// which a delegate has sent the item on behalf of another SMTP
		/// email address user.
		/// </summary>
		public string SentOnBehalfOfEmailAddress 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_SentOnBehalfOfEmailAddress; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_SentOnBehalfOfEmailAddress = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the SentOnBehalfOfEmailAddress property's address type.
		/// </summary>
		public string SentOnBehalfOfEmailType 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_SentOnBehalfOfEmailType; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_SentOnBehalfOfEmailType = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the unique identifier of the account under
		/// which a delegate has sent the item on behalf of another SMTP
		/// email address user.
		/// </summary>
		public string SentOnBehalfOfEntryID 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_SentOnBehalfOfEntryID; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_SentOnBehalfOfEntryID = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the display name of the account under
		/// which a delegate has sent the item on behalf of another SMTP
		/// email address user.
		/// </summary>
		public string SentOnBehalfOfName 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_SentOnBehalfOfName; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_SentOnBehalfOfName = value;}
		}

		/// <summary>
		/// Sets or returns an Integer representing the size (in bytes) of the item.
		/// </summary>
		public int Size 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Size; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Size = value;}
		}

		/// <summary>
		/// Sets or returns a Date specifying the date the task is to begin.
		/// </summary>
		public DateTime StartDate 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_StartDate; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_StartDate = value;}
		}

		/// <summary>
		/// Sets or returns a OlTaskStatus value representing the state of the task.
		/// </summary>
		public Status Status 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Status; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Status = value;}
		}

		/// <summary>
		/// A String representing a list of E-mail addresses.
		/// </summary>
		public string StatusOnCompletionRecipients 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_StatusOnCompletionRecipients; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_StatusOnCompletionRecipients = value;}
		}

		/// <summary>
		/// A String representing a list of E-mail addresses.
		/// </summary>
		public string StatusUpdateRecipients 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_StatusUpdateRecipients; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_StatusUpdateRecipients = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the subject of the item.
		/// </summary>
		public string Subject 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Subject; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Subject = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing whether the item has been submitted.
		/// </summary>
		public bool Submitted 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Submitted; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Submitted = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean represneting if the item is a team task.
		/// </summary>
		public bool TeamTask 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_TeamTask; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_TeamTask = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the display names of the recipients
		/// for the item.
		/// </summary>
		public string To 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_To; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_To = value;}
		}

		/// <summary>
		/// Sets or returns an Integer representing the total amount of work on a task.
		/// </summary>
		public int TotalWork 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_TotalWork; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_TotalWork = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing if the item has been read or not.
		/// </summary>
		public bool UnRead 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_UnRead; }
			// UnRead and Read are separate fields, so setting one leaves the other unchanged.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_UnRead = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the voting options that to be presented
		/// to recipients.
		/// </summary>
		public string VotingOptions 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_VotingOptions; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_VotingOptions = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the voting response sent in 
		/// reply to the item.
		/// </summary>
		public string VotingResponse 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_VotingResponse; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_VotingResponse = value;}
		}

		/// <summary>
		/// Sets or returns an Integer representing the recurrence pattern.
		/// </summary>
		public int RecurrenceType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_RecurrenceType; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_RecurrenceType = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the states applicable
		/// to a recurring TaskItem object in a shared task list.
		/// </summary>
		public string RecurrenceState
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_RecurrenceState; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_RecurrenceState = value;}
		}

		/// <summary>
		/// Sets or returns an Integer representing the duration in minutes that the reminder
		/// should occur prior to the start of the item.
		/// </summary>
		public int ReminderMinutesBeforeStart
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ReminderMinutesBeforeStart; }
			// This count and ReminderTime are stored independently; neither is derived from the
			// other.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ReminderMinutesBeforeStart = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing whether the item
		/// is private.
		/// </summary>
		public bool Private
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Private; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Private = value;}
		}

		/// <summary>
		/// Sets or returns a DateTime value representing the common (parent) start of a recurring
		/// instance set.
		/// </summary>
		public DateTime CommonStart
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_CommonStart; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_CommonStart = value;}
		}

		/// <summary>
		/// Sets or returns a DateTime value representing the common (parent) end of a recurring
		/// instance set.
		/// </summary>
		public DateTime CommonEnd
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_CommonEnd; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_CommonEnd = value;}
		}

		/// <summary>
		/// Sets or returns an Integer representing how the task item was created.
		/// </summary>
		public int TaskMode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_TaskMode; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_TaskMode = value;}
		}

		/// <summary>
		/// Sets or returns an Integer representing the task's state.
		/// </summary>
		public int TaskState
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_TaskState; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_TaskState = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean value representing whether new task updates
		/// trigger the display of automatic messages.
		/// </summary>
		public bool TaskUpdates
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_TaskUpdates; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_TaskUpdates = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean representing if schedule+ updates for the task
		/// instance are disabled.
		/// </summary>
		public bool TaskSOC
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_TaskSOC; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_TaskSOC = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean getting setting representing whether
		/// the PercentComplete property for the task is updated automatically.
		/// </summary>
		public bool TaskNoCompute
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_TaskNoCompute; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_TaskNoCompute = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean value representing whether a new
		/// offline task instance has been updated and will be transferred to the schedule+
		/// free/busy server at the next update.
		/// </summary>
		public bool TaskFFixOffline
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_TaskFFixOffline; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_TaskFFixOffline = value;}
		}

		/// <summary>
		/// Sets or returns an Integer representing the sequence number of the instance.
		/// </summary>
		public int ChangeCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_ChangeCount; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_ChangeCount = value;}
		}

		/// <summary>
		/// Sets or returns the importance level or status for the item.
		/// </summary>
		public int Priority
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Priority; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Priority = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean value representing whether the current instance of
		/// the task was created by the user's free/busy server only,
		/// or offline.
		/// </summary>
		public bool TaskFCreator
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_TaskFCreator; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_TaskFCreator = value;}
		}

		/// <summary>
		/// Sets or returns a String representing the schedule+ recurrence pattern for
		/// the task item.
		/// </summary>
		public string Recurrence
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_Recurrence; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_Recurrence = value;}
		}

		/// <summary>
		/// Sets or returns an Integer representing whether the task history is
		/// disabled and whether the task item is an on-going or finite task.
		/// </summary>
		public int TaskHistory
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_TaskHistory; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_TaskHistory = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean value representing whether the task item has
		/// already occured in the past.
		/// </summary>
		public bool TaskDeadOccur
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_TaskDeadOccur; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_TaskDeadOccur = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean value representing whether the task item's reminder has
		/// been reset or not.
		/// </summary>
		public bool TaskResetReminder
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_TaskResetReminder; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_TaskResetReminder = value;}
		}

		/// <summary>
		/// Sets or returns a Boolean value representing if the task has been accepted.
		/// </summary>
		public bool TaskAccepted
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_TaskAccepted; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.m_TaskAccepted = value;}
		}


		#endregion

		#region MethodsOfTaskItem

		/// <summary>
		/// Clone the contents of a given TaskItem object to this instance.
		/// </summary>
		/// <param name="source">Source object</param>
		/// <returns>True if successful, otherwise false</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool Clone(object source)
		{
			// Fields assigned before a failure keep their new values, so an exception can leave
			// this item partly overwritten with the source's data.
			try 
			{
				// The cast throws InvalidCastException when the source is not a TaskItem, while a
				// null source passes the cast and is caught by the check below.
				TaskItem ccopy = (TaskItem) source; 

				// A null source is the only case that returns false; every other failure leaves
				// this method as an exception.
				if( ccopy == null )
					return false;

				// This field belongs to the base class and is copied here so the clone keeps the
				// source's message class type.
				this.m_objIPMClassType = ccopy.m_objIPMClassType;
				// TaskID is copied by reference, so both items hold the same TaskID object
				// afterwards.
				this.m_TaskID = ccopy.Task_ID;
				// The reserved values are read straight from the source's fields because this
				// class exposes them only through the underscore-named properties.
				this.m_Reserved4 = ccopy.m_Reserved4;

				this.m_Reserved5 = ccopy.m_Reserved5;
				// The Recurrence object is shared rather than copied; Dispose only drops an item's
				// reference to it.
				this.m_ObjectRecurrence = ccopy.ObjectRecurrence;
				this.m_ActualWork = ccopy.ActualWork;
				this.m_AlternateRecipientAllowed = ccopy.AlternateRecipientAllowed;
			
				// When the source has no attachment list, this item's list is set to null as well.
				if(!(null == ccopy.m_Attachments))
					this.m_Attachments = (ArrayList)ccopy.m_Attachments.Clone();
				else
					this.m_Attachments = null;

				this.m_AutoForwarded = ccopy.AutoForwarded;
				this.m_BCC = ccopy.BCC;
				this.m_BillingInformation = ccopy.BillingInformation;
				// Strings are immutable, so sharing the reference here acts the same as copying
				// the text.
				this.m_Body = ccopy.Body;
				this.m_BodyFormat = ccopy.BodyFormat;
				this.m_CardData = ccopy.CardData;
				this.m_Categories = ccopy.Categories;
				this.m_CC = ccopy.CC;
				this.m_Companies = ccopy.Companies;
				this.m_Complete = ccopy.Complete;
				this.m_ContactNames = ccopy.ContactNames;
				this.m_Contacts = ccopy.Contacts;
				this.m_ConversationIndex = ccopy.ConversationIndex;
				this.m_ConversationTopic = ccopy.ConversationTopic;
				this.m_CreationTime = ccopy.CreationTime;
				this.m_DateCompleted = ccopy.DateCompleted;
				this.m_DeferredDeliveryTime = ccopy.DeferredDeliveryTime;
				this.m_DelegationState = ccopy.DelegationState;
				this.m_Delegator = ccopy.Delegator;
				this.m_DeleteAfterSubmit = ccopy.DeleteAfterSubmit;
				this.m_DownloadPictures = ccopy.DownloadPictures;
				this.m_DueDate = ccopy.DueDate;
				this.m_EndDate = ccopy.EndDate;
				this.m_EntryID = ccopy.EntryID;
				this.m_ExpiryTime = ccopy.ExpiryTime;
				this.m_Flags = ccopy.Flags;
				this.m_FlagDueBy = ccopy.FlagDueBy;
				this.m_FlagIcon = ccopy.FlagIcon;
				this.m_FlagRequest = ccopy.FlagRequest;
				this.m_FlagStatus = ccopy.FlagStatus;
				this.m_FolderPath = ccopy.FolderPath;
				this.m_HidePaperClip = ccopy.HidePaperClip;
				this.m_HTMLBody = ccopy.HTMLBody;
				this.m_Importance = ccopy.Importance;
				this.m_InternetCodepage = ccopy.InternetCodepage;
				this.m_IsRecurring = ccopy.IsRecurring;
				this.m_LastModificationTime = ccopy.LastModificationTime;
				this.m_Mileage = ccopy.Mileage;
				this.m_Modified = ccopy.Modified;
				this.m_NoAging = ccopy.NoAging;
				this.m_Ordinal = ccopy.Ordinal;
				this.m_OriginatorDeliveryReportRequested = ccopy.OriginatorDeliveryReportRequested;
				this.m_OutlookInternalVersion = ccopy.OutlookInternalVersion;
				this.m_OutlookVersion = ccopy.OutlookVersion;
				this.m_Owner = ccopy.Owner;
				this.m_Ownership = ccopy.Ownership;
				this.m_PercentComplete = ccopy.PercentComplete;
				this.m_Read = ccopy.Read;
				this.m_ReadReceiptRequested = ccopy.ReadReceiptRequested;
				this.m_ReceivedByEntryID = ccopy.ReceivedByEntryID;
				this.m_ReceivedByName = ccopy.ReceivedByName;
				this.m_ReceivedOnBehalfOfEntryID = ccopy.ReceivedOnBehalfOfEntryID;
				this.m_ReceivedOnBehalfOfName = ccopy.ReceivedOnBehalfOfName;
				this.m_ReceivedTime = ccopy.ReceivedTime;
				this.m_RecipientReassignmentProhibited = ccopy.RecipientReassignmentProhibited;
				this.m_ReminderOverrideDefault = ccopy.ReminderOverrideDefault;
				this.m_ReminderPlaySound = ccopy.ReminderPlaySound;
				this.m_ReminderSet = ccopy.ReminderSet;
				this.m_ReminderSoundFile = ccopy.ReminderSoundFile;
				this.m_ReminderTime = ccopy.ReminderTime;
				this.m_ReplyRecipientNames = ccopy.ReplyRecipientNames;
				this.m_Role = ccopy.Role;
				this.m_RTFBody = ccopy.RTFBody;
				this.m_SchedulePlusPriority = ccopy.SchedulePlusPriority;
				this.m_SenderEmailAddress = ccopy.SenderEmailAddress;
				this.m_SenderEmailType = ccopy.SenderEmailType;
				this.m_SenderEntryID = ccopy.SenderEntryID;
				this.m_SenderName = ccopy.SenderName;
				this.m_Sensitivity = ccopy.Sensitivity;
				this.m_Sent = ccopy.Sent;
				this.m_SentOn = ccopy.SentOn;
				this.m_SentOnBehalfOfEmailAddress = ccopy.SentOnBehalfOfEmailAddress;
				this.m_SentOnBehalfOfEmailType = ccopy.SentOnBehalfOfEmailType;
				this.m_SentOnBehalfOfEntryID = ccopy.SentOnBehalfOfEntryID;
				this.m_SentOnBehalfOfName = ccopy.SentOnBehalfOfName;
				this.m_Size = ccopy.Size;
				this.m_StartDate = ccopy.StartDate;
				// Status is copied as it stands; any reference it holds stays shared with the
				// source.
				this.m_Status = ccopy.Status;
				this.m_StatusOnCompletionRecipients = ccopy.StatusOnCompletionRecipients;
				this.m_StatusUpdateRecipients = ccopy.StatusUpdateRecipients;
				this.m_Subject = ccopy.Subject;
				this.m_Submitted = ccopy.Submitted;
				this.m_TeamTask = ccopy.TeamTask;
				this.m_To = ccopy.To;
				this.m_TotalWork = ccopy.TotalWork;
				this.m_UnRead = ccopy.UnRead;
				this.m_VotingOptions = ccopy.VotingOptions;
				this.m_VotingResponse = ccopy.VotingResponse;
				this.m_RecurrenceType = ccopy.RecurrenceType;
				this.m_RecurrenceState = ccopy.RecurrenceState;
				this.m_ReminderMinutesBeforeStart = ccopy.ReminderMinutesBeforeStart;
				this.m_Private = ccopy.Private;
				this.m_CommonStart = ccopy.CommonStart;
				this.m_CommonEnd = ccopy.CommonEnd;
				this.m_TaskMode = ccopy.TaskMode;
				this.m_TaskState = ccopy.TaskState;
				this.m_TaskUpdates = ccopy.TaskUpdates;
				this.m_TaskSOC = ccopy.TaskSOC;
				this.m_TaskNoCompute = ccopy.TaskNoCompute;
				this.m_TaskFFixOffline = ccopy.TaskFFixOffline;
				this.m_ChangeCount = ccopy.ChangeCount;
				this.m_Priority = ccopy.Priority;
				this.m_TaskFCreator = ccopy.TaskFCreator;
				this.m_Recurrence = ccopy.Recurrence;
				this.m_TaskHistory = ccopy.TaskHistory;
				this.m_TaskDeadOccur = ccopy.TaskDeadOccur;
				this.m_TaskResetReminder = ccopy.TaskResetReminder;
				this.m_TaskAccepted = ccopy.TaskAccepted;

				// Reaching this point means every field listed above has been overwritten from the
				// source.
				return true;
			} 
			catch(Exception e) 
			{
				throw e;
			} 
		} //CloneItem method

		/// <summary>
		/// Override of base 'Dispose'.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void Dispose()
		{
			//Dispose the base first
			base.Dispose ();
			
			if(this != null)
			{
				// The recurrence object may also be held by items cloned from or into this one,
				// so only this item's reference to it is dropped.
				if(null != this.m_ObjectRecurrence) 
					this.m_ObjectRecurrence = null;

				// Only reference fields are cleared; ints, bools and DateTimes keep their values
				// after Dispose.
				this.m_TaskID = (TaskID)null;
				this.m_BCC = null;
				this.m_BillingInformation = null;
				this.m_Body = null;
				this.m_CardData = null;
				this.m_Categories = null;
				this.m_CC = null;
				this.m_Companies = null;
				this.m_ContactNames = null;
				this.m_Contacts = null;
				this.m_ConversationIndex = null;
				this.m_ConversationTopic = null;
				this.m_Delegator = null;
				this.m_EntryID = null;
				this.m_FlagRequest = null;
				this.m_FolderPath = null;
				this.m_HTMLBody = null;
				this.m_Mileage = null;
				this.m_OutlookVersion = null;
				this.m_Owner = null;
				this.m_ReceivedByEntryID = null;
				this.m_ReceivedByName = null;
				this.m_ReceivedOnBehalfOfEntryID = null;
				this.m_ReceivedOnBehalfOfName = null;
				this.m_ReminderSoundFile = null;
				this.m_ReplyRecipientNames = null;
				this.m_Role = null;
				this.m_RTFBody = null;
				this.m_SchedulePlusPriority = null;
				this.m_SenderEmailAddress = null;
				this.m_SenderEmailType = null;
				this.m_SenderEntryID = null;
				this.m_SenderName = null;
				this.m_SentOnBehalfOfEmailAddress = null;
				this.m_SentOnBehalfOfEmailType = null;
				this.m_SentOnBehalfOfEntryID = null;
				this.m_SentOnBehalfOfName = null;
				this.m_StatusOnCompletionRecipients = null;
				this.m_StatusUpdateRecipients = null;
				this.m_Subject = null;
				this.m_To = null;
				this.m_VotingOptions = null;
				this.m_VotingResponse = null;			
				this.m_Recurrence = null; 
			}
		} //Dispose method

		#endregion

	} //End of Class TaskItem
} //End of namespace TORTEZA.SysMessagingItems
