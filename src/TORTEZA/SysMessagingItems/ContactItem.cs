/*
 * Holds the data of one contact as a serializable in-memory record derived from
 * GenericMessageItem, with a private backing field behind a public get/set property for each
 * value. Strings are stored and returned exactly as given. Bool, int, long and DateTime values sit
 * in nullable fields, and their getters return the type's default when nothing was set. Clone
 * fills this item from another ContactItem, copying most values through the public getters,
 * sharing the ContactID and UserProperties references and making a shallow copy of the base class
 * attachment list. Dispose calls the base Dispose and then clears the reference fields, leaving
 * the value fields as they were. No property checks or converts its input, so the record holds
 * only what callers or Clone put into it.
 */
using System;
using System.Collections;

namespace TORTEZA.SysMessagingItems
{
	/// <summary>
	/// Serializable record for one contact. Every field becomes part of the serialized graph, so
	/// any object placed in UserProperties or Contact_ID must itself be serializable or serializing
	/// the whole item fails.
	/// </summary>
	[Serializable]
	public class ContactItem : GenericMessageItem
	{
		#region local member variables

		/// <summary>
		/// Value-type fields are nullable so that "never set" can be told apart from a real zero,
		/// false or date. That difference is visible only inside this class, because the public
		/// getters collapse null to the type's default.
		/// </summary>
		private ContactID _Contact_ID;
		/// <summary>
		/// Reserved slots. Clone copies these two fields directly, so a null here stays null in the
		/// copy, unlike the other nullable fields.
		/// </summary>
		private int? _reserved4;
		private int? _reserved5;
		/// <summary>
		/// No field here has an initializer, so each bool starts as null in a new item. The getter
		/// turns that null into false.
		/// </summary>
		private bool? _AlternateRecipientAllowed;
		/// <summary>
		/// Null until assigned. Serialization keeps that null, but Clone replaces it with
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? _Anniversary;
		private bool? _AutoForwarded;
		private bool? _HasPicture;
		/// <summary>
		/// String fields start as null, not as an empty string. Their getters return null in that
		/// case, and Dispose puts them back to null.
		/// </summary>
		private string _AssistantName;
		private string _AssistantTelephoneNumber;
		private string _BCC;
		private string _BillingInformation;
		private DateTime? _Birthday;
		/// <summary>
		/// Body, _HTMLBody and _RTFBody are three separate fields. Setting one never updates or
		/// clears the other two.
		/// </summary>
		private string _Body;
		/// <summary>
		/// Any int is accepted. No setter compares this value with which of the three body fields
		/// holds text.
		/// </summary>
		private int? _BodyFormat;
		private string _Business2TelephoneNumber;
		private string _BusinessAddress;
		private string _BusinessAddressCity;
		private string _BusinessAddressCountry;
		private string _BusinessAddressPostalCode;
		private string _BusinessAddressPostOfficeBox;
		private string _BusinessAddressState;
		private string _BusinessAddressStreet;
		private string _BusinessFaxNumber;
		private string _BusinessHomePage;
		private string _BusinessTelephoneNumber;
		private string _CallbackTelephoneNumber;
		private string _CarTelephoneNumber;
		/// <summary>
		/// A single string kept as given. Nothing here splits it into separate categories or checks
		/// its format.
		/// </summary>
		private string _Categories;
		private string _CC;
		private string _Children;
		private string _Companies;
		private string _CompanyAndFullName;
		private string _CompanyLastFirstNoSpace;
		private string _CompanyLastFirstSpaceOnly;
		private string _CompanyMainTelephoneNumber;
		private string _CompanyName;
		private string _ComputerNetworkName;
		/// <summary>
		/// A plain string, separate from the _Contact_ID reference. Clone reads it straight from
		/// the field rather than through its getter.
		/// </summary>
		private string _Contacts;
		private string _ContactAccount;
		private string _ConversationIndex;
		private string _ConversationTopic;
		/// <summary>
		/// Stored as given. No setter in this class writes the current time here or into
		/// _LastModificationTime.
		/// </summary>
		private DateTime? _CreationTime;
		private string _CustomerID;
		private string _ContactItemData;
		private DateTime? _DeferredDeliveryTime;
		private bool? _DeleteAfterSubmit;
		private string _Department;
		private bool? _DownloadPictures;
		/// <summary>
		/// Each of the three email slots has four independent strings. Setting an address fills in
		/// none of the type, display name or entry ID.
		/// </summary>
		private string _Email1Address;
		private string _Email1AddressType;
		private string _Email1DisplayName;
		private string _Email1EntryID;
		private string _Email2Address;
		private string _Email2AddressType;
		private string _Email2DisplayName;
		private string _Email2EntryID;
		private string _Email3Address;
		private string _Email3AddressType;
		private string _Email3DisplayName;
		private string _Email3EntryID;
		/// <summary>
		/// Cleared by Dispose like the other strings. After that, EntryID returns null.
		/// </summary>
		private string _EntryID;
		private DateTime? _ExpiryTime;
		private string _FileAs;
		/// <summary>
		/// A long, unlike the int fields above. Unset reads as 0L through FileUnderId.
		/// </summary>
		private long? _FileUnderId;
		private string _FirstName;
		/// <summary>
		/// _Flags, _FlagIcon and _FlagStatus are stored separately. Writing one leaves the others
		/// unchanged.
		/// </summary>
		private int? _Flags;
		private DateTime? _FlagDueBy;
		private int? _FlagIcon;
		private string _FlagRequest;
		private int? _FlagStatus;
		/// <summary>
		/// The name is used as it stands by both the property and Clone.
		/// </summary>
		private string _FoldePath;
		private string _FTPSite;
		private string _FullName;
		private string _FullNameAndCompany;
		/// <summary>
		/// Any int value is stored. No range is enforced here.
		/// </summary>
		private int? _Gender;
		private string _GovernmentIDNumber;
		private bool? _HidePaperClip;
		private string _Hobby;
		private string _Home2TelephoneNumber;
		private string _HomeAddress;
		private string _HomeAddressCity;
		private string _HomeAddressCountry;
		private string _HomeAddressPostalCode;
		private string _HomeAddressPostOfficeBox;
		private string _HomeAddressState;
		private string _HomeAddressStreet;
		private string _HomeFaxNumber;
		private string _HomeTelephoneNumber;
		private string _HTMLBody;
		private string _IMAddress;
		private int? _Importance;
		private string _Initials;
		private int? _InternetCodepage;
		private string _InternetFreeBusyAddress;
		private string _ISDNNumber;
		private string _JobTitle;
		private bool? _Journal;
		private string _Language;
		private string _LastFirstAndSuffix;
		private string _LastFirstNoSpace;
		private string _LastFirstNoSpaceAndSuffix;
		private string _LastFirstNoSpaceCompany;
		private string _LastFirstSpaceOnly;
		private string _LastFirstSpaceOnlyCompany;
		private DateTime? _LastModificationTime;
		private string _LastName;
		private string _LastNameAndFirstName;
		private string _MailingAddress;
		private string _MailingAddressCity;
		private string _MailingAddressCountry;
		private string _MailingAddressPostalCode;
		private string _MailingAddressPostOfficeBox;
		private string _MailingAddressState;
		private string _MailingAddressStreet;
		private string _ManagerName;
		private string _MiddleName;
		private string _Mileage;
		private string _MobileTelephoneNumber;
		/// <summary>
		/// Only the Modified setter and Clone write this field. Changing any other property does
		/// not set it to true.
		/// </summary>
		private bool? _Modified;
		private string _NetMeetingAlias;
		private string _NetMeetingServer;
		private string _NickName;
		private bool? _NoAging;
		private string _OfficeLocation;
		private string _OrganizationalIDNumber;
		private bool? _OriginatorDeliveryReportRequested;
		private string _OtherAddress;
		private string _OtherAddressCity;
		private string _OtherAddressCountry;
		private string _OtherAddressPostalCode;
		private string _OtherAddressPostOfficeBox;
		private string _OtherAddressState;
		private string _OtherAddressStreet;
		private string _OtherFaxNumber;
		private string _OtherTelephoneNumber;
		/// <summary>
		/// An int that is kept apart from the string in _OutlookVersion. Dispose clears the string
		/// but leaves this number.
		/// </summary>
		private int? _OutlookInternalVersion;
		private string _OutlookVersion;
		private string _PagerNumber;
		private string _VCardPath;
		private string _PersonalHomePage;
		private string _PrimaryTelephoneNumber;
		private string _Profession;
		private string _RadioTelephoneNumber;
		/// <summary>
		/// _Read and _UnRead are two separate fields. Setting one to true does not set the other to
		/// false.
		/// </summary>
		private bool? _Read;
		private bool? _ReadReceiptRequested;
		private string _ReceivedByEntryID;
		private string _ReceivedByName;
		private string _ReceivedOnBehalfOfEntryID;
		private string _ReceivedOnBehalfOfName;
		private DateTime? _ReceivedTime;
		private bool? _RecipientReassignmentProhibited;
		private string _ReferredBy;
		private bool? _ReminderOverrideDefault;
		private bool? _ReminderPlaySound;
		private bool? _ReminderSet;
		private string _ReminderSoundFile;
		private DateTime? _ReminderTime;
		private string _ReplyRecipientNames;
		private string _RTFBody;
		/// <summary>
		/// A plain int. It does not pick or rebuild any of the _MailingAddress fields.
		/// </summary>
		private int? _SelectedMailingAddress;
		private string _SenderEmailAddress;
		private string _SenderEmailType;
		private string _SenderEntryID;
		private string _SenderName;
		private int? _Sensitivity;
		private bool? _Sent;
		private DateTime? _SentOn;
		private string _SentOnBehalfOfEmailAddress;
		private string _SentOnBehalfOfEmailType;
		private string _SentOnBehalfOfEntryID;
		private string _SentOnBehalfOfName;
		/// <summary>
		/// A stored number. Nothing here works it out from the lengths of the bodies or other
		/// fields.
		/// </summary>
		private int? _Size;
		private string _Spouse;
		private string _Subject;
		private bool? _Submitted;
		private string _Suffix;
		private string _TelexNumber;
		private string _Title;
		private string _To;
		private string _TTYTDDTelephoneNumber;
		/// <summary>
		/// Independent of _Read. Both can read as true, or both as false, at the same time.
		/// </summary>
		private bool? _UnRead;
		private string _User1;
		private string _User2;
		private string _User3;
		private string _User4;
		private string _UserCertificate;
		private string _UserDefined;
		/// <summary>
		/// Untyped list. Clone shares this same list instance with the source, and Dispose drops
		/// only this item's reference to it, never the list's contents.
		/// </summary>
		private ArrayList _UserProperties;
		/// <summary>
		/// Plain strings such as this one are copied by reference in Clone. Because strings are
		/// immutable, the two items cannot affect each other through them.
		/// </summary>
		private string _VotingOptions;
		private string _VotingResponse;
		private string _WebPage;
		private string _YomiCompanyName;
		private string _YomiFirstName;
		private string _YomiLastName;
		private bool? _ReplyRequested;
		private bool? _ResponseRequested;
		/// <summary>
		/// A long with no range check, so negative values are stored as given.
		/// </summary>
		private long? _ReminderMinutesBeforeStart;
		private long? _TaskMode;
		private string _Fax2EmailAddress;
		private string _Fax3EmailAddress;
		private string _Fax1EmailAddress;
		private string _Fax2AddrType;
		private string _Fax3AddrType;
		private string _Fax1AddrType;
		private string _Fax2OriginalDisplayName;
		private string _Fax3OriginalDisplayName;
		private string _Fax1OriginalDisplayName;
		private string _ReferredBy2;
		private string _WorkAddressCountryCode;
		private string _HomeAddressCountryCode;
		private string _OtherAddressCountryCode;
		private string _AddressCountryCode;
		private string _Location;
		/// <summary>
		/// A long that is held only as a number. It is not applied to any of the strings in this
		/// item.
		/// </summary>
		private long? _ContactCharSet;
		private long? _ConfDefServerIndex;
		/// <summary>
		/// A single string. Nothing here links it to the index held in _ConfDefServerIndex.
		/// </summary>
		private string _ConfServerNames;


		#endregion

		#region properties

		/// <summary>
		/// Contact_ID is a reference that Clone shares and Dispose sets to null. After Dispose the
		/// getter returns null.
		/// </summary>
		public ContactID Contact_ID
		{
			// Returns the stored reference itself. Changes made to that ContactID object are seen
			// by every item that holds the same reference.
			get { return _Contact_ID; }
			// Accepts null without any check. Contact_ID then returns null, just as it does after
			// Dispose.
			set { _Contact_ID = value; }
		}
		public int _Reserved4
		{
			// An unset value reads as 0. Callers cannot use this getter to detect whether a value
			// was ever assigned.
			get { return _reserved4.GetValueOrDefault(); }
			// Assigning 0 makes the field hold a value. Clone then copies that set 0, whereas an
			// unset field is copied across as null.
			set { _reserved4 = value; }
		}
		public int _Reserved5
		{
			// Reads as 0 both when unset and when set to 0, so the two cases cannot be told apart
			// from outside the class.
			get { return _reserved5.GetValueOrDefault(); }
			set { _reserved5 = value; }
		}
		public bool AlternateRecipientAllowed
		{
			// Unset reads as false. The same rule holds for every bool property below.
			get { return _AlternateRecipientAllowed.GetValueOrDefault(); }
			// Writing false stores a real value instead of null. The getter still shows false in
			// both cases.
			set { _AlternateRecipientAllowed = value; }
		}
		public DateTime Anniversary
		{
			// Unset reads as DateTime.MinValue, the default of DateTime. The same rule holds for
			// every DateTime property below, so compare against MinValue rather than null.
			get { return _Anniversary.GetValueOrDefault(); }
			set { _Anniversary = value;}
		}
		public string AssistantName
		{
			// Returns null when the name was never set, when it was set to null, or after Dispose.
			get { return _AssistantName; }
			// Stores null and the empty string exactly as given. The two stay distinct when read
			// back.
			set { _AssistantName = value;}
		}
		public string AssistantTelephoneNumber
		{
			get { return _AssistantTelephoneNumber; }
			set { _AssistantTelephoneNumber = value;}
		}
		public bool AutoForwarded
		{
			// Unset reads as false through GetValueOrDefault.
			get { return _AutoForwarded.GetValueOrDefault(); }
			set { _AutoForwarded = value; }
		}
		public string BCC
		{
			// Kept as one string. No splitting into recipients or address checks take place here.
			get { return _BCC; }
			set { _BCC = value;}
		}
		public string BillingInformation
		{
			get { return _BillingInformation; }
			set { _BillingInformation = value;}
		}
		public DateTime Birthday
		{
			// Unset reads as DateTime.MinValue. Callers testing whether a birthday exists must
			// compare against that value.
			get { return _Birthday.GetValueOrDefault(); }
			set { _Birthday = value;}
		}
		public string Body
		{
			// Independent of HTMLBody and RTFBody. Setting the plain body leaves both of them as
			// they were.
			get { return _Body; }
			set { _Body = value;}
		}
		public int BodyFormat
		{
			// Unset reads as 0. The value is not derived from which body field has text.
			get { return _BodyFormat.GetValueOrDefault(); }
			set { _BodyFormat = value; }
		}
		public string Business2TelephoneNumber
		{
			get { return _Business2TelephoneNumber; }
			set { _Business2TelephoneNumber = value;}
		}
		public string BusinessAddress
		{
			// Not built from the BusinessAddress city, street or postal fields. Setting those
			// parts leaves this string unchanged.
			get { return _BusinessAddress; }
			set { _BusinessAddress = value;}
		}
		public string BusinessAddressCity
		{
			get { return _BusinessAddressCity; }
			set { _BusinessAddressCity = value;}
		}
		public string BusinessAddressCountry
		{
			get { return _BusinessAddressCountry; }
			set { _BusinessAddressCountry = value;}
		}
		public string BusinessAddressPostalCode
		{
			get { return _BusinessAddressPostalCode; }
			set { _BusinessAddressPostalCode = value;}
		}
		public string BusinessAddressPostOfficeBox
		{
			get { return _BusinessAddressPostOfficeBox; }
			set { _BusinessAddressPostOfficeBox = value;}
		}
		public string BusinessAddressState
		{
			get { return _BusinessAddressState; }
			set { _BusinessAddressState = value;}
		}
		public string BusinessAddressStreet
		{
			get { return _BusinessAddressStreet; }
			set { _BusinessAddressStreet = value;}
		}
		public string BusinessFaxNumber
		{
			get { return _BusinessFaxNumber; }
			set { _BusinessFaxNumber = value;}
		}
		public string BusinessHomePage
		{
			get { return _BusinessHomePage; }
			set { _BusinessHomePage = value;}
		}
		public string BusinessTelephoneNumber
		{
			get { return _BusinessTelephoneNumber; }
			set { _BusinessTelephoneNumber = value;}
		}
		public string CallbackTelephoneNumber
		{
			get { return _CallbackTelephoneNumber; }
			set { _CallbackTelephoneNumber = value;}
		}
		public string CarTelephoneNumber
		{
			get { return _CarTelephoneNumber; }
			set { _CarTelephoneNumber = value;}
		}
		public string Categories
		{
			// Returns the stored string without parsing it.
			get { return _Categories; }
			set { _Categories = value;}
		}
		public string CC
		{
			get { return _CC; }
			set { _CC = value;}
		}
		public string Children
		{
			get { return _Children; }
			set { _Children = value;}
		}
		public string Companies
		{
			get { return _Companies; }
			set { _Companies = value;}
		}
		public string CompanyAndFullName
		{
			// Not computed from CompanyName and FullName. It holds only what was assigned or
			// copied by Clone.
			get { return _CompanyAndFullName; }
			set { _CompanyAndFullName = value;}
		}
		public string CompanyLastFirstNoSpace
		{
			get { return _CompanyLastFirstNoSpace; }
			set { _CompanyLastFirstNoSpace = value;}
		}
		public string CompanyLastFirstSpaceOnly
		{
			get { return _CompanyLastFirstSpaceOnly; }
			set { _CompanyLastFirstSpaceOnly = value;}
		}
		public string CompanyMainTelephoneNumber
		{
			get { return _CompanyMainTelephoneNumber; }
			set { _CompanyMainTelephoneNumber = value;}
		}
		public string CompanyName
		{
			get { return _CompanyName; }
			set { _CompanyName = value;}
		}
		public string ComputerNetworkName
		{
			get { return _ComputerNetworkName; }
			set { _ComputerNetworkName = value;}
		}
		public string Contacts
		{
			// Getter over the string field that Clone copies directly.
			get { return _Contacts; }
			set { _Contacts = value;}
		}
		public string ContactAccount
		{
			get { return _ContactAccount; }
			set { _ContactAccount = value;}
		}
		public string ConversationIndex
		{
			get { return _ConversationIndex; }
			set { _ConversationIndex = value;}
		}
		public string ConversationTopic
		{
			get { return _ConversationTopic; }
			set { _ConversationTopic = value;}
		}
		public DateTime CreationTime
		{
			// Unset reads as DateTime.MinValue. Nothing here fills in the creation time on its
			// own.
			get { return _CreationTime.GetValueOrDefault(); }
			set { _CreationTime = value;}
		}
		public string CustomerID
		{
			get { return _CustomerID; }
			set { _CustomerID = value;}
		}
		public string ContactItemData
		{
			// A free string kept as given. Dispose clears it to null.
			get { return _ContactItemData; }
			set { _ContactItemData = value;}
		}
		public DateTime DeferredDeliveryTime
		{
			get { return _DeferredDeliveryTime.GetValueOrDefault(); }
			set { _DeferredDeliveryTime = value;}
		}
		public bool DeleteAfterSubmit
		{
			get { return _DeleteAfterSubmit.GetValueOrDefault(); }
			set { _DeleteAfterSubmit = value; }
		}
		public string Department
		{
			get { return _Department; }
			set { _Department = value;}
		}
		public bool DownloadPictures
		{
			get { return _DownloadPictures.GetValueOrDefault(); }
			set { _DownloadPictures = value; }
		}
		public string Email1Address
		{
			// Not checked for format. Email1DisplayName and Email1AddressType must be set
			// separately.
			get { return _Email1Address; }
			set { _Email1Address = value;}
		}
		public string Email1AddressType
		{
			get { return _Email1AddressType; }
			set { _Email1AddressType = value;}
		}
		public string Email1DisplayName
		{
			get { return _Email1DisplayName; }
			set { _Email1DisplayName = value;}
		}
		public string Email1EntryID
		{
			get { return _Email1EntryID; }
			set { _Email1EntryID = value;}
		}
		public string Email2Address
		{
			get { return _Email2Address; }
			set { _Email2Address = value;}
		}
		public string Email2AddressType
		{
			get { return _Email2AddressType; }
			set { _Email2AddressType = value;}
		}
		public string Email2DisplayName
		{
			get { return _Email2DisplayName; }
			set { _Email2DisplayName = value;}
		}
		public string Email2EntryID
		{
			get { return _Email2EntryID; }
			set { _Email2EntryID = value;}
		}
		public string Email3Address
		{
			get { return _Email3Address; }
			set { _Email3Address = value;}
		}
		public string Email3AddressType
		{
			get { return _Email3AddressType; }
			set { _Email3AddressType = value;}
		}
		public string Email3DisplayName
		{
			get { return _Email3DisplayName; }
			set { _Email3DisplayName = value;}
		}
		public string Email3EntryID
		{
			get { return _Email3EntryID; }
			set { _Email3EntryID = value;}
		}
		public string EntryID
		{
			// Returns null after Dispose. Code that looks items up by this ID must read it before
			// disposal.
			get { return _EntryID; }
			set { _EntryID = value;}
		}
		public DateTime ExpiryTime
		{
			get { return _ExpiryTime.GetValueOrDefault(); }
			set { _ExpiryTime = value;}
		}
		public string FileAs
		{
			get { return _FileAs; }
			set { _FileAs = value;}
		}
		/// <summary>
		/// Unset reads as 0L, the same as every long property.
		/// </summary>
		public long FileUnderId
		{
			// Returns 0L when unset. For example, a new item reports FileUnderId == 0 until a
			// value is assigned.
			get { return _FileUnderId.GetValueOrDefault(); }
			set { _FileUnderId = value; }
		}
		public string FirstName
		{
			get { return _FirstName; }
			set { _FirstName = value;}
		}
		public int Flags
		{
			// Unset reads as 0. This value has no link to FlagIcon or FlagStatus.
			get { return _Flags.GetValueOrDefault(); }
			set { _Flags = value; }
		}
		public DateTime FlagDueBy
		{
			get { return _FlagDueBy.GetValueOrDefault(); }
			set { _FlagDueBy = value;}
		}
		public int FlagIcon
		{
			get { return _FlagIcon.GetValueOrDefault(); }
			set { _FlagIcon = value; }
		}
		public string FlagRequest
		{
			get { return _FlagRequest; }
			set { _FlagRequest = value;}
		}
		public int FlagStatus
		{
			get { return _FlagStatus.GetValueOrDefault(); }
			set { _FlagStatus = value; }
		}
		public string FoldePath
		{
			// Plain string access with no path checks or normalizing.
			get { return _FoldePath; }
			set { _FoldePath = value;}
		}
		public string FTPSite
		{
			get { return _FTPSite; }
			set { _FTPSite = value;}
		}
		public string FullName
		{
			// Not built from FirstName, MiddleName and LastName. Each of those is stored on its
			// own.
			get { return _FullName; }
			set { _FullName = value;}
		}
		public string FullNameAndCompany
		{
			get { return _FullNameAndCompany; }
			set { _FullNameAndCompany = value;}
		}
		public int Gender
		{
			// Unset reads as 0, which is indistinguishable from a stored 0.
			get { return _Gender.GetValueOrDefault(); }
			set { _Gender = value; }
		}
		public string GovernmentIDNumber
		{
			get { return _GovernmentIDNumber; }
			set { _GovernmentIDNumber = value;}
		}
		public bool HasPicture
		{
			// A stored flag only. It is not computed from the attachment list held by the base
			// class.
			get { return _HasPicture.GetValueOrDefault(); }
			set { _HasPicture = value; }
		}
		public bool HidePaperClip
		{
			get { return _HidePaperClip.GetValueOrDefault(); }
			set { _HidePaperClip = value; }
		}
		public string Hobby
		{
			get { return _Hobby; }
			set { _Hobby = value;}
		}
		public string Home2TelephoneNumber
		{
			get { return _Home2TelephoneNumber; }
			set { _Home2TelephoneNumber = value;}
		}
		public string HomeAddress
		{
			get { return _HomeAddress; }
			set { _HomeAddress = value;}
		}
		public string HomeAddressCity
		{
			get { return _HomeAddressCity; }
			set { _HomeAddressCity = value;}
		}
		public string HomeAddressCountry
		{
			get { return _HomeAddressCountry; }
			set { _HomeAddressCountry = value;}
		}
		public string HomeAddressPostalCode
		{
			get { return _HomeAddressPostalCode; }
			set { _HomeAddressPostalCode = value;}
		}
		public string HomeAddressPostOfficeBox
		{
			get { return _HomeAddressPostOfficeBox; }
			set { _HomeAddressPostOfficeBox = value;}
		}
		public string HomeAddressState
		{
			get { return _HomeAddressState; }
			set { _HomeAddressState = value;}
		}
		public string HomeAddressStreet
		{
			get { return _HomeAddressStreet; }
			set { _HomeAddressStreet = value;}
		}
		public string HomeFaxNumber
		{
			get { return _HomeFaxNumber; }
			set { _HomeFaxNumber = value;}
		}
		public string HomeTelephoneNumber
		{
			get { return _HomeTelephoneNumber; }
			set { _HomeTelephoneNumber = value;}
		}
		public string HTMLBody
		{
			// Returned unchanged. No conversion to or from Body or RTFBody takes place.
			get { return _HTMLBody; }
			set { _HTMLBody = value;}
		}
		public string IMAddress
		{
			get { return _IMAddress; }
			set { _IMAddress = value;}
		}
		public int Importance
		{
			// Unset reads as 0. Any int can be assigned.
			get { return _Importance.GetValueOrDefault(); }
			set { _Importance = value; }
		}
		public string Initials
		{
			get { return _Initials; }
			set { _Initials = value;}
		}
		public int InternetCodepage
		{
			// Unset reads as 0. The code page is not applied to any string this class returns.
			get { return _InternetCodepage.GetValueOrDefault(); }
			set { _InternetCodepage = value; }
		}
		public string InternetFreeBusyAddress
		{
			get { return _InternetFreeBusyAddress; }
			set { _InternetFreeBusyAddress = value;}
		}
		public string ISDNNumber
		{
			get { return _ISDNNumber; }
			set { _ISDNNumber = value;}
		}
		public string JobTitle
		{
			get { return _JobTitle; }
			set { _JobTitle = value;}
		}
		public bool Journal
		{
			get { return _Journal.GetValueOrDefault(); }
			set { _Journal = value; }
		}
		public string Language
		{
			get { return _Language; }
			set { _Language = value;}
		}
		public string LastFirstAndSuffix
		{
			get { return _LastFirstAndSuffix; }
			set { _LastFirstAndSuffix = value;}
		}
		public string LastFirstNoSpace
		{
			get { return _LastFirstNoSpace; }
			set { _LastFirstNoSpace = value;}
		}
		public string LastFirstNoSpaceAndSuffix
		{
			get { return _LastFirstNoSpaceAndSuffix; }
			set { _LastFirstNoSpaceAndSuffix = value;}
		}
		public string LastFirstNoSpaceCompany
		{
			get { return _LastFirstNoSpaceCompany; }
			set { _LastFirstNoSpaceCompany = value;}
		}
		public string LastFirstSpaceOnly
		{
			get { return _LastFirstSpaceOnly; }
			set { _LastFirstSpaceOnly = value;}
		}
		public string LastFirstSpaceOnlyCompany
		{
			get { return _LastFirstSpaceOnlyCompany; }
			set { _LastFirstSpaceOnlyCompany = value;}
		}
		public DateTime LastModificationTime
		{
			// Unset reads as DateTime.MinValue. No setter here updates this time when another
			// value changes.
			get { return _LastModificationTime.GetValueOrDefault(); }
			set { _LastModificationTime = value;}
		}
		public string LastName
		{
			get { return _LastName; }
			set { _LastName = value;}
		}
		public string LastNameAndFirstName
		{
			get { return _LastNameAndFirstName; }
			set { _LastNameAndFirstName = value;}
		}
		public string MailingAddress
		{
			get { return _MailingAddress; }
			set { _MailingAddress = value;}
		}
		public string MailingAddressCity
		{
			get { return _MailingAddressCity; }
			set { _MailingAddressCity = value;}
		}
		public string MailingAddressCountry
		{
			get { return _MailingAddressCountry; }
			set { _MailingAddressCountry = value;}
		}
		public string MailingAddressPostalCode
		{
			get { return _MailingAddressPostalCode; }
			set { _MailingAddressPostalCode = value;}
		}
		public string MailingAddressPostOfficeBox
		{
			get { return _MailingAddressPostOfficeBox; }
			set { _MailingAddressPostOfficeBox = value;}
		}
		public string MailingAddressState
		{
			get { return _MailingAddressState; }
			set { _MailingAddressState = value;}
		}
		public string MailingAddressStreet
		{
			get { return _MailingAddressStreet; }
			set { _MailingAddressStreet = value;}
		}
		public string ManagerName
		{
			get { return _ManagerName; }
			set { _ManagerName = value;}
		}
		/// <summary>
		/// Stored in the base class field m_IPMClass, not in a field of this class. Clone below
		/// copies it; Dispose does not touch it.
		/// </summary>
		public string MessageClass
		{
			get { return m_IPMClass; }
			// Writes the base class field directly. A later Clone onto this item overwrites it
			// with the source's m_IPMClass.
			set { m_IPMClass = value;}
		}
		public string MiddleName
		{
			get { return _MiddleName; }
			set { _MiddleName = value;}
		}
		public string Mileage
		{
			get { return _Mileage; }
			set { _Mileage = value;}
		}
		public string MobileTelephoneNumber
		{
			get { return _MobileTelephoneNumber; }
			set { _MobileTelephoneNumber = value;}
		}
		public bool Modified
		{
			// Returns false until assigned, and changes only through this setter or Clone.
			get { return _Modified.GetValueOrDefault(); }
			set { _Modified = value; }
		}
		public string NetMeetingAlias
		{
			get { return _NetMeetingAlias; }
			set { _NetMeetingAlias = value;}
		}
		public string NetMeetingServer
		{
			get { return _NetMeetingServer; }
			set { _NetMeetingServer = value;}
		}
		public string NickName
		{
			get { return _NickName; }
			set { _NickName = value;}
		}
		public bool NoAging
		{
			get { return _NoAging.GetValueOrDefault(); }
			set { _NoAging = value; }
		}
		public string OfficeLocation
		{
			get { return _OfficeLocation; }
			set { _OfficeLocation = value;}
		}
		public string OrganizationalIDNumber
		{
			get { return _OrganizationalIDNumber; }
			set { _OrganizationalIDNumber = value;}
		}
		public bool OriginatorDeliveryReportRequested
		{
			get { return _OriginatorDeliveryReportRequested.GetValueOrDefault(); }
			set { _OriginatorDeliveryReportRequested = value; }
		}
		public string OtherAddress
		{
			get { return _OtherAddress; }
			set { _OtherAddress = value;}
		}
		public string OtherAddressCity
		{
			get { return _OtherAddressCity; }
			set { _OtherAddressCity = value;}
		}
		public string OtherAddressCountry
		{
			get { return _OtherAddressCountry; }
			set { _OtherAddressCountry = value;}
		}
		public string OtherAddressPostalCode
		{
			get { return _OtherAddressPostalCode; }
			set { _OtherAddressPostalCode = value;}
		}
		public string OtherAddressPostOfficeBox
		{
			get { return _OtherAddressPostOfficeBox; }
			set { _OtherAddressPostOfficeBox = value;}
		}
		public string OtherAddressState
		{
			get { return _OtherAddressState; }
			set { _OtherAddressState = value;}
		}
		public string OtherAddressStreet
		{
			get { return _OtherAddressStreet; }
			set { _OtherAddressStreet = value;}
		}
		public string OtherFaxNumber
		{
			get { return _OtherFaxNumber; }
			set { _OtherFaxNumber = value;}
		}
		public string OtherTelephoneNumber
		{
			get { return _OtherTelephoneNumber; }
			set { _OtherTelephoneNumber = value;}
		}
		public int OutlookInternalVersion
		{
			// Unset reads as 0 even when OutlookVersion holds text.
			get { return _OutlookInternalVersion.GetValueOrDefault(); }
			set { _OutlookInternalVersion = value; }
		}
		public string OutlookVersion
		{
			get { return _OutlookVersion; }
			set { _OutlookVersion = value;}
		}
		public string PagerNumber
		{
			get { return _PagerNumber; }
			set { _PagerNumber = value;}
		}
		public string VCardPath
		{
			get { return _VCardPath; }
			set { _VCardPath = value;}
		}
		public string PersonalHomePage
		{
			get { return _PersonalHomePage; }
			set { _PersonalHomePage = value;}
		}
		public string PrimaryTelephoneNumber
		{
			get { return _PrimaryTelephoneNumber; }
			set { _PrimaryTelephoneNumber = value;}
		}
		public string Profession
		{
			get { return _Profession; }
			set { _Profession = value;}
		}
		public string RadioTelephoneNumber
		{
			get { return _RadioTelephoneNumber; }
			set { _RadioTelephoneNumber = value;}
		}
		public bool Read
		{
			// Reads its own field only. UnRead is not consulted.
			get { return _Read.GetValueOrDefault(); }
			set { _Read = value; }
		}
		public bool ReadReceiptRequested
		{
			get { return _ReadReceiptRequested.GetValueOrDefault(); }
			set { _ReadReceiptRequested = value; }
		}
		public string ReceivedByEntryID
		{
			get { return _ReceivedByEntryID; }
			set { _ReceivedByEntryID = value;}
		}
		public string ReceivedByName
		{
			get { return _ReceivedByName; }
			set { _ReceivedByName = value;}
		}
		public string ReceivedOnBehalfOfEntryID
		{
			get { return _ReceivedOnBehalfOfEntryID; }
			set { _ReceivedOnBehalfOfEntryID = value;}
		}
		public string ReceivedOnBehalfOfName
		{
			get { return _ReceivedOnBehalfOfName; }
			set { _ReceivedOnBehalfOfName = value;}
		}
		public DateTime ReceivedTime
		{
			get { return _ReceivedTime.GetValueOrDefault(); }
			set { _ReceivedTime = value;}
		}
		public bool RecipientReassignmentProhibited
		{
			get { return _RecipientReassignmentProhibited.GetValueOrDefault(); }
			set { _RecipientReassignmentProhibited = value; }
		}
		public string ReferredBy
		{
			get { return _ReferredBy; }
			set { _ReferredBy = value;}
		}
		public bool ReminderOverrideDefault
		{
			get { return _ReminderOverrideDefault.GetValueOrDefault(); }
			set { _ReminderOverrideDefault = value; }
		}
		public bool ReminderPlaySound
		{
			get { return _ReminderPlaySound.GetValueOrDefault(); }
			set { _ReminderPlaySound = value; }
		}
		public bool ReminderSet
		{
			// Not tied to ReminderTime. An item can report ReminderSet true while ReminderTime is
			// DateTime.MinValue.
			get { return _ReminderSet.GetValueOrDefault(); }
			set { _ReminderSet = value; }
		}
		public string ReminderSoundFile
		{
			get { return _ReminderSoundFile; }
			set { _ReminderSoundFile = value;}
		}
		public DateTime ReminderTime
		{
			// Unset reads as DateTime.MinValue, and Dispose does not reset it.
			get { return _ReminderTime.GetValueOrDefault(); }
			set { _ReminderTime = value;}
		}
		public string ReplyRecipientNames
		{
			get { return _ReplyRecipientNames; }
			set { _ReplyRecipientNames = value;}
		}
		public string RTFBody
		{
			get { return _RTFBody; }
			set { _RTFBody = value;}
		}
		public int SelectedMailingAddress
		{
			// Unset reads as 0. It does not select among the stored mailing address strings.
			get { return _SelectedMailingAddress.GetValueOrDefault(); }
			set { _SelectedMailingAddress = value; }
		}
		public string SenderEmailAddress
		{
			get { return _SenderEmailAddress; }
			set { _SenderEmailAddress = value;}
		}
		public string SenderEmailType
		{
			get { return _SenderEmailType; }
			set { _SenderEmailType = value;}
		}
		public string SenderEntryID
		{
			get { return _SenderEntryID; }
			set { _SenderEntryID = value;}
		}
		public string SenderName
		{
			get { return _SenderName; }
			set { _SenderName = value;}
		}
		public int Sensitivity
		{
			// Unset reads as 0. No range is enforced.
			get { return _Sensitivity.GetValueOrDefault(); }
			set { _Sensitivity = value; }
		}
		public bool Sent
		{
			get { return _Sent.GetValueOrDefault(); }
			set { _Sent = value; }
		}
		public DateTime SentOn
		{
			get { return _SentOn.GetValueOrDefault(); }
			set { _SentOn = value;}
		}
		public string SentOnBehalfOfEmailAddress
		{
			get { return _SentOnBehalfOfEmailAddress; }
			set { _SentOnBehalfOfEmailAddress = value;}
		}
		public string SentOnBehalfOfEmailType
		{
			get { return _SentOnBehalfOfEmailType; }
			set { _SentOnBehalfOfEmailType = value;}
		}
		public string SentOnBehalfOfEntryID
		{
			get { return _SentOnBehalfOfEntryID; }
			set { _SentOnBehalfOfEntryID = value;}
		}
		public string SentOnBehalfOfName
		{
			get { return _SentOnBehalfOfName; }
			set { _SentOnBehalfOfName = value;}
		}
		public int Size
		{
			// Returns the stored size, or 0 when none was set.
			get { return _Size.GetValueOrDefault(); }
			set { _Size = value; }
		}
		public string Spouse
		{
			get { return _Spouse; }
			set { _Spouse = value;}
		}
		public string Subject
		{
			get { return _Subject; }
			set { _Subject = value;}
		}
		public bool Submitted
		{
			get { return _Submitted.GetValueOrDefault(); }
			set { _Submitted = value; }
		}
		public string Suffix
		{
			get { return _Suffix; }
			set { _Suffix = value;}
		}
		public string TelexNumber
		{
			get { return _TelexNumber; }
			set { _TelexNumber = value;}
		}
		public string Title
		{
			get { return _Title; }
			set { _Title = value;}
		}
		public string To
		{
			get { return _To; }
			set { _To = value;}
		}
		public string TTYTDDTelephoneNumber
		{
			get { return _TTYTDDTelephoneNumber; }
			set { _TTYTDDTelephoneNumber = value;}
		}
		public bool UnRead
		{
			// Reads its own field only. The value is never derived from Read.
			get { return _UnRead.GetValueOrDefault(); }
			set { _UnRead = value; }
		}
		public string User1
		{
			get { return _User1; }
			set { _User1 = value;}
		}
		public string User2
		{
			get { return _User2; }
			set { _User2 = value;}
		}
		public string User3
		{
			get { return _User3; }
			set { _User3 = value;}
		}
		public string User4
		{
			get { return _User4; }
			set { _User4 = value;}
		}
		public string UserCertificate
		{
			get { return _UserCertificate; }
			set { _UserCertificate = value;}
		}
		public string UserDefined
		{
			get { return _UserDefined; }
			set { _UserDefined = value;}
		}
		/// <summary>
		/// Returns the live list, not a copy. Changes made through it are seen by every item that
		/// shares the list.
		/// </summary>
		public ArrayList UserProperties
		{
			// Can return null when no list was ever assigned or after Dispose. Callers must check
			// for null before calling Add on it.
			get { return _UserProperties; }
			// Stores the caller's list itself. The caller and this item then share it, so later
			// changes through either one are seen by both.
			set { _UserProperties = value;}
		}
		public string VotingOptions
		{
			get { return _VotingOptions; }
			set { _VotingOptions = value;}
		}
		public string VotingResponse
		{
			get { return _VotingResponse; }
			set { _VotingResponse = value;}
		}
		public string WebPage
		{
			get { return _WebPage; }
			set { _WebPage = value;}
		}
		public string YomiCompanyName
		{
			get { return _YomiCompanyName; }
			set { _YomiCompanyName = value;}
		}
		public string YomiFirstName
		{
			get { return _YomiFirstName; }
			set { _YomiFirstName = value;}
		}
		public string YomiLastName
		{
			get { return _YomiLastName; }
			set { _YomiLastName = value;}
		}
		public bool ReplyRequested
		{
			get { return _ReplyRequested.GetValueOrDefault(); }
			set { _ReplyRequested = value; }
		}
		public bool ResponseRequested
		{
			get { return _ResponseRequested.GetValueOrDefault(); }
			set { _ResponseRequested = value; }
		}
		public long ReminderMinutesBeforeStart
		{
			// Unset reads as 0L. Negative values are stored as given.
			get { return _ReminderMinutesBeforeStart.GetValueOrDefault(); }
			set { _ReminderMinutesBeforeStart = value; }
		}
		public long TaskMode
		{
			// Unset reads as 0L.
			get { return _TaskMode.GetValueOrDefault(); }
			set { _TaskMode = value; }
		}
		public string Fax2EmailAddress
		{
			get { return _Fax2EmailAddress; }
			set { _Fax2EmailAddress = value;}
		}
		public string Fax3EmailAddress
		{
			get { return _Fax3EmailAddress; }
			set { _Fax3EmailAddress = value;}
		}
		public string Fax1EmailAddress
		{
			get { return _Fax1EmailAddress; }
			set { _Fax1EmailAddress = value;}
		}
		public string Fax2AddrType
		{
			get { return _Fax2AddrType; }
			set { _Fax2AddrType = value;}
		}
		public string Fax3AddrType
		{
			get { return _Fax3AddrType; }
			set { _Fax3AddrType = value;}
		}
		public string Fax1AddrType
		{
			get { return _Fax1AddrType; }
			set { _Fax1AddrType = value;}
		}
		public string Fax2OriginalDisplayName
		{
			get { return _Fax2OriginalDisplayName; }
			set { _Fax2OriginalDisplayName = value;}
		}
		public string Fax3OriginalDisplayName
		{
			get { return _Fax3OriginalDisplayName; }
			set { _Fax3OriginalDisplayName = value;}
		}
		public string Fax1OriginalDisplayName
		{
			get { return _Fax1OriginalDisplayName; }
			set { _Fax1OriginalDisplayName = value;}
		}
		public string ReferredBy2
		{
			get { return _ReferredBy2; }
			set { _ReferredBy2 = value;}
		}
		public string WorkAddressCountryCode
		{
			get { return _WorkAddressCountryCode; }
			set { _WorkAddressCountryCode = value;}
		}
		public string HomeAddressCountryCode
		{
			get { return _HomeAddressCountryCode; }
			set { _HomeAddressCountryCode = value;}
		}
		public string OtherAddressCountryCode
		{
			get { return _OtherAddressCountryCode; }
			set { _OtherAddressCountryCode = value;}
		}
		public string AddressCountryCode
		{
			get { return _AddressCountryCode; }
			set { _AddressCountryCode = value;}
		}
		public string Location
		{
			get { return _Location; }
			set { _Location = value;}
		}
		public long ContactCharSet
		{
			// Unset reads as 0L.
			get { return _ContactCharSet.GetValueOrDefault(); }
			set { _ContactCharSet = value; }
		}
		public long ConfDefServerIndex
		{
			// Not checked against ConfServerNames, so the index may point past whatever that
			// string lists.
			get { return _ConfDefServerIndex.GetValueOrDefault(); }
			set { _ConfDefServerIndex = value; }
		}
		public string ConfServerNames
		{
			// Cleared to null by Dispose.
			get { return _ConfServerNames; }
			set { _ConfServerNames = value;}
		}

		#endregion

		#region	clone

		/// <summary>
		/// Copies every value from source into this item and returns true. A null source passes the
		/// cast and returns false, leaving this item unchanged. A source of another type makes the
		/// cast throw InvalidCastException, which is rethrown to the caller.
		/// </summary>
		public override bool Clone(object source)
		{
			// Any exception raised during copying is thrown on to the caller, so Clone never
			// returns false for a failed copy. Fields assigned before the failure keep their new
			// values.
			try
			{
				// A subclass of ContactItem also passes this cast. Only the members declared up to
				// ContactItem are copied from it.
				ContactItem o = (ContactItem)source;
				if (null == o) return false;

				// The ID reference is shared, not duplicated, so both items point at the same
				// ContactID object.
				_Contact_ID = o.Contact_ID;
				// Copying the raw nullable fields keeps "unset" intact for these two values only.
				_reserved4 = o._reserved4;
				// With a source whose _reserved5 was never set, this item's _reserved5 also
				// becomes null, while _Reserved5 reads 0 on both items.
				_reserved5 = o._reserved5;
				// Nullable fields are copied through their public getters. An unset value in the
				// source therefore arrives as a set default. For example, a source with no
				// anniversary gives this item _Anniversary = DateTime.MinValue, whose HasValue is
				// true. The same applies to every bool, int, long and DateTime copy in this
				// method.
				_AlternateRecipientAllowed = o.AlternateRecipientAllowed;
				// For example, a source with Anniversary set gives this item the same DateTime
				// value. A source without one gives DateTime.MinValue.
				_Anniversary = o.Anniversary;
				_AssistantName = o.AssistantName;
				_AssistantTelephoneNumber = o.AssistantTelephoneNumber;
				// m_objIPMClassType is copied directly from the base class state of the source.
				m_objIPMClassType = o.m_objIPMClassType;
				// The same string is then seen through this item's MessageClass property.
				m_IPMClass = o.m_IPMClass;
				// ArrayList.Clone makes a shallow copy: this item gets a new list holding the same
				// attachment objects. If the source has no attachment list, this item's list is
				// set to null as well.
				if (null != o.m_Attachments) m_Attachments = (ArrayList)o.m_Attachments.Clone();
				else m_Attachments = null;
				// Copied through the getter, so an unset source gives false stored as a value.
				_AutoForwarded = o.AutoForwarded;
				_BCC = o.BCC;
				_BillingInformation = o.BillingInformation;
				_Birthday = o.Birthday;
				_Body = o.Body;
				// An unset source format arrives as a stored 0 with HasValue true.
				_BodyFormat = o.BodyFormat;
				_Business2TelephoneNumber = o.Business2TelephoneNumber;
				_BusinessAddress = o.BusinessAddress;
				_BusinessAddressCity = o.BusinessAddressCity;
				_BusinessAddressCountry = o.BusinessAddressCountry;
				_BusinessAddressPostalCode = o.BusinessAddressPostalCode;
				_BusinessAddressPostOfficeBox = o.BusinessAddressPostOfficeBox;
				_BusinessAddressState = o.BusinessAddressState;
				_BusinessAddressStreet = o.BusinessAddressStreet;
				_BusinessFaxNumber = o.BusinessFaxNumber;
				_BusinessHomePage = o.BusinessHomePage;
				_BusinessTelephoneNumber = o.BusinessTelephoneNumber;
				_CallbackTelephoneNumber = o.CallbackTelephoneNumber;
				_CarTelephoneNumber = o.CarTelephoneNumber;
				_Categories = o.Categories;
				_CC = o.CC;
				_Children = o.Children;
				_Companies = o.Companies;
				_CompanyAndFullName = o.CompanyAndFullName;
				_CompanyLastFirstNoSpace = o.CompanyLastFirstNoSpace;
				_CompanyLastFirstSpaceOnly = o.CompanyLastFirstSpaceOnly;
				_CompanyMainTelephoneNumber = o.CompanyMainTelephoneNumber;
				_CompanyName = o.CompanyName;
				_ComputerNetworkName = o.ComputerNetworkName;
				// Reads the field directly. Because the getter returns the same field, the result
				// matches the other string copies.
				_Contacts = o._Contacts;
				// Strings copied this way share the same string instance, which cannot be changed
				// in place.
				_ContactAccount = o.ContactAccount;
				_ConversationIndex = o.ConversationIndex;
				_ConversationTopic = o.ConversationTopic;
				// CreationTime and LastModificationTime are copied as-is and are not refreshed to
				// the time of the copy.
				_CreationTime = o.CreationTime;
				// If the source was disposed, this and the other strings arrive as null, while the
				// source's value fields are still copied.
				_CustomerID = o.CustomerID;
				_ContactItemData = o.ContactItemData;
				_DeferredDeliveryTime = o.DeferredDeliveryTime;
				_DeleteAfterSubmit = o.DeleteAfterSubmit;
				_Department = o.Department;
				_DownloadPictures = o.DownloadPictures;
				_Email1Address = o.Email1Address;
				_Email1AddressType = o.Email1AddressType;
				_Email1DisplayName = o.Email1DisplayName;
				_Email1EntryID = o.Email1EntryID;
				_Email2Address = o.Email2Address;
				_Email2AddressType = o.Email2AddressType;
				_Email2DisplayName = o.Email2DisplayName;
				_Email2EntryID = o.Email2EntryID;
				_Email3Address = o.Email3Address;
				_Email3AddressType = o.Email3AddressType;
				_Email3DisplayName = o.Email3DisplayName;
				_Email3EntryID = o.Email3EntryID;
				_EntryID = o.EntryID;
				_ExpiryTime = o.ExpiryTime;
				_FileAs = o.FileAs;
				// A long copy. For example, an unset source FileUnderId arrives as 0L.
				_FileUnderId = o.FileUnderId;
				_FirstName = o.FirstName;
				// For example, a source with Flags never set and Size set to 42 gives this item
				// _Flags = 0 and _Size = 42, both holding values.
				_Flags = o.Flags;
				_FlagDueBy = o.FlagDueBy;
				_FlagIcon = o.FlagIcon;
				_FlagRequest = o.FlagRequest;
				_FlagStatus = o.FlagStatus;
				_FoldePath = o.FoldePath;
				_FTPSite = o.FTPSite;
				_FullName = o.FullName;
				_FullNameAndCompany = o.FullNameAndCompany;
				_Gender = o.Gender;
				_GovernmentIDNumber = o.GovernmentIDNumber;
				_HasPicture = o.HasPicture;
				_HidePaperClip = o.HidePaperClip;
				_Hobby = o.Hobby;
				_Home2TelephoneNumber = o.Home2TelephoneNumber;
				_HomeAddress = o.HomeAddress;
				_HomeAddressCity = o.HomeAddressCity;
				_HomeAddressCountry = o.HomeAddressCountry;
				_HomeAddressPostalCode = o.HomeAddressPostalCode;
				_HomeAddressPostOfficeBox = o.HomeAddressPostOfficeBox;
				_HomeAddressState = o.HomeAddressState;
				_HomeAddressStreet = o.HomeAddressStreet;
				_HomeFaxNumber = o.HomeFaxNumber;
				_HomeTelephoneNumber = o.HomeTelephoneNumber;
				_HTMLBody = o.HTMLBody;
				_IMAddress = o.IMAddress;
				// Copied as a plain int, with no range check on the way.
				_Importance = o.Importance;
				_Initials = o.Initials;
				_InternetCodepage = o.InternetCodepage;
				_InternetFreeBusyAddress = o.InternetFreeBusyAddress;
				_ISDNNumber = o.ISDNNumber;
				_JobTitle = o.JobTitle;
				_Journal = o.Journal;
				_Language = o.Language;
				_LastFirstAndSuffix = o.LastFirstAndSuffix;
				_LastFirstNoSpace = o.LastFirstNoSpace;
				_LastFirstNoSpaceAndSuffix = o.LastFirstNoSpaceAndSuffix;
				_LastFirstNoSpaceCompany = o.LastFirstNoSpaceCompany;
				_LastFirstSpaceOnly = o.LastFirstSpaceOnly;
				_LastFirstSpaceOnlyCompany = o.LastFirstSpaceOnlyCompany;
				_LastModificationTime = o.LastModificationTime;
				_LastName = o.LastName;
				_LastNameAndFirstName = o.LastNameAndFirstName;
				_MailingAddress = o.MailingAddress;
				_MailingAddressCity = o.MailingAddressCity;
				_MailingAddressCountry = o.MailingAddressCountry;
				_MailingAddressPostalCode = o.MailingAddressPostalCode;
				_MailingAddressPostOfficeBox = o.MailingAddressPostOfficeBox;
				_MailingAddressState = o.MailingAddressState;
				_MailingAddressStreet = o.MailingAddressStreet;
				_ManagerName = o.ManagerName;
				_MiddleName = o.MiddleName;
				_Mileage = o.Mileage;
				_MobileTelephoneNumber = o.MobileTelephoneNumber;
				// Takes the source's value as it is. Cloning does not mark this item as modified.
				_Modified = o.Modified;
				_NetMeetingAlias = o.NetMeetingAlias;
				_NetMeetingServer = o.NetMeetingServer;
				_NickName = o.NickName;
				_NoAging = o.NoAging;
				_OfficeLocation = o.OfficeLocation;
				_OrganizationalIDNumber = o.OrganizationalIDNumber;
				_OriginatorDeliveryReportRequested = o.OriginatorDeliveryReportRequested;
				_OtherAddress = o.OtherAddress;
				_OtherAddressCity = o.OtherAddressCity;
				_OtherAddressCountry = o.OtherAddressCountry;
				_OtherAddressPostalCode = o.OtherAddressPostalCode;
				_OtherAddressPostOfficeBox = o.OtherAddressPostOfficeBox;
				_OtherAddressState = o.OtherAddressState;
				_OtherAddressStreet = o.OtherAddressStreet;
				_OtherFaxNumber = o.OtherFaxNumber;
				_OtherTelephoneNumber = o.OtherTelephoneNumber;
				_OutlookInternalVersion = o.OutlookInternalVersion;
				_OutlookVersion = o.OutlookVersion;
				_PagerNumber = o.PagerNumber;
				_VCardPath = o.VCardPath;
				_PersonalHomePage = o.PersonalHomePage;
				_PrimaryTelephoneNumber = o.PrimaryTelephoneNumber;
				_Profession = o.Profession;
				_RadioTelephoneNumber = o.RadioTelephoneNumber;
				// Read and UnRead are copied one after the other. Any mismatch between them in the
				// source stays in the copy.
				_Read = o.Read;
				_ReadReceiptRequested = o.ReadReceiptRequested;
				_ReceivedByEntryID = o.ReceivedByEntryID;
				_ReceivedByName = o.ReceivedByName;
				_ReceivedOnBehalfOfEntryID = o.ReceivedOnBehalfOfEntryID;
				_ReceivedOnBehalfOfName = o.ReceivedOnBehalfOfName;
				_ReceivedTime = o.ReceivedTime;
				_RecipientReassignmentProhibited = o.RecipientReassignmentProhibited;
				_ReferredBy = o.ReferredBy;
				_ReminderOverrideDefault = o.ReminderOverrideDefault;
				_ReminderPlaySound = o.ReminderPlaySound;
				_ReminderSet = o.ReminderSet;
				_ReminderSoundFile = o.ReminderSoundFile;
				_ReminderTime = o.ReminderTime;
				_ReplyRecipientNames = o.ReplyRecipientNames;
				_RTFBody = o.RTFBody;
				_SelectedMailingAddress = o.SelectedMailingAddress;
				_SenderEmailAddress = o.SenderEmailAddress;
				_SenderEmailType = o.SenderEmailType;
				_SenderEntryID = o.SenderEntryID;
				_SenderName = o.SenderName;
				_Sensitivity = o.Sensitivity;
				_Sent = o.Sent;
				_SentOn = o.SentOn;
				_SentOnBehalfOfEmailAddress = o.SentOnBehalfOfEmailAddress;
				_SentOnBehalfOfEmailType = o.SentOnBehalfOfEmailType;
				_SentOnBehalfOfEntryID = o.SentOnBehalfOfEntryID;
				_SentOnBehalfOfName = o.SentOnBehalfOfName;
				// Copied as stored and not recomputed from this item's new contents.
				_Size = o.Size;
				_Spouse = o.Spouse;
				_Subject = o.Subject;
				_Submitted = o.Submitted;
				_Suffix = o.Suffix;
				_TelexNumber = o.TelexNumber;
				_Title = o.Title;
				_To = o.To;
				_TTYTDDTelephoneNumber = o.TTYTDDTelephoneNumber;
				// An unset source gives false stored as a value.
				_UnRead = o.UnRead;
				_User1 = o.User1;
				_User2 = o.User2;
				_User3 = o.User3;
				_User4 = o.User4;
				_UserCertificate = o.UserCertificate;
				_UserDefined = o.UserDefined;
				// The list itself is shared, not cloned, unlike the attachment list above. Adding
				// or removing an entry on either item changes both.
				_UserProperties = o.UserProperties;
				_VotingOptions = o.VotingOptions;
				_VotingResponse = o.VotingResponse;
				_WebPage = o.WebPage;
				_YomiCompanyName = o.YomiCompanyName;
				_YomiFirstName = o.YomiFirstName;
				_YomiLastName = o.YomiLastName;
				_ReplyRequested = o.ReplyRequested;
				_ResponseRequested = o.ResponseRequested;
				// Long copies like this one turn an unset source into a stored 0L.
				_ReminderMinutesBeforeStart = o.ReminderMinutesBeforeStart;
				_TaskMode = o.TaskMode;
				_Fax2EmailAddress = o.Fax2EmailAddress;
				_Fax3EmailAddress = o.Fax3EmailAddress;
				_Fax1EmailAddress = o.Fax1EmailAddress;
				_Fax2AddrType = o.Fax2AddrType;
				_Fax3AddrType = o.Fax3AddrType;
				_Fax1AddrType = o.Fax1AddrType;
				_Fax2OriginalDisplayName = o.Fax2OriginalDisplayName;
				_Fax3OriginalDisplayName = o.Fax3OriginalDisplayName;
				_Fax1OriginalDisplayName = o.Fax1OriginalDisplayName;
				_ReferredBy2 = o.ReferredBy2;
				_WorkAddressCountryCode = o.WorkAddressCountryCode;
				_HomeAddressCountryCode = o.HomeAddressCountryCode;
				_OtherAddressCountryCode = o.OtherAddressCountryCode;
				_AddressCountryCode = o.AddressCountryCode;
				_Location = o.Location;
				// Copied through the getter, like the other long fields.
				_ContactCharSet = o.ContactCharSet;
				_ConfDefServerIndex = o.ConfDefServerIndex;
				// Last assignment. If Clone is called with this item as its own source, each field
				// is written back unchanged, except m_Attachments, which is replaced by a new
				// shallow copy of itself.
				_ConfServerNames = o.ConfServerNames;

				// Reached only when every assignment above has succeeded.
				return true;
			}
			catch (Exception exc)
			{
				throw (exc);
			}
		}

		#endregion

		#region dispose
		/// <summary>
		/// Runs base.Dispose first, then drops this item's reference fields. Nullable value fields
		/// such as _Birthday, _Flags and _ReminderSet are left alone, so their getters still return
		/// the earlier values after disposal. Calling Dispose twice repeats the same assignments
		/// and so has the same result.
		/// </summary>
		public override void Dispose()
		{
			// Runs before any field here is cleared. If base.Dispose throws, none of this item's
			// fields are reset.
			base.Dispose();

			// Inside an instance method this is always non-null, so this block always runs.
			if (this != null)
			{
				// Only this item's reference to the list is dropped. Another item that shares the
				// same list through Clone keeps it and its entries.
				_UserProperties = null;
				// After this, Contact_ID returns null. Any code that reads it after disposal must
				// handle null.
				_Contact_ID = null;
				// From here on, strings are set to null. Their getters then return the same null
				// as on a new item, so a disposed item cannot be told apart from a fresh one by
				// its strings.
				_AssistantName = null;
				_AssistantTelephoneNumber = null;
				_BCC = null;
				_BillingInformation = null;
				_Body = null;
				_Business2TelephoneNumber = null;
				_BusinessAddress = null;
				_BusinessAddressCity = null;
				_BusinessAddressCountry = null;
				_BusinessAddressPostalCode = null;
				_BusinessAddressPostOfficeBox = null;
				_BusinessAddressState = null;
				_BusinessAddressStreet = null;
				_BusinessFaxNumber = null;
				_BusinessHomePage = null;
				_BusinessTelephoneNumber = null;
				_CallbackTelephoneNumber = null;
				_CarTelephoneNumber = null;
				_Categories = null;
				_CC = null;
				_Children = null;
				_Companies = null;
				_CompanyAndFullName = null;
				_CompanyLastFirstNoSpace = null;
				_CompanyLastFirstSpaceOnly = null;
				_CompanyMainTelephoneNumber = null;
				_CompanyName = null;
				_ComputerNetworkName = null;
				// Only the string field is cleared here. The _Contact_ID reference was already
				// dropped above.
				_Contacts = null;
				_ContactAccount = null;
				_ConversationIndex = null;
				_ConversationTopic = null;
				_CustomerID = null;
				_ContactItemData = null;
				_Department = null;
				_Email1Address = null;
				_Email1AddressType = null;
				_Email1DisplayName = null;
				_Email1EntryID = null;
				_Email2Address = null;
				_Email2AddressType = null;
				_Email2DisplayName = null;
				_Email2EntryID = null;
				_Email3Address = null;
				_Email3AddressType = null;
				_Email3DisplayName = null;
				_Email3EntryID = null;
				// For example, an item with EntryID and Birthday set reports EntryID as null after
				// Dispose, while Birthday still returns the earlier date.
				_EntryID = null;
				_FileAs = null;
				_FirstName = null;
				_FlagRequest = null;
				_FoldePath = null;
				_FTPSite = null;
				_FullName = null;
				_FullNameAndCompany = null;
				_GovernmentIDNumber = null;
				_Hobby = null;
				_Home2TelephoneNumber = null;
				_HomeAddress = null;
				_HomeAddressCity = null;
				_HomeAddressCountry = null;
				_HomeAddressPostalCode = null;
				_HomeAddressPostOfficeBox = null;
				_HomeAddressState = null;
				_HomeAddressStreet = null;
				_HomeFaxNumber = null;
				_HomeTelephoneNumber = null;
				// HTMLBody is cleared here, and Body and RTFBody are cleared in this same block.
				// BodyFormat keeps its earlier number.
				_HTMLBody = null;
				_IMAddress = null;
				_Initials = null;
				_InternetFreeBusyAddress = null;
				_ISDNNumber = null;
				_JobTitle = null;
				_Language = null;
				_LastFirstAndSuffix = null;
				_LastFirstNoSpace = null;
				_LastFirstNoSpaceAndSuffix = null;
				_LastFirstNoSpaceCompany = null;
				_LastFirstSpaceOnly = null;
				_LastFirstSpaceOnlyCompany = null;
				_LastName = null;
				_LastNameAndFirstName = null;
				_MailingAddress = null;
				_MailingAddressCity = null;
				_MailingAddressCountry = null;
				_MailingAddressPostalCode = null;
				_MailingAddressPostOfficeBox = null;
				_MailingAddressState = null;
				_MailingAddressStreet = null;
				_ManagerName = null;
				_MiddleName = null;
				_Mileage = null;
				_MobileTelephoneNumber = null;
				_NetMeetingAlias = null;
				_NetMeetingServer = null;
				_NickName = null;
				_OfficeLocation = null;
				_OrganizationalIDNumber = null;
				_OtherAddress = null;
				_OtherAddressCity = null;
				_OtherAddressCountry = null;
				_OtherAddressPostalCode = null;
				_OtherAddressPostOfficeBox = null;
				_OtherAddressState = null;
				_OtherAddressStreet = null;
				_OtherFaxNumber = null;
				_OtherTelephoneNumber = null;
				// Only the string version is cleared. OutlookInternalVersion still returns its
				// earlier number.
				_OutlookVersion = null;
				_PagerNumber = null;
				_VCardPath = null;
				_PersonalHomePage = null;
				_PrimaryTelephoneNumber = null;
				_Profession = null;
				_RadioTelephoneNumber = null;
				_ReceivedByEntryID = null;
				_ReceivedByName = null;
				_ReceivedOnBehalfOfEntryID = null;
				_ReceivedOnBehalfOfName = null;
				_ReferredBy = null;
				_ReminderSoundFile = null;
				_ReplyRecipientNames = null;
				// Clearing the body strings leaves nothing that sets Size or BodyFormat back to 0.
				_RTFBody = null;
				_SenderEmailAddress = null;
				_SenderEmailType = null;
				_SenderEntryID = null;
				_SenderName = null;
				_SentOnBehalfOfEmailAddress = null;
				_SentOnBehalfOfEmailType = null;
				_SentOnBehalfOfEntryID = null;
				_SentOnBehalfOfName = null;
				_Spouse = null;
				_Subject = null;
				_Suffix = null;
				_TelexNumber = null;
				_Title = null;
				_To = null;
				_TTYTDDTelephoneNumber = null;
				_User1 = null;
				_User2 = null;
				_User3 = null;
				_User4 = null;
				_UserCertificate = null;
				// This method itself does not assign m_Attachments, m_IPMClass or
				// m_objIPMClassType.
				_UserDefined = null;
				_VotingOptions = null;
				_VotingResponse = null;
				_WebPage = null;
				_YomiCompanyName = null;
				_YomiFirstName = null;
				_YomiLastName = null;
				_Fax2EmailAddress = null;
				_Fax3EmailAddress = null;
				_Fax1EmailAddress = null;
				_Fax2AddrType = null;
				_Fax3AddrType = null;
				_Fax1AddrType = null;
				_Fax2OriginalDisplayName = null;
				_Fax3OriginalDisplayName = null;
				_Fax1OriginalDisplayName = null;
				_ReferredBy2 = null;
				_WorkAddressCountryCode = null;
				_HomeAddressCountryCode = null;
				_OtherAddressCountryCode = null;
				_AddressCountryCode = null;
				_Location = null;
				// Last reset. The setters in this class check for no disposed state, so the item
				// still accepts and returns new values after Dispose.
				_ConfServerNames = null;
			}
		}

		#endregion

	}
}
