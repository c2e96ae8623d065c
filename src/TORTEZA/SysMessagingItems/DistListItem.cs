/*
 * Holds a distribution-list message item as plain get/set properties over private fields. The
 * setters do no validation and no cross-field work, so any value, including null, is stored
 * exactly as given. Clone copies a source DistListItem's state into this existing instance field
 * by field, and gives the three ArrayList fields shallow copies. Dispose runs the base cleanup
 * first and then sets the reference fields to null. The MessageClass property stores its value in
 * the base class field m_IPMClass. Reference fields start as null, DateTime fields as
 * DateTime.MinValue, and numeric and bool fields as zero and false.
 */
using System;
using System.Collections;



namespace TORTEZA.SysMessagingItems
{
	/// <summary>
	/// Marks the type for runtime serialization, which covers every instance field, including the
	/// objects held in the ArrayLists. An element that is not itself serializable makes
	/// serialization of the whole item fail.
	/// </summary>
	[Serializable]
	public class DistListItem : GenericMessageItem
	{

		/// <summary>
		/// Starts as null. Neither Clone nor Dispose assigns this field, so after either call it
		/// still holds whatever was last set on this instance.
		/// </summary>
		public DistributionListID DistList_ID
		{
			get
			{
				return m_DistList_ID;
			}
			set
			{
				m_DistList_ID = value;
			}
		}
		private DistributionListID m_DistList_ID = null;

		/// <summary>
		/// Like DistList_ID, this field is not assigned by Clone or Dispose, so a cloned item keeps
		/// its own folder path.
		/// </summary>
		public string FolderPath
		{
			get
			{
				return m_FolderPath;
			}
			set
			{
				m_FolderPath = value;
			}
		}
		private string m_FolderPath = null;

		/// <summary>
		/// Plain int storage with no rule on its value. Clone copies it, and Dispose leaves it
		/// unchanged, as it does every value-type field.
		/// </summary>
		public int _Reserved4
		{
			get
            {
				return m_Reserved4;
            }
			set
            {
				m_Reserved4 = value;
            }
		}
		private int m_Reserved4 = 0;

		/// <summary>
		/// Behaves the same as _Reserved4: any int is stored, Clone copies it and Dispose does not
		/// reset it.
		/// </summary>
		public int _Reserved5
		{
			get
			{
				return m_Reserved5;
			}
			set
			{
				m_Reserved5 = value;
			}
		}
		private int m_Reserved5 = 0;
		public bool AlternateRecipientAllowed
		{
			get
			{
				return m_AlternateRecipientAllowed;
			}
			set
			{
				m_AlternateRecipientAllowed = value;
			}
		}
		private bool m_AlternateRecipientAllowed = false;
		public bool AutoForwarded
		{
			get
			{
				return m_AutoForwarded;
			}
			set
			{
				m_AutoForwarded = value;
			}
		}
		private bool m_AutoForwarded = false;
		/// <summary>
		/// BCC, CC and To are each held as a single string. Nothing here splits or checks them, so
		/// a null or empty value passes through Clone unchanged.
		/// </summary>
		public string BCC
		{
			get
			{
				return m_BCC;
			}
			set
			{
				m_BCC = value;
			}
		}
		private string m_BCC = null;
		public string BillingInformation
		{
			get
			{
				return m_BillingInformation;
			}
			set
			{
				m_BillingInformation = value;
			}
		}
		private string m_BillingInformation = null;
		public string Body
		{
			get
			{
				return m_Body;
			}
			set
			{
				m_Body = value;
			}
		}
		private string m_Body = null;
		/// <summary>
		/// Body, HTMLBody and RTFBody are stored in separate fields, and BodyFormat is a bare int.
		/// Setting one body does not update the others or BodyFormat, so keeping them consistent is
		/// up to the caller.
		/// </summary>
		public int BodyFormat
		{
			get
			{
				return m_BodyFormat;
			}
			set
			{
				m_BodyFormat = value;
			}
		}
		private int m_BodyFormat = 0;
		public string Categories
		{
			get
			{
				return m_Categories;
			}
			set
			{
				m_Categories = value;
			}
		}
		private string m_Categories = null;
		public string CC
		{
			get
			{
				return m_CC;
			}
			set
			{
				m_CC = value;
			}
		}
		private string m_CC = null;
		/// <summary>
		/// Stored as given. Nothing in this type computes it from the other fields, so it does not
		/// change when other properties change.
		/// </summary>
		public int CheckSum
		{
			get
			{
				return m_CheckSum;
			}
			set
			{
				m_CheckSum = value;
			}
		}
		private int m_CheckSum = 0;
		public string Companies
		{
			get
			{
				return m_Companies;
			}
			set
			{
				m_Companies = value;
			}
		}
		private string m_Companies = null;
		public string Contacts
		{
			get
			{
				return m_Contacts;
			}
			set
			{
				m_Contacts = value;
			}
		}
		private string m_Contacts = null;
		public string ConversationIndex
		{
			get
			{
				return m_ConversationIndex;
			}
			set
			{
				m_ConversationIndex = value;
			}
		}
		private string m_ConversationIndex = null;
		public string ConversationTopic
		{
			get
			{
				return m_ConversationTopic;
			}
			set
			{
				m_ConversationTopic = value;
			}
		}
		private string m_ConversationTopic = null;
		/// <summary>
		/// Starts at DateTime.MinValue, as do the other DateTime fields, and keeps that value until
		/// it is set or overwritten by Clone. Dispose does not reset DateTime fields, so they still
		/// hold their values after disposal.
		/// </summary>
		public DateTime CreationTime
		{
			get
			{
				return m_CreationTime;
			}
			set
			{
				m_CreationTime = value;
			}
		}
		private DateTime m_CreationTime = DateTime.MinValue;
		public DateTime DeferredDeliveryTime
		{
			get
			{
				return m_DeferredDeliveryTime;
			}
			set
			{
				m_DeferredDeliveryTime = value;
			}
		}
		private DateTime m_DeferredDeliveryTime = DateTime.MinValue;
		public bool DeleteAfterSubmit
		{
			get
			{
				return m_DeleteAfterSubmit;
			}
			set
			{
				m_DeleteAfterSubmit = value;
			}
		}
		private bool m_DeleteAfterSubmit = false;
		public string DLName
		{
			get
			{
				return m_DLName;
			}
			set
			{
				m_DLName = value;
			}
		}
		private string m_DLName = null;
		public bool DownloadPictures
		{
			get
			{
				return m_DownloadPictures;
			}
			set
			{
				m_DownloadPictures = value;
			}
		}
		private bool m_DownloadPictures = false;
		/// <summary>
		/// EntryID, SenderEntryID and the other entry-ID properties are plain strings. Nothing here
		/// checks their format or whether two items share a value.
		/// </summary>
		public string EntryID
		{
			get
			{
				return m_EntryID;
			}
			set
			{
				m_EntryID = value;
			}
		}
		private string m_EntryID = null;
		public DateTime ExpiryTime
		{
			get
			{
				return m_ExpiryTime;
			}
			set
			{
				m_ExpiryTime = value;
			}
		}
		private DateTime m_ExpiryTime = DateTime.MinValue;
		/// <summary>
		/// Flags, FlagIcon and FlagStatus are bare ints with no range check, so any int, negative
		/// values included, is stored and copied.
		/// </summary>
		public int Flags
		{
			get
			{
				return m_Flags;
			}
			set
			{
				m_Flags = value;
			}
		}
		private int m_Flags = 0;
		public DateTime FlagDueBy
		{
			get
			{
				return m_FlagDueBy;
			}
			set
			{
				m_FlagDueBy = value;
			}
		}
		private DateTime m_FlagDueBy = DateTime.MinValue;
		public int FlagIcon
		{
			get
			{
				return m_FlagIcon;
			}
			set
			{
				m_FlagIcon = value;
			}
		}
		private int m_FlagIcon = 0;
		public string FlagRequest
		{
			get
			{
				return m_FlagRequest;
			}
			set
			{
				m_FlagRequest = value;
			}
		}
		private string m_FlagRequest = null;
		public int FlagStatus
		{
			get
			{
				return m_FlagStatus;
			}
			set
			{
				m_FlagStatus = value;
			}
		}
		private int m_FlagStatus = 0;
		public bool HidePaperClip
		{
			get
			{
				return m_HidePaperClip;
			}
			set
			{
				m_HidePaperClip = value;
			}
		}
		private bool m_HidePaperClip = false;
		public string HTMLBody
		{
			get
			{
				return m_HTMLBody;
			}
			set
			{
				m_HTMLBody = value;
			}
		}
		private string m_HTMLBody = null;
		public int Importance
		{
			get
			{
				return m_Importance;
			}
			set
			{
				m_Importance = value;
			}
		}
		private int m_Importance = 0;
		/// <summary>
		/// Stored with no check that it names a valid code page; the default is zero.
		/// </summary>
		public int InternetCodepage
		{
			get
			{
				return m_InternetCodepage;
			}
			set
			{
				m_InternetCodepage = value;
			}
		}
		private int m_InternetCodepage = 0;
		public DateTime LastModificationTime
		{
			get
			{
				return m_LastModificationTime;
			}
			set
			{
				m_LastModificationTime = value;
			}
		}
		private DateTime m_LastModificationTime = DateTime.MinValue;
		/// <summary>
		/// Independent of Members: assigning a list does not change this count, and Clone copies
		/// the count as stored. The two can therefore differ, for example a MemberCount of 3
		/// alongside a null Members list.
		/// </summary>
		public int MemberCount
		{
			get
			{
				return m_MemberCount;
			}
			set
			{
				m_MemberCount = value;
			}
		}
		private int m_MemberCount = 0;
		/// <summary>
		/// The setter keeps the caller's list reference itself, not a copy. Entries that the caller
		/// adds to that list later are seen through this property. OneOffMembers behaves the same
		/// way.
		/// </summary>
		public ArrayList Members
		{
			get
			{
				return m_Members;
			}
			set
			{
				m_Members = value;
			}
		}
		private ArrayList m_Members = null;
		/// <summary>
		/// Backed by m_IPMClass from GenericMessageItem rather than by m_MessageClass below.
		/// Reading or setting MessageClass therefore reads or changes the base class's field.
		/// </summary>
		public string MessageClass
		{
			get
			{
				return m_IPMClass;
			}
			set
			{
				m_IPMClass = value;
			}
		}
		/// <summary>
		/// The MessageClass property does not use this field. Clone fills it from the source's
		/// m_IPMClass, and Dispose sets it to null.
		/// </summary>
		private string m_MessageClass = null;
		public string Mileage
		{
			get
			{
				return m_Mileage;
			}
			set
			{
				m_Mileage = value;
			}
		}
		private string m_Mileage = null;
		public bool Modified
		{
			get
			{
				return m_Modified;
			}
			set
			{
				m_Modified = value;
			}
		}
		private bool m_Modified = false;
		public bool NoAging
		{
			get
			{
				return m_NoAging;
			}
			set
			{
				m_NoAging = value;
			}
		}
		private bool m_NoAging = false;
		/// <summary>
		/// A second list, separate from Members, with the same reference rules. Being an ArrayList,
		/// it holds untyped objects, so nothing here restricts what is added.
		/// </summary>
		public ArrayList OneOffMembers
		{
			get
			{
				return m_OneOffMembers;
			}
			set
			{
				m_OneOffMembers = value;
			}
		}
		private ArrayList m_OneOffMembers = null;
		/// <summary>
		/// Backed by m_OriginatorDeliveryReportReq, whose name is shorter than the property's.
		/// Clone copies the field under that shorter name.
		/// </summary>
		public bool OriginatorDeliveryReportRequested
		{
			get
			{
				return m_OriginatorDeliveryReportReq;
			}
			set
			{
				m_OriginatorDeliveryReportReq = value;
			}
		}
		private bool m_OriginatorDeliveryReportReq = false;
		/// <summary>
		/// The int OutlookInternalVersion and the string OutlookVersion are separate fields, and
		/// neither setter updates the other.
		/// </summary>
		public int OutlookInternalVersion
		{
			get
			{
				return m_OutlookInternalVersion;
			}
			set
			{
				m_OutlookInternalVersion = value;
			}
		}
		private int m_OutlookInternalVersion = 0;
		public string OutlookVersion
		{
			get
			{
				return m_OutlookVersion;
			}
			set
			{
				m_OutlookVersion = value;
			}
		}
		private string m_OutlookVersion = null;
		/// <summary>
		/// Read and UnRead are two separate flags. Setting one does not change the other, so both
		/// can be true or both false at the same time.
		/// </summary>
		public bool Read
		{
			get
			{
				return m_Read;
			}
			set
			{
				m_Read = value;
			}
		}
		private bool m_Read = false;
		public bool ReadReceiptRequested
		{
			get
			{
				return m_ReadReceiptRequested;
			}
			set
			{
				m_ReadReceiptRequested = value;
			}
		}
		private bool m_ReadReceiptRequested = false;
		public string ReceivedByEntryID
		{
			get
			{
				return m_ReceivedByEntryID;
			}
			set
			{
				m_ReceivedByEntryID = value;
			}
		}
		private string m_ReceivedByEntryID = null;
		public string ReceivedByName
		{
			get
			{
				return m_ReceivedByName;
			}
			set
			{
				m_ReceivedByName = value;
			}
		}
		private string m_ReceivedByName = null;
		public string ReceivedOnBehalfOfEntryID
		{
			get
			{
				return m_ReceivedOnBehalfOfEntryID;
			}
			set
			{
				m_ReceivedOnBehalfOfEntryID = value;
			}
		}
		private string m_ReceivedOnBehalfOfEntryID = null;
		public string ReceivedOnBehalfOfName
		{
			get
			{
				return m_ReceivedOnBehalfOfName;
			}
			set
			{
				m_ReceivedOnBehalfOfName = value;
			}
		}
		private string m_ReceivedOnBehalfOfName = null;
		public DateTime ReceivedTime
		{
			get
			{
				return m_ReceivedTime;
			}
			set
			{
				m_ReceivedTime = value;
			}
		}
		private DateTime m_ReceivedTime = DateTime.MinValue;
		public bool RecipientReassignmentProhibited
		{
			get
			{
				return m_RecipientReassignmentProhibited;
			}
			set
			{
				m_RecipientReassignmentProhibited = value;
			}
		}
		private bool m_RecipientReassignmentProhibited = false;
		/// <summary>
		/// ReminderOverrideDefault, ReminderPlaySound, ReminderSet, ReminderSoundFile and
		/// ReminderTime are independent fields. No setter here checks that a time or sound file is
		/// present when ReminderSet is true.
		/// </summary>
		public bool ReminderOverrideDefault
		{
			get
			{
				return m_ReminderOverrideDefault;
			}
			set
			{
				m_ReminderOverrideDefault = value;
			}
		}
		private bool m_ReminderOverrideDefault = false;
		public bool ReminderPlaySound
		{
			get
			{
				return m_ReminderPlaySound;
			}
			set
			{
				m_ReminderPlaySound = value;
			}
		}
		private bool m_ReminderPlaySound = false;
		public bool ReminderSet
		{
			get
			{
				return m_ReminderSet;
			}
			set
			{
				m_ReminderSet = value;
			}
		}
		private bool m_ReminderSet = false;
		public string ReminderSoundFile
		{
			get
			{
				return m_ReminderSoundFile;
			}
			set
			{
				m_ReminderSoundFile = value;
			}
		}
		private string m_ReminderSoundFile = null;
		public DateTime ReminderTime
		{
			get
			{
				return m_ReminderTime;
			}
			set
			{
				m_ReminderTime = value;
			}
		}
		private DateTime m_ReminderTime = DateTime.MinValue;
		public string ReplyRecipientNames
		{
			get
			{
				return m_ReplyRecipientNames;
			}
			set
			{
				m_ReplyRecipientNames = value;
			}
		}
		private string m_ReplyRecipientNames = null;
		public string RTFBody
		{
			get
			{
				return m_RTFBody;
			}
			set
			{
				m_RTFBody = value;
			}
		}
		private string m_RTFBody = null;
		public string SenderEmailAddress
		{
			get
			{
				return m_SenderEmailAddress;
			}
			set
			{
				m_SenderEmailAddress = value;
			}
		}
		private string m_SenderEmailAddress = null;
		public string SenderEmailType
		{
			get
			{
				return m_SenderEmailType;
			}
			set
			{
				m_SenderEmailType = value;
			}
		}
		private string m_SenderEmailType = null;
		public string SenderEntryID
		{
			get
			{
				return m_SenderEntryID;
			}
			set
			{
				m_SenderEntryID = value;
			}
		}
		private string m_SenderEntryID = null;
		public string SenderName
		{
			get
			{
				return m_SenderName;
			}
			set
			{
				m_SenderName = value;
			}
		}
		private string m_SenderName = null;
		public int Sensitivity
		{
			get
			{
				return m_Sensitivity;
			}
			set
			{
				m_Sensitivity = value;
			}
		}
		private int m_Sensitivity = 0;
		public bool Sent
		{
			get
			{
				return m_Sent;
			}
			set
			{
				m_Sent = value;
			}
		}
		private bool m_Sent = false;
		public DateTime SentOn
		{
			get
			{
				return m_SentOn;
			}
			set
			{
				m_SentOn = value;
			}
		}
		private DateTime m_SentOn = DateTime.MinValue;
		public string SentOnBehalfOfEmailAddress
		{
			get
			{
				return m_SentOnBehalfOfEmailAddress;
			}
			set
			{
				m_SentOnBehalfOfEmailAddress = value;
			}
		}
		private string m_SentOnBehalfOfEmailAddress = null;
		public string SentOnBehalfOfEmailType
		{
			get
			{
				return m_SentOnBehalfOfEmailType;
			}
			set
			{
				m_SentOnBehalfOfEmailType = value;
			}
		}
		private string m_SentOnBehalfOfEmailType = null;
		public string SentOnBehalfOfEntryID
		{
			get
			{
				return m_SentOnBehalfOfEntryID;
			}
			set
			{
				m_SentOnBehalfOfEntryID = value;
			}
		}
		private string m_SentOnBehalfOfEntryID = null;
		public string SentOnBehalfOfName
		{
			get
			{
				return m_SentOnBehalfOfName;
			}
			set
			{
				m_SentOnBehalfOfName = value;
			}
		}
		private string m_SentOnBehalfOfName = null;
		/// <summary>
		/// Stored as given and not computed from Body, the attachments or Members.
		/// </summary>
		public int Size
		{
			get
			{
				return m_Size;
			}
			set
			{
				m_Size = value;
			}
		}
		private int m_Size = 0;
		public string Subject
		{
			get
			{
				return m_Subject;
			}
			set
			{
				m_Subject = value;
			}
		}
		private string m_Subject = null;
		public bool Submitted
		{
			get
			{
				return m_Submitted;
			}
			set
			{
				m_Submitted = value;
			}
		}
		private bool m_Submitted = false;
		public string To
		{
			get
			{
				return m_To;
			}
			set
			{
				m_To = value;
			}
		}
		private string m_To = null;
		public bool UnRead
		{
			get
			{
				return m_UnRead;
			}
			set
			{
				m_UnRead = value;
			}
		}
		private bool m_UnRead = false;
		public string VotingOptions
		{
			get
			{
				return m_VotingOptions;
			}
			set
			{
				m_VotingOptions = value;
			}
		}
		private string m_VotingOptions = null;
		public string VotingResponse
		{
			get
			{
				return m_VotingResponse;
			}
			set
			{
				m_VotingResponse = value;
			}
		}
		private string m_VotingResponse = null;
		/// <summary>
		/// Any int is kept, negative values included. Nothing here relates it to ReminderTime.
		/// </summary>
		public int ReminderMinutesBeforeStart
		{
			get
			{
				return m_ReminderMinutesBeforeStart;
			}
			set
			{
				m_ReminderMinutesBeforeStart = value;
			}
		}
		private int m_ReminderMinutesBeforeStart = 0;
		public bool Private
		{
			get
			{
				return m_Private;
			}
			set
			{
				m_Private = value;
			}
		}
		private bool m_Private = false;
		public int TaskMode
		{
			get
			{
				return m_TaskMode;
			}
			set
			{
				m_TaskMode = value;
			}
		}
		private int m_TaskMode = 0;
		public string FileAs
		{
			get
			{
				return m_FileAs;
			}
			set
			{
				m_FileAs = value;
			}
		}
		private string m_FileAs = null;
		public int ABPArrayType
		{
			get
			{
				return m_ABPArrayType;
			}
			set
			{
				m_ABPArrayType = value;
			}
		}
		private int m_ABPArrayType = 0;
		public bool Journal
		{
			get
			{
				return m_Journal;
			}
			set
			{
				m_Journal = value;
			}
		}
		private bool m_Journal = false;
		public int FileUnderId
		{
			get
			{
				return m_FileUnderId;
			}
			set
			{
				m_FileUnderId = value;
			}
		}
		private int m_FileUnderId = 0;
		public string IMAddress
		{
			get
			{
				return m_IMAddress;
			}
			set
			{
				m_IMAddress = value;
			}
		}
		private string m_IMAddress = null;
		public string ReferredBy
		{
			get
			{
				return m_ReferredBy;
			}
			set
			{
				m_ReferredBy = value;
			}
		}
		private string m_ReferredBy = null;
		public string Department
		{
			get
			{
				return m_Department;
			}
			set
			{
				m_Department = value;
			}
		}
		private string m_Department = null;
		/// <summary>
		/// The address and company properties from here to Title are plain strings. Clone copies
		/// them and Dispose sets them to null, just like the message strings above.
		/// </summary>
		public string AddressCountryCode
		{
			get
			{
				return m_AddressCountryCode;
			}
			set
			{
				m_AddressCountryCode = value;
			}
		}
		private string m_AddressCountryCode = null;
		public string BusinessCity
		{
			get
			{
				return m_BusinessCity;
			}
			set
			{
				m_BusinessCity = value;
			}
		}
		private string m_BusinessCity = null;
		public string BusinessCountry
		{
			get
			{
				return m_BusinessCountry;
			}
			set
			{
				m_BusinessCountry = value;
			}
		}
		private string m_BusinessCountry = null;
		public string BusinessState
		{
			get
			{
				return m_BusinessState;
			}
			set
			{
				m_BusinessState = value;
			}
		}
		private string m_BusinessState = null;
		public string Company
		{
			get
			{
				return m_Company;
			}
			set
			{
				m_Company = value;
			}
		}
		private string m_Company = null;
		/// <summary>
		/// Department and DepartmentName are separate fields; setting one leaves the other
		/// unchanged.
		/// </summary>
		public string DepartmentName
		{
			get
			{
				return m_DepartmentName;
			}
			set
			{
				m_DepartmentName = value;
			}
		}
		private string m_DepartmentName = null;
		public string DisplayNamePrefix
		{
			get
			{
				return m_DisplayNamePrefix;
			}
			set
			{
				m_DisplayNamePrefix = value;
			}
		}
		private string m_DisplayNamePrefix = null;
		public string Keyword2
		{
			get
			{
				return m_Keyword2;
			}
			set
			{
				m_Keyword2 = value;
			}
		}
		private string m_Keyword2 = null;
		public string Language
		{
			get
			{
				return m_Language;
			}
			set
			{
				m_Language = value;
			}
		}
		private string m_Language = null;
		public string Location
		{
			get
			{
				return m_Location;
			}
			set
			{
				m_Location = value;
			}
		}
		private string m_Location = null;
		/// <summary>
		/// A separate int from Importance; neither setter affects the other.
		/// </summary>
		public int Priority
		{
			get
			{
				return m_Priority;
			}
			set
			{
				m_Priority = value;
			}
		}
		private int m_Priority = 0;
		public bool ReplyRequested
		{
			get
			{
				return m_ReplyRequested;
			}
			set
			{
				m_ReplyRequested = value;
			}
		}
		private bool m_ReplyRequested = false;
		public bool ResponseRequested
		{
			get
			{
				return m_ResponseRequested;
			}
			set
			{
				m_ResponseRequested = value;
			}
		}
		private bool m_ResponseRequested = false;
		public string SubjectPrefix
		{
			get
			{
				return m_SubjectPrefix;
			}
			set
			{
				m_SubjectPrefix = value;
			}
		}
		private string m_SubjectPrefix = null;
		public string Title
		{
			get
			{
				return m_Title;
			}
			set
			{
				m_Title = value;
			}
		}
		private string m_Title = null;

		/// <summary>
		/// Copies state from source into this existing instance instead of returning a new object.
		/// It returns true when the copy finishes and false when source is null; a source of any
		/// other type makes the cast throw InvalidCastException, which the catch rethrows. Strings
		/// and DateTime values are assigned directly, and each of the three ArrayList fields gets a
		/// new list holding the same element references. DistList_ID and FolderPath are not copied,
		/// so the target keeps its own values.
		/// </summary>
		public override bool Clone(object source)
		{
			try
			{
				// A null source casts to null without throwing, and the next check turns that into
				// a false return with no field changed. A non-null source of another type throws
				// here, also before any field is touched.
				DistListItem loGMItem = (DistListItem)source;
				if (null == loGMItem)
					return false;

				// m_objIPMClassType and m_Attachments belong to the base class. They are copied
				// here together with this class's own fields.
				this.m_objIPMClassType = loGMItem.m_objIPMClassType;

				this.m_Reserved4 = loGMItem.m_Reserved4;
				this.m_Reserved5 = loGMItem.m_Reserved5;
				this.m_AlternateRecipientAllowed = loGMItem.m_AlternateRecipientAllowed;
				// ArrayList.Clone is shallow. The target gets its own list, but the elements are
				// the same object references as in the source. When the source list is null, the
				// target's list is set to null as well.
				if (null != loGMItem.m_Attachments)
					this.m_Attachments = (ArrayList)loGMItem.m_Attachments.Clone();
				else
					this.m_Attachments = null;
				this.m_AutoForwarded = loGMItem.m_AutoForwarded;
				this.m_BCC = loGMItem.m_BCC;
				this.m_BillingInformation = loGMItem.m_BillingInformation;
				this.m_Body = loGMItem.m_Body;
				this.m_BodyFormat = loGMItem.m_BodyFormat;
				this.m_Categories = loGMItem.m_Categories;
				this.m_CC = loGMItem.m_CC;
				this.m_CheckSum = loGMItem.m_CheckSum;
				this.m_Companies = loGMItem.m_Companies;
				this.m_Contacts = loGMItem.m_Contacts;
				this.m_ConversationIndex = loGMItem.m_ConversationIndex;
				this.m_ConversationTopic = loGMItem.m_ConversationTopic;
				this.m_CreationTime = loGMItem.m_CreationTime;
				this.m_DeferredDeliveryTime = loGMItem.m_DeferredDeliveryTime;
				this.m_DeleteAfterSubmit = loGMItem.m_DeleteAfterSubmit;
				this.m_DLName = loGMItem.m_DLName;
				this.m_DownloadPictures = loGMItem.m_DownloadPictures;
				this.m_EntryID = loGMItem.m_EntryID;
				this.m_ExpiryTime = loGMItem.m_ExpiryTime;
				this.m_Flags = loGMItem.m_Flags;
				this.m_FlagDueBy = loGMItem.m_FlagDueBy;
				this.m_FlagIcon = loGMItem.m_FlagIcon;
				this.m_FlagRequest = loGMItem.m_FlagRequest;
				this.m_FlagStatus = loGMItem.m_FlagStatus;
				this.m_HidePaperClip = loGMItem.m_HidePaperClip;
				this.m_HTMLBody = loGMItem.m_HTMLBody;
				this.m_Importance = loGMItem.m_Importance;
				this.m_InternetCodepage = loGMItem.m_InternetCodepage;
				this.m_LastModificationTime = loGMItem.m_LastModificationTime;
				// Copied as a number and not recomputed from the list that is cloned next.
				this.m_MemberCount = loGMItem.m_MemberCount;
				// The same shallow copy as for attachments: this item gets a new ArrayList holding
				// the source's element references. Adding or removing entries in one item does not
				// affect the other, but changing an element object shows in both.
				if (null != loGMItem.m_Members)
					this.m_Members = (ArrayList)loGMItem.m_Members.Clone();
				else
					this.m_Members = null;
				// Both m_MessageClass and m_IPMClass receive the source's m_IPMClass, which is the
				// field the MessageClass property reads; the source's own m_MessageClass is not
				// read.
				this.m_MessageClass = loGMItem.m_IPMClass;
				this.m_IPMClass = loGMItem.m_IPMClass;
				this.m_Mileage = loGMItem.m_Mileage;
				this.m_Modified = loGMItem.m_Modified;
				this.m_NoAging = loGMItem.m_NoAging;
				// This follows the same shallow-copy and null rule as Members. A null source list
				// sets the target's OneOffMembers to null as well.
				if (null != loGMItem.m_OneOffMembers)
					this.m_OneOffMembers = (ArrayList)loGMItem.m_OneOffMembers.Clone();
				else
					this.m_OneOffMembers = null;
				this.m_OriginatorDeliveryReportReq = loGMItem.m_OriginatorDeliveryReportReq;
				this.m_OutlookInternalVersion = loGMItem.m_OutlookInternalVersion;
				this.m_OutlookVersion = loGMItem.m_OutlookVersion;
				this.m_Read = loGMItem.m_Read;
				this.m_ReadReceiptRequested = loGMItem.m_ReadReceiptRequested;
				this.m_ReceivedByEntryID = loGMItem.m_ReceivedByEntryID;
				this.m_ReceivedByName = loGMItem.m_ReceivedByName;
				this.m_ReceivedOnBehalfOfEntryID = loGMItem.m_ReceivedOnBehalfOfEntryID;
				this.m_ReceivedOnBehalfOfName = loGMItem.m_ReceivedOnBehalfOfName;
				this.m_ReceivedTime = loGMItem.m_ReceivedTime;
				this.m_RecipientReassignmentProhibited = loGMItem.m_RecipientReassignmentProhibited;
				this.m_ReminderOverrideDefault = loGMItem.m_ReminderOverrideDefault;
				this.m_ReminderPlaySound = loGMItem.m_ReminderPlaySound;
				this.m_ReminderSet = loGMItem.m_ReminderSet;
				this.m_ReminderSoundFile = loGMItem.m_ReminderSoundFile;
				this.m_ReminderTime = loGMItem.m_ReminderTime;
				this.m_ReplyRecipientNames = loGMItem.m_ReplyRecipientNames;
				this.m_RTFBody = loGMItem.m_RTFBody;
				this.m_SenderEmailAddress = loGMItem.m_SenderEmailAddress;
				this.m_SenderEmailType = loGMItem.m_SenderEmailType;
				this.m_SenderEntryID = loGMItem.m_SenderEntryID;
				this.m_SenderName = loGMItem.m_SenderName;
				this.m_Sensitivity = loGMItem.m_Sensitivity;
				this.m_Sent = loGMItem.m_Sent;
				this.m_SentOn = loGMItem.m_SentOn;
				this.m_SentOnBehalfOfEmailAddress = loGMItem.m_SentOnBehalfOfEmailAddress;
				this.m_SentOnBehalfOfEmailType = loGMItem.m_SentOnBehalfOfEmailType;
				this.m_SentOnBehalfOfEntryID = loGMItem.m_SentOnBehalfOfEntryID;
				this.m_SentOnBehalfOfName = loGMItem.m_SentOnBehalfOfName;
				this.m_Size = loGMItem.m_Size;
				this.m_Subject = loGMItem.m_Subject;
				this.m_Submitted = loGMItem.m_Submitted;
				this.m_To = loGMItem.m_To;
				this.m_UnRead = loGMItem.m_UnRead;
				this.m_VotingOptions = loGMItem.m_VotingOptions;
				this.m_VotingResponse = loGMItem.m_VotingResponse;
				this.m_ReminderMinutesBeforeStart = loGMItem.m_ReminderMinutesBeforeStart;
				this.m_Private = loGMItem.m_Private;
				this.m_TaskMode = loGMItem.m_TaskMode;
				this.m_FileAs = loGMItem.m_FileAs;
				this.m_ABPArrayType = loGMItem.m_ABPArrayType;
				this.m_Journal = loGMItem.m_Journal;
				this.m_FileUnderId = loGMItem.m_FileUnderId;
				this.m_IMAddress = loGMItem.m_IMAddress;
				this.m_ReferredBy = loGMItem.m_ReferredBy;
				this.m_Department = loGMItem.m_Department;
				this.m_AddressCountryCode = loGMItem.m_AddressCountryCode;
				this.m_BusinessCity = loGMItem.m_BusinessCity;
				this.m_BusinessCountry = loGMItem.m_BusinessCountry;
				this.m_BusinessState = loGMItem.m_BusinessState;
				this.m_Company = loGMItem.m_Company;
				this.m_DepartmentName = loGMItem.m_DepartmentName;
				this.m_DisplayNamePrefix = loGMItem.m_DisplayNamePrefix;
				this.m_Keyword2 = loGMItem.m_Keyword2;
				this.m_Language = loGMItem.m_Language;
				this.m_Location = loGMItem.m_Location;
				this.m_Priority = loGMItem.m_Priority;
				this.m_ReplyRequested = loGMItem.m_ReplyRequested;
				this.m_ResponseRequested = loGMItem.m_ResponseRequested;
				this.m_SubjectPrefix = loGMItem.m_SubjectPrefix;
				this.m_Title = loGMItem.m_Title;
				// Reached once every field has been assigned. An exception partway through, for
				// example from a list Clone, leaves the fields assigned before it already
				// overwritten in this instance.
				return true;
			}

			catch (Exception e)
			{
				throw e;
			}
		}

		#region IDisposable Support
		/// <summary>
		/// Runs the base class cleanup first, then sets this class's string fields and the Members
		/// and OneOffMembers lists to null. The list elements themselves are not disposed.
		/// Value-type fields, DistList_ID and FolderPath keep their values, so reading them after
		/// Dispose still returns the old data.
		/// </summary>
		public override void Dispose()
		{
			// Runs before the fields below are cleared, so the base cleanup still sees this
			// instance's fields with their values.
			base.Dispose();

			if (this != null)
			{
				this.m_BCC = null;
				this.m_BillingInformation = null;
				this.m_Body = null;
				this.m_Categories = null;
				this.m_CC = null;
				this.m_Companies = null;
				this.m_Contacts = null;
				this.m_ConversationIndex = null;
				this.m_ConversationTopic = null;
				this.m_DLName = null;
				this.m_EntryID = null;
				this.m_FlagRequest = null;
				this.m_HTMLBody = null;
				// Only this item's reference to the list is dropped and the list itself is not
				// emptied. A caller that assigned the same ArrayList through Members still sees
				// all its entries.
				this.m_Members = null;
				this.m_MessageClass = null;
				this.m_Mileage = null;
				this.m_OneOffMembers = null;
				this.m_OutlookVersion = null;
				this.m_ReceivedByEntryID = null;
				this.m_ReceivedByName = null;
				this.m_ReceivedOnBehalfOfEntryID = null;
				this.m_ReceivedOnBehalfOfName = null;
				this.m_ReminderSoundFile = null;
				this.m_ReplyRecipientNames = null;
				this.m_RTFBody = null;
				this.m_SenderEmailAddress = null;
				this.m_SenderEmailType = null;
				this.m_SenderEntryID = null;
				this.m_SenderName = null;
				this.m_SentOnBehalfOfEmailAddress = null;
				this.m_SentOnBehalfOfEmailType = null;
				this.m_SentOnBehalfOfEntryID = null;
				this.m_SentOnBehalfOfName = null;
				this.m_Subject = null;
				this.m_To = null;
				this.m_VotingOptions = null;
				this.m_VotingResponse = null;
				this.m_FileAs = null;
				this.m_IMAddress = null;
				this.m_ReferredBy = null;
				this.m_Department = null;
				this.m_AddressCountryCode = null;
				this.m_BusinessCity = null;
				this.m_BusinessCountry = null;
				this.m_BusinessState = null;
				this.m_Company = null;
				this.m_DepartmentName = null;
				this.m_DisplayNamePrefix = null;
				this.m_Keyword2 = null;
				this.m_Language = null;
				this.m_Location = null;
				this.m_SubjectPrefix = null;
				this.m_Title = null;
			}
		}
		#endregion

	}
}
