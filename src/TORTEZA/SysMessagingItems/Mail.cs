/*
 * Holds every value of one mail item as a serializable object and offers two operations over that
 * state. The properties are plain getters and setters over private fields, with no validation or
 * conversion. Two pairs of properties share one backing field: ReplyTo with ReplyRecipientNames,
 * and MessageClass with the inherited m_IPMClass. Clone copies a source Mail into this instance
 * field by field. Most values are assigned directly, while attachment and recipient collections go
 * through Clone or CloneAttachments. Dispose runs the base cleanup first and then nulls this
 * class's reference-typed values, leaving value-type fields such as times, flags and sizes as they
 * were.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace TORTEZA.SysMessagingItems
{
	/// <summary>
	/// This class can be used for mail objects.
	/// </summary>
	[Serializable]
	public class Mail : GenericMessageItem
	{
		#region Private Members

		/// <summary>
		/// Clone copies these two names from the source through their properties, and Dispose sets
		/// both to null.
		/// </summary>
		private string  m_Attachment_Path;
        private string  m_EmbededFileName ;

		/// <summary>
		/// Mail ID of Mail
		/// </summary>
		public MailID m_objMailID;

		/// <summary>
		/// Clone assigns this identifier straight from the source instead of building a new one, so
		/// both mails hold the same identifier object.
		/// </summary>
		private AttachmentID         m_objAttachmentID;
		/// <summary>
		/// These two ints take part only in Clone, which copies them; Dispose leaves them unchanged
		/// because they are value types.
		/// </summary>
		private int                  m__Reserved4;
		private int                  m__Reserved5;
		/// <summary>
		/// Boolean fields default to false and are copied in Clone, but Dispose never resets them.
		/// A disposed mail still reports its last flag values.
		/// </summary>
		private bool m_AlternateRecipientAllowed;
		private bool m_AutoForwarded;
		private string m_BCC;
		private string m_BillingInformation;
		private string m_Body;
		private string m_BodyPrefix;
		/// <summary>
		/// Exposed through the BodyFormat property rather than under its own name. Any code that
		/// looks for a BodyType property will not find one.
		/// </summary>
		private int m_BodyType;
		private string m_Categories;
		private string m_CC;
		private string m_Companies;
		private string m_Contacts;
		private string m_ConversationIndex;
		private string m_ConversationTopic;
		/// <summary>
		/// DateTime fields hold DateTime.MinValue until they are set. Because they are value types,
		/// Dispose leaves them as they are.
		/// </summary>
		private DateTime m_CreationTime;
		private DateTime m_DeferredDeliveryTime;
		private bool m_DeleteAfterSubmit;
		private bool m_DownloadPictures;
		private string m_EntryID;
		private DateTime m_ExpiryTime;
		/// <summary>
		/// Flags, FlagIcon, FlagStatus, Importance and Sensitivity are raw ints. The class gives no
		/// meaning to their values and does not check their range.
		/// </summary>
		private int m_Flags;
		private DateTime m_FlagDueBy;
		private int m_FlagIcon;
		private string m_FlagRequest;
		private int m_FlagStatus;
		private bool m_HidePaperClip;
		private string m_HTMLBody;
		/// <summary>
		/// Clone copies this array by reference, so the clone and its source share one byte buffer.
		/// Writing into the array through either mail changes both.
		/// </summary>
		private byte[] m_ByteArrHtmlBody;
		private int m_Importance;
		private int m_InternetCodepage;
		private DateTime m_LastModificationTime;
		private string m_MD5;
		private string m_SHA1;
		private string m_Mileage;
		private bool m_Modified;
		private bool m_NoAging;
		private bool m_OriginatorDeliveryReportRequested;
		private int m_OutlookInternalVersion;
		private string m_OutlookVersion;
		private string m_Parent;
		private bool m_Read;
		private bool m_ReadReceiptRequested;
		private string m_ReceivedByEntryID;
		private string m_ReceivedByName;
		private string m_ReceivedOnBehalfOfEntryID;
		private string m_ReceivedOnBehalfOfName;
		/// <summary>
		/// Exposed as ReceivedDateTime rather than ReceivedTime.
		/// </summary>
		private DateTime m_ReceivedTime;
		private bool m_RecipientReassignmentProhibited;
		private bool m_ReminderOverrideDefault;
		private bool m_ReminderPlaySound;
		private bool m_ReminderSet;
		private string  m_ReminderSoundFile;
		private DateTime m_ReminderTime;
		private string m_RemoteEID;
		/// <summary>
		/// Backs both ReplyTo and ReplyRecipientNames. Setting either property overwrites the value
		/// the other one returns.
		/// </summary>
		private string m_ReplyTo;
		private string m_RTFBody;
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
		/// <summary>
		/// Size is stored as given. Nothing in this class works it out from the bodies or
		/// attachments.
		/// </summary>
		private int m_Size;

        /// <summary>
        /// Full path of email file
        /// </summary>
        public string  m_strEMLFilePath ;

        /// <summary>
        /// Full path of the folder
        /// </summary>
        public string  m_strFolderPath ;
		private string m_Subject;
		private string m_Submitted;
		private string m_To;
		/// <summary>
		/// Kept apart from m_Read. Nothing here derives one from the other, so callers set each of
		/// them on their own.
		/// </summary>
		private bool m_UnRead;
		private string m_VotingOptions;
		private string m_VotingResponse;
		private string m_InetAcctID;
		private string m_InetAcctName;
		private string m_XMailer;
		private string m_NextSendAcct;
		private string m_PrimarySentAcct;
		/// <summary>
		/// Stored as a single string. The class does not parse it into headers.
		/// </summary>
		private string m_TransportMessageHeader;
		private string m_InternetMessageID;
		private string m_ListUnsubscribe;
		#endregion

	    /// <summary>
	    /// Attachment path (while using Redemption DLL)
	    /// </summary>
	    public string Attachment_Path
	    {
	        get { return m_Attachment_Path; }
	        set { m_Attachment_Path = value; }
	    }

        /// <summary>
        /// Name of the embedded file.(while using Redemption DLL)
        /// </summary>
        public string EmbededFileName
        {
            get { return m_EmbededFileName; }
            set { m_EmbededFileName = value; }
        }

		/// <summary>
		/// Attachment ID Member of Mail
		/// </summary>
		public AttachmentID Attachment_ID
		{	
			get{ return m_objAttachmentID; }
			set{ m_objAttachmentID = value; }
		}

		/// <summary>
		/// Mail ID Member of Mail
		/// </summary>
		public MailID m_objMail_ID { get{ return m_objMailID; } set{ m_objMailID = value; } }

		/// <summary>
		/// Resereved 4 Member of Mail
		/// </summary>
		public int _Reserved4
		{ get{ return m__Reserved4; } set{ m__Reserved4 = value; } }

		/// <summary>
		/// Resereved 5 Member of Mail
		/// </summary>
		public int _Reserved5
		{ get{ return m__Reserved5; } set{ m__Reserved5 = value; } }

		
		/// <summary>
		/// AlternateRecipientAllowed Member of Mail
		/// </summary>
		public bool AlternateRecipientAllowed
		{	
			get{ return m_AlternateRecipientAllowed; }
			set{ m_AlternateRecipientAllowed = value; }
		}
		
		/// <summary>
		/// AutoForwarded Member of Mail
		/// </summary>
		public bool AutoForwarded
		{ get{ return m_AutoForwarded; } set{ m_AutoForwarded=value; } }

		/// <summary>
		/// BCC Member of Mail
		/// </summary>
		public string BCC
		{	
			get{ return m_BCC; }
			set{ m_BCC = value; }
		}

		/// <summary>
		/// BillingInformation Member of Mail
		/// </summary>
		public string BillingInformation
		{ get{ return m_BillingInformation; } set{ m_BillingInformation = value; } }

		/// <summary>
		/// Body Member of Mail
		/// </summary>
		public string Body
		{
			get{ return m_Body; }
			set{ m_Body = value; }
		}

		/// <summary>
		/// BodyPrefix Member of Mail
		/// </summary>
		public string BodyPrefix
		{
			get{ return m_BodyPrefix; }
			set{ m_BodyPrefix = value; }
		}

		/// <summary>
		/// BodyType Member of Mail
		/// </summary>
		public int BodyFormat
		{
			// Reads and writes m_BodyType, so BodyFormat and the body-type field are one value
			// under two names.
			get{ return m_BodyType; }
			set{ m_BodyType = value; }
		}

		/// <summary>
		/// Categories Member of Mail
		/// </summary>
		public string Categories
		{ get{ return m_Categories; } set{ m_Categories = value; } }

		
		/// <summary>
		/// CC Member of Mail
		/// </summary>
		public string CC
		{
			get{ return m_CC; }
			set{ m_CC = value; }
		}

		/// <summary>
		/// Companies Member of Mail
		/// </summary>
		public string Companies
		{ get{ return m_Companies; } set{ m_Companies = value; } }

		/// <summary>
		/// Contacts Member of Mail
		/// </summary>
		public string Contacts
		{ get{ return m_Contacts; } set{ m_Contacts = value; } }

		/// <summary>
		/// Computer-generated value that is used to group received messages into Conversation
		///		threads. The size varies depending on how many message levels are in the conversation.
		/// </summary>
		public string ConversationIndex
		{ get{ return m_ConversationIndex; } set{ m_ConversationIndex = value; } }

		/// <summary>
		/// User-entered or inherited value that specifies the Conversation thread that this
		///		message belongs to.
		/// </summary>
		public string ConversationTopic
		{ get{ return m_ConversationTopic; } set{ m_ConversationTopic = value; } }
		
		/// <summary>
		/// CreationTime Member of Mail
		/// </summary>
		public DateTime CreationTime
		{
			get{ return m_CreationTime; }
			set{ m_CreationTime = value; }
		}

		/// <summary>
		/// DeferredDeliveryTime Member of Mail
		/// </summary>
		public DateTime DeferredDeliveryTime
		{ get{ return m_DeferredDeliveryTime; } set{ m_DeferredDeliveryTime = value; } }

		/// <summary>
		/// DeleteAfterSubmit Member of Mail
		/// </summary>
		public bool DeleteAfterSubmit
		{ get{ return m_DeleteAfterSubmit; } set{ m_DeleteAfterSubmit = value; } }

		/// <summary>
		/// DownloadPictures Member of Mail
		/// </summary>
		public bool DownloadPictures
		{
			get{ return m_DownloadPictures; }
			set{ m_DownloadPictures = value; }
		}
		
		/// <summary>
		/// EntryID Member of Mail
		/// </summary>
		public string EntryID
		{
			get{ return m_EntryID; }
			set{ m_EntryID = value; }
		}
		
		/// <summary>
		/// ExpiryTime Member of Mail
		/// </summary>
		public DateTime ExpiryTime
		{ get{ return m_ExpiryTime; } set{ m_ExpiryTime = value; } }
		
		/// <summary>
		/// Flags Member of Mail
		/// </summary>
		public int Flags
		{	
			get{ return m_Flags; }
			set{ m_Flags = value; }
		}

		/// <summary>
		/// FlagDueBy Member of Mail
		/// </summary>
		public DateTime FlagDueBy
		{ get{ return m_FlagDueBy; } set{ m_FlagDueBy = value; } }

		

		/// <summary>
		/// FlagIcon Member of Mail
		/// </summary>
		public int FlagIcon
		{ get{ return m_FlagIcon; } set{ m_FlagIcon = value; } }

		/// <summary>
		/// FlagRequest Member of Mail
		/// </summary>
		public string FlagRequest
		{ get{ return m_FlagRequest; } set{ m_FlagRequest = value; } }

		/// <summary>
		/// FlagStatus Member of Mail
		/// </summary>
		public int FlagStatus
		{ get{ return m_FlagStatus; } set{ m_FlagStatus = value; } }

		/// <summary>
		/// HidePaperClip Member of Mail
		/// </summary>
		public bool HidePaperClip
		{ get{ return m_HidePaperClip; } set{ m_HidePaperClip = value; } }

		/// <summary>
		/// HTMLBody Member of Mail
		/// </summary>
		public string HTMLBody
		{
			get{ return m_HTMLBody; }
			set{ m_HTMLBody = value; }
		}
		
		/// <summary>
		/// ByteArrHtmlBody Member of Mail
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		public byte[] ByteArrHtmlBody
		{
			get
			{
				// Returns the stored array itself, not a copy. Changing its elements changes this
				// mail's HTML bytes without calling the setter.
				return m_ByteArrHtmlBody;
			}
			set
			{
				// Stores the caller's array by reference, so later changes the caller makes to
				// that array show up here.
				m_ByteArrHtmlBody = value;
			}
		}

		
		/// <summary>
		/// Importance Member of Mail
		/// </summary>
		public int Importance
		{ get{ return m_Importance; } set{ m_Importance=value; } }

		
		/// <summary>
		/// InternetCodepage Member of Mail
		/// </summary>
		public int InternetCodepage
		{
			get{ return m_InternetCodepage; }
			set{ m_InternetCodepage = value; }
		}

		/// <summary>
		/// LastModificationTime Member of Mail
		/// </summary>
		public DateTime LastModificationTime
		{
			get{ return m_LastModificationTime; }
			set{ m_LastModificationTime = value; }
		}

		/// <summary>
		/// MD5 Member of Mail
		/// </summary>
		public string MD5 { get{ return m_MD5; } set{ m_MD5 = value; } }

		/// <summary>
		/// SHA1 Member of Mail
		/// </summary>
		public string SHA1 { get{ return m_SHA1; } set{ m_SHA1 = value; } }

		/// <summary>
		/// Full path of the folder holding the mail
		/// </summary>
		public string FolderPath { get{ return m_strFolderPath; } set{ m_strFolderPath = value; } }

		/// <summary>
		/// MessageClass Member of Mail
		/// </summary>
		public string MessageClass
		{
			// Reads and writes the inherited m_IPMClass field. This class keeps no message class
			// field of its own.
			get{ return m_IPMClass; }
			set{ m_IPMClass = value; }
		}

		/// <summary>
		/// Mileage Member of Mail
		/// </summary>
		public string Mileage
		{ get{ return m_Mileage; } set{ m_Mileage = value; } }

		/// <summary>
		/// Modified Member of Mail
		/// </summary>
		public bool Modified
		{ get{ return m_Modified; } set{ m_Modified = value; } }

		/// <summary>
		/// NoAging Member of Mail
		/// </summary>
		public bool NoAging
		{ get{ return m_NoAging; } set{ m_NoAging=value; } }

		/// <summary>
		/// OriginatorDeliveryReportRequested Member of Mail
		/// </summary>
		public bool OriginatorDeliveryReportRequested
		{
			get{ return m_OriginatorDeliveryReportRequested; }
			set{ m_OriginatorDeliveryReportRequested = value; }
		}
		
		/// <summary>
		/// OutlookInternalVersion Member of Mail
		/// </summary>
		public int OutlookInternalVersion
		{ get{ return m_OutlookInternalVersion; } set{ m_OutlookInternalVersion = value; } }

		/// <summary>
		/// OutlookVersion Member of Mail
		/// </summary>
		public string OutlookVersion
		{
			get{ return m_OutlookVersion; }
			set{ m_OutlookVersion = value; }
		}

		/// <summary>
		/// Parent Member of Mail
		/// </summary>
		public string Parent
		{
			get{ return m_Parent; }
			set{ m_Parent = value; }
		}

		/// <summary>
		/// Read Member of Mail
		/// </summary>
		public bool Read
		{
			// Independent of UnRead. Setting Read to true does not clear UnRead.
			get{ return m_Read; }
			set{ m_Read = value; }
		}

		/// <summary>
		/// ReadReceiptRequested Member of Mail
		/// </summary>
		public bool ReadReceiptRequested
		{
			get{ return m_ReadReceiptRequested; }
			set{ m_ReadReceiptRequested = value; }
		}

		/// <summary>
		/// ReceivedByEntryID Member of Mail
		/// </summary>
		public string ReceivedByEntryID
		{
			get{ return m_ReceivedByEntryID; }
			set{ m_ReceivedByEntryID = value; }
		}

		/// <summary>
		/// ReceivedByName Member of Mail
		/// </summary>
		public string ReceivedByName
		{
			get{ return m_ReceivedByName; }
			set{ m_ReceivedByName = value; }
		}

		/// <summary>
		/// ReceivedOnBehalfOfEntryID Member of Mail
		/// </summary>
		public string ReceivedOnBehalfOfEntryID
		{ get{ return m_ReceivedOnBehalfOfEntryID; } set{ m_ReceivedOnBehalfOfEntryID = value; } }

		/// <summary>
		/// ReceivedOnBehalfOfName Member of Mail
		/// </summary>
		public string ReceivedOnBehalfOfName
		{ get{ return m_ReceivedOnBehalfOfName; } set{ m_ReceivedOnBehalfOfName = value; } }

		/// <summary>
		/// ReceivedTime Member of Mail
		/// </summary>
		public DateTime ReceivedDateTime
		{
			get{ return m_ReceivedTime; }
			set{ m_ReceivedTime = value; }
		}

		/// <summary>
		/// RecipientReassignmentProhibited Member of Mail
		/// </summary>
		public bool RecipientReassignmentProhibited
		{
			get{ return m_RecipientReassignmentProhibited; }
			set{ m_RecipientReassignmentProhibited = value; }
		}

		/// <summary>
		/// Recipients Member of Mail
		/// </summary>
		public ArrayList Recipients
		{
			// Hands out the inherited list itself, so adding or removing entries through this
			// getter changes this mail's recipients in place. The setter replaces the list
			// reference.
			get{ return m_Recipients; }
			set{ m_Recipients = value; }
		}

		/// <summary>
		/// ReminderOverrideDefault Member of Mail
		/// </summary>
		public bool ReminderOverrideDefault
		{
			get{ return m_ReminderOverrideDefault; }
			set{ m_ReminderOverrideDefault = value; }
		}

		/// <summary>
		/// ReminderPlaySound Member of Mail
		/// </summary>
		public bool ReminderPlaySound
		{
			get{ return m_ReminderPlaySound; }
			set{ m_ReminderPlaySound = value; }
		}

		/// <summary>
		/// ReminderSet Member of Mail
		/// </summary>
		public bool ReminderSet
		{
			get{ return m_ReminderSet; }
			set{ m_ReminderSet = value; }
		}

		/// <summary>
		/// ReminderSoundFile Member of Mail
		/// </summary>
		public string ReminderSoundFile
		{
			get{ return m_ReminderSoundFile; }
			set{ m_ReminderSoundFile = value; }
		}

		/// <summary>
		/// ReminderTime Member of Mail
		/// </summary>
		public DateTime ReminderTime
		{
			get{ return m_ReminderTime; }
			set{ m_ReminderTime = value; }
		}
		
       /// <summary>
       /// ReplyRecipientNames Member of Mail
       /// </summary>
       public string ReplyRecipientNames
       {
           // Shares m_ReplyTo with ReplyTo, so the two properties always return the same string.
           get{ return m_ReplyTo; }
           set{ m_ReplyTo = value; }
       }

	   /// <summary>
	   /// ReplyTo Member of Mail
	   /// </summary>
		public string ReplyTo
		{
			// Same storage as ReplyRecipientNames. A value set here is what ReplyRecipientNames
			// returns.
			get{ return m_ReplyTo; }
			set{ m_ReplyTo = value; }
		}

	    /// <summary>
		/// RTFBody Member of Mail
		/// </summary>
		public string RTFBody
		{
			get{ return m_RTFBody; }
			set{ m_RTFBody = value; }
		}

		/// <summary>
		/// SenderEmailAddress Member of Mail
		/// </summary>
		public string SenderEmailAddress
		{ get{ return m_SenderEmailAddress; } set{ m_SenderEmailAddress = value; } }

		/// <summary>
		/// SenderEmailType Member of Mail
		/// </summary>
		public string SenderEmailType
		{ get{ return m_SenderEmailType; } set{ m_SenderEmailType = value; } }

		/// <summary>
		/// SenderEntryID Member of Mail
		/// </summary>
		public string SenderEntryID
		{
			get{ return m_SenderEntryID; }
			set{ m_SenderEntryID = value; }
		}

		/// <summary>
		/// SenderName Member of Mail
		/// </summary>
		public string SenderName
		{
			get{ return m_SenderName; }
			set{ m_SenderName = value; }
		}

		/// <summary>
		/// Sensitivity Member of Mail
		/// </summary>
		public int Sensitivity
		{
			get{ return m_Sensitivity; }
			set{ m_Sensitivity = value; }
		}

		/// <summary>
		/// Sent Member of Mail
		/// </summary>
		public bool Sent
		{
			get{ return m_Sent; }
			set{ m_Sent = value; }
		}

		/// <summary>
		/// SentOn Member of Mail
		/// </summary>
		public DateTime SentOn
		{
			get{ return m_SentOn; }
			set{ m_SentOn = value; }
		}

		/// <summary>
		/// SentOnBehalfOfEmailAddress Member of Mail
		/// </summary>
		public string SentOnBehalfOfEmailAddress
		{ get{ return m_SentOnBehalfOfEmailAddress; } set{ m_SentOnBehalfOfEmailAddress = value; } }

		/// <summary>
		/// SentOnBehalfOfEmailType Member of Mail
		/// </summary>
		public string SentOnBehalfOfEmailType
		{ get{ return m_SentOnBehalfOfEmailType; } set{ m_SentOnBehalfOfEmailType = value; } }

		/// <summary>
		/// SentOnBehalfOfEntryID Member of Mail
		/// </summary>
		public string SentOnBehalfOfEntryID
		{ get{ return m_SentOnBehalfOfEntryID; } set{ m_SentOnBehalfOfEntryID = value; } }

		/// <summary>
		/// SentOnBehalfOfName Member of Mail
		/// </summary>
		public string SentOnBehalfOfName
		{ get{ return m_SentOnBehalfOfName; } set{ m_SentOnBehalfOfName = value; } }

		/// <summary>
		/// Size Member of Mail
		/// </summary>
		public int Size
		{
			get{ return m_Size; }
			set{ m_Size = value; }
		}

		/// <summary>
		/// Subject Member of Mail
		/// </summary>
		public string Subject
		{
			get{ return m_Subject; }
			set{ m_Subject = value; }
		}

		/// <summary>
		/// Submitted Member of Mail
		/// </summary>
		public string Submitted
		{ get{ return m_Submitted; } set{ m_Submitted = value; } }

		/// <summary>
		/// To Member of Mail
		/// </summary>
		public string To
		{
			get{ return m_To; }
			set{ m_To = value; }
		}

		/// <summary>
		/// UnRead Member of Mail
		/// </summary>
		public bool UnRead
		{ get{ return m_UnRead; } set{ m_UnRead = value; } }

		/// <summary>
		/// VotingOptions Member of Mail
		/// </summary>
		public string VotingOptions
		{ get{ return m_VotingOptions; } set{ m_VotingOptions = value; } }

		/// <summary>
		/// VotingResponse Member of Mail
		/// </summary>
		public string VotingResponse
		{ get{ return m_VotingResponse; } set{ m_VotingResponse = value; } }

		/// <summary>
		/// InetAcctID Member of Mail
		/// </summary>
		public string InetAcctID { get{ return m_InetAcctID; } set{ m_InetAcctID = value; } }
		
		/// <summary>
		/// InetAcctName Member of Mail
		/// </summary>
		public string InetAcctName { get{ return m_InetAcctName; } set{ m_InetAcctName = value; } }

		/// <summary>
		/// RemoteEID Member of Mail
		/// </summary>
		public string RemoteEID { get{ return m_RemoteEID; } set{ m_RemoteEID = value; } }

		/// <summary>
		/// XMailer Member of Mail
		/// </summary>
		public string XMailer { get{ return m_XMailer; } set{ m_XMailer = value; } }

		/// <summary>
		/// NextSendAcct Member of Mail
		/// </summary>
		public string NextSendAcct { get{ return m_NextSendAcct; } set{ m_NextSendAcct = value; } }

		/// <summary>
		/// PrimarySentAcct Member of Mail
		/// </summary>
		public string PrimarySentAcct { get{ return m_PrimarySentAcct; } set{ m_PrimarySentAcct = value; } }

		/// <summary>
		/// TransportMessageHeader Member of Mail
		/// </summary>
		public string TransportMessageHeader { get{ return m_TransportMessageHeader; } set{ m_TransportMessageHeader = value; } }

        /// <summary>
        /// InternetMessageID Member of Mail
        /// </summary>
        public string InternetMessageID { get { return m_InternetMessageID; } set { m_InternetMessageID = value; } }

        /// <summary>
        /// List-Unsubscribe Member of Mail
        /// </summary>
        public string ListUnsubscribe { get { return m_ListUnsubscribe; } set { m_ListUnsubscribe = value; } }

        /// <summary>
        /// Neither Clone nor Dispose touches this dictionary. After Clone the target keeps its own
        /// dictionary, and after Dispose the dictionary is still referenced.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, ArrayList> m_dictInternetHeaderProps;

		/// <summary>
		/// Clone Method of Mail
		/// </summary>
		/// <param name="source"></param>
		/// <returns></returns>
		public override bool Clone( object source )
		{
			// The catch rethrows whatever is raised, so failures such as a bad cast reach the
			// caller as exceptions. Only a null source makes the method return false.
			try
			{
				// A direct cast throws InvalidCastException when source is not a Mail or a
				// subclass of it. A null source passes the cast and yields null.
				Mail objMail = (Mail) source;
				// With a null source the method returns before any assignment, so this instance is
				// left exactly as it was.
				if( objMail==null )return false;

				// Plain value fields and strings are assigned directly. Strings are immutable, so
				// sharing them between the two mails has no side effect.
				m__Reserved4 = objMail.m__Reserved4;
				m__Reserved5 = objMail.m__Reserved5;
				m_AlternateRecipientAllowed = objMail.m_AlternateRecipientAllowed;
				
				// When the source has no attachment list, the target's list is set to null and
				// its AttachmentCount to 0.
				if(objMail.m_Attachments!=null)
				{
					Attachment objMailAttachment = new Attachment();
					// The list is built by a new Attachment's CloneAttachments, so the target gets
					// the result of that call instead of the source's list reference.
					m_Attachments = objMailAttachment.CloneAttachments(objMail.m_Attachments);
					// The count comes from the source list, not from the returned list. For a
					// source with 3 attachments, AttachmentCount becomes 3.
					AttachmentCount = objMail.m_Attachments.Count;
				}
				else
				{
					m_Attachments = null;
					AttachmentCount = 0;
				}

				m_AutoForwarded = objMail.m_AutoForwarded;
				m_BCC = objMail.m_BCC;
				m_BillingInformation = objMail.m_BillingInformation;
				m_Body = objMail.m_Body;
				m_BodyType = objMail.m_BodyType;
				m_BodyPrefix = objMail.m_BodyPrefix;
				// Reference copy: both mails now point at the same byte array.
				m_ByteArrHtmlBody = objMail.m_ByteArrHtmlBody;
				m_Categories = objMail.m_Categories;
				m_CC = objMail.m_CC;
				m_Companies = objMail.m_Companies;
				m_Contacts = objMail.m_Contacts;
				m_ConversationIndex = objMail.m_ConversationIndex;
				m_ConversationTopic = objMail.m_ConversationTopic;
				m_CreationTime = objMail.m_CreationTime;
				m_DeferredDeliveryTime = objMail.m_DeferredDeliveryTime;
				m_DeleteAfterSubmit = objMail.m_DeleteAfterSubmit;
				m_DownloadPictures = objMail.m_DownloadPictures;
				m_EntryID = objMail.m_EntryID;
				m_ExpiryTime = objMail.m_ExpiryTime;
				m_Flags = objMail.m_Flags;
				m_FlagDueBy = objMail.m_FlagDueBy;
				m_FlagIcon = objMail.m_FlagIcon;
				m_FlagRequest = objMail.m_FlagRequest;
				m_FlagStatus = objMail.m_FlagStatus;
				m_HidePaperClip = objMail.m_HidePaperClip;
				m_HTMLBody = objMail.m_HTMLBody;
				m_Importance = objMail.m_Importance;
				m_ListUnsubscribe = objMail.m_ListUnsubscribe;
				m_InetAcctID = objMail.m_InetAcctID;
				m_InetAcctName = objMail.m_InetAcctName;
				m_InternetCodepage = objMail.m_InternetCodepage;
				m_InternetMessageID = objMail.m_InternetMessageID;
				// These inherited fields are copied here as well, so the copy keeps the source's
				// message class and deleted state.
				m_IPMClass = objMail.m_IPMClass;
				m_IsDeleted = objMail.m_IsDeleted;
				m_LastModificationTime = objMail.m_LastModificationTime;
				m_MD5 = objMail.m_MD5;
				m_Mileage = objMail.m_Mileage;
				m_Modified = objMail.m_Modified;
				
				// Copied only when present. A null source collection sets the target's collection
				// to null as well, and the same holds for the recipients below.
				if(objMail.m_msgAttachments != null)
					m_msgAttachments = objMail.m_msgAttachments.Clone();	
				else
					m_msgAttachments = null;
			
				// The inherited message id is assigned directly, so the copy carries the same id
				// as its source.
				m_msgID = objMail.m_msgID;
				
				if(objMail.m_msgRecipients != null)
					m_msgRecipients = objMail.m_msgRecipients.Clone();
				else
					m_msgRecipients = null;
				
				m_NextSendAcct = objMail.m_NextSendAcct;
				m_NoAging = objMail.m_NoAging;
				m_objAttachmentID = objMail.m_objAttachmentID;
				
				// The custom properties table is assigned by reference, not copied. After Clone
				// both mails share one table, and an entry added through either one is seen by
				// both.
				if(objMail.m_objCustomPropertiesHash!=null)
					m_objCustomPropertiesHash = objMail.m_objCustomPropertiesHash;
			
				m_objIPMClassType = objMail.m_objIPMClassType;
				// Assigned through the m_objMail_ID property, which writes m_objMailID. The
				// identifier object is shared with the source.
				m_objMail_ID = objMail.m_objMail_ID;
				m_OriginatorDeliveryReportRequested = objMail.m_OriginatorDeliveryReportRequested;
				m_OutlookInternalVersion = objMail.m_OutlookInternalVersion;
				m_OutlookVersion = objMail.m_OutlookVersion;
				m_Parent = objMail.m_Parent;
				m_PrimarySentAcct = objMail.m_PrimarySentAcct;
				m_Read = objMail.m_Read;
				m_ReadReceiptRequested = objMail.m_ReadReceiptRequested;
				m_ReceivedByEntryID = objMail.m_ReceivedByEntryID;
				m_ReceivedByName = objMail.m_ReceivedByName;
				m_ReceivedTime = objMail.m_ReceivedTime;
				m_ReceivedOnBehalfOfEntryID = objMail.m_ReceivedOnBehalfOfEntryID;
				m_ReceivedOnBehalfOfName = objMail.m_ReceivedOnBehalfOfName;
				
				// ArrayList.Clone is a shallow copy. Adding or removing recipients on one mail
				// does not affect the other, but both lists hold the same recipient objects, so
				// editing a recipient shows up in both.
				if(objMail.m_Recipients!=null)
					m_Recipients = (ArrayList) objMail.m_Recipients.Clone();
				else
					m_Recipients = null;
			
				m_RecipientReassignmentProhibited = objMail.m_RecipientReassignmentProhibited;
				m_ReminderOverrideDefault = objMail.m_ReminderOverrideDefault;
				m_ReminderPlaySound = objMail.m_ReminderPlaySound;
				m_ReminderSet = objMail.m_ReminderSet;
				m_ReminderSoundFile = objMail.m_ReminderSoundFile;
				m_ReminderTime = objMail.m_ReminderTime;
				m_RemoteEID = objMail.m_RemoteEID;
				// This one assignment sets both ReplyTo and ReplyRecipientNames, because they
				// share the field.
				m_ReplyTo = objMail.m_ReplyTo;
				m_RTFBody = objMail.m_RTFBody;
				m_SenderEmailAddress = objMail.m_SenderEmailAddress;
				m_SenderEmailType = objMail.m_SenderEmailType;
				m_SenderEntryID = objMail.m_SenderEntryID;
				m_SenderName = objMail.m_SenderName;
				m_Sensitivity = objMail.m_Sensitivity;
				m_Sent = objMail.m_Sent;
				m_SentOn = objMail.m_SentOn;
				m_SentOnBehalfOfEmailAddress = objMail.m_SentOnBehalfOfEmailAddress;
				m_SentOnBehalfOfEmailType = objMail.m_SentOnBehalfOfEmailType;
				m_SentOnBehalfOfEntryID = objMail.m_SentOnBehalfOfEntryID;
				m_SentOnBehalfOfName = objMail.m_SentOnBehalfOfName;
				m_Size = objMail.m_Size;
                // Read through the source's properties, which return the same fields, so the
                // result matches a direct field copy.
                m_Attachment_Path = objMail.Attachment_Path;
                m_EmbededFileName = objMail.EmbededFileName;
                m_strEMLFilePath = objMail.m_strEMLFilePath;
                m_strFolderPath = objMail.m_strFolderPath;
                m_Subject = objMail.m_Subject;
				m_Submitted = objMail.m_Submitted;
				m_To = objMail.m_To;
				m_TransportMessageHeader = objMail.m_TransportMessageHeader;
				m_UnRead = objMail.m_UnRead;
				m_VotingOptions = objMail.m_VotingOptions;
				m_VotingResponse = objMail.m_VotingResponse;
				m_XMailer = objMail.m_XMailer;

				// Reached only after every assignment has completed without an exception.
				return true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Function to delete object
		/// </summary>
		public override void Dispose()
		{
			// Base cleanup runs first. The nulling below then covers only this class's values and
			// the inherited class fields written through MessageClass and IPMClass.
			base.Dispose();

			// Fields are cleared through their property setters, which only assign, so the order
			// of these lines does not matter. DateTime, bool and int fields, Recipients and
			// m_dictInternetHeaderProps are not reset here.
			Attachment_ID = null;
			Attachment_Path = null;
			BCC = null;
			BillingInformation = null;
			Body = null;
			BodyPrefix = null;
			ByteArrHtmlBody = null;
			Categories = null;
			CC = null;
			Companies = null;
			Contacts = null;
			ConversationIndex = null;
			ConversationTopic = null;
			EmbededFileName = null;
			EntryID = null;
			FlagRequest = null;
			HTMLBody = null;
			InetAcctID = null;
			InetAcctName = null;
			InternetMessageID = null;
			// MessageClass also writes m_IPMClass, so that field is cleared by the line after
			// ListUnsubscribe as well.
			IPMClass = null;
			ListUnsubscribe = null;
			m_objMail_ID = null;
			MessageClass = null;
			Mileage = null;
			NextSendAcct = null;
			OutlookVersion = null;
			Parent = null;
			PrimarySentAcct = null;
			ReceivedByEntryID = null;
			ReceivedByName = null;
			ReceivedOnBehalfOfEntryID = null;
			ReceivedOnBehalfOfName = null;
			ReminderSoundFile = null;
			RemoteEID = null;
			// ReplyRecipientNames and ReplyTo write the same field, so the second assignment
			// repeats the first.
			ReplyRecipientNames = null;
			ReplyTo = null;
			RTFBody = null;
			SenderEmailAddress = null;
			SenderEmailType = null;
			SenderEntryID = null;
			SenderName = null;
			SentOnBehalfOfEmailAddress = null;
			SentOnBehalfOfEmailType = null;
			SentOnBehalfOfEntryID = null;
			SentOnBehalfOfName = null;
			Subject = null;
			Submitted = null;
			To = null;
			TransportMessageHeader = null;
			VotingOptions = null;
			VotingResponse = null;
			XMailer = null;
            // These two path fields are public and have no properties, so they are cleared
            // directly.
            m_strEMLFilePath = null;
            m_strFolderPath = null;
		}
	}
}
