using System;

namespace TORTEZA.SysMessagingItems
{
	/// <summary>
	/// Journal item of microsoft office out look application.
	/// </summary>
	[Serializable]
	public class JournalItem : GenericMessageItem
	{
		#region	Fields
		/// <summary>
		/// As JournalID
		/// Observed Value:
		///		"149444737" ,
		/// </summary>
		private JournalID	m_Journal_ID					;
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		private int	m__Reserved4								;
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		private int	m__Reserved5								;
		/// <summary>
		/// As bool
		/// Observed Values:
		///		False ,
		/// </summary>
		private bool	m_AlternateRecipientAllowed					;
		/// <summary>
		/// As Generated Array
		/// Observed Values:
		///		array
		/// </summary>
		//	JournalItem . Attachments	was	skipped
		/// <summary>
		/// As bool
		/// Observed Values:
		///		False ,
		/// </summary>
		private bool	m_AutoForwarded								;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_BCC										;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_BillingInformation						;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_Body										;
		/// <summary>
		/// As int
		/// Observed Values:
		///		2 ,
		///		1	
		/// </summary>
		private int	m_BodyFormat								;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_Categories								;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_CC										;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_Companies									;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_Contacts									;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_ContactNames								;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_ConversationIndex							;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_ConversationTopic							;
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"5/13/2013 10:23:13 AM"
		/// </summary>
		private DateTime	m_CreationTime								;
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"1/1/4501 12:00:00 AM" ,
		/// </summary>
		private DateTime	m_DeferredDeliveryTime						;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		private bool	m_DeleteAfterSubmit							;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		private bool	m_DocPosted									;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		private bool	m_DocPrinted								;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		private bool	m_DocRouted									;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		private bool	m_DocSaved									;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False .
		/// </summary>
		private bool	m_DownloadPictures							;
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		private int	m_Duration									;
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"5/13/2013 10:23:00 AM"
		/// </summary>
		private DateTime	m_End										;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"ChIJ5YgXwgpOw4AREcAU#nZ0AAAAAAAA" ,
		/// </summary>
		private string	m_EntryID									;
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"1/1/4501 12:00:00 AM" ,
		/// </summary>
		private DateTime	m_ExpiryTime								;
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		private int	m_Flags										;
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"4/30/1900 12:00:00 AM" ,
		/// </summary>
		private DateTime	m_FlagDueBy									;
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		private int	m_FlagIcon									;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_FlagRequest								;
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		private int	m_FlagStatus								;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"\\Personal Folders\Calendar" ,
		/// </summary>
		private string	m_FolderPath								;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False .
		/// </summary>
		private bool	m_HidePaperClip								;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_HTMLBody									;
		/// <summary>
		/// As int
		/// Observed Values:
		///		1 ,
		/// </summary>
		private int	m_Importance								;
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		private int	m_InternetCodepage							;
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"5/13/2013 11:22:49 AM"
		/// </summary>
		private DateTime	m_LastModificationTime						;
		/// <summary>
		/// No property exposes this field, since MessageClass is backed by the base class field
		/// m_IPMClass. Only Clone and Dispose touch it here.
		/// </summary>
		private string	m_MessageClass								;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_Mileage									;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		True ,
		private bool	m_Modified								;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		private bool	m_NoAging									;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		private bool	m_OriginatorDeliveryReportRequested		;
		/// <summary>
		/// As int
		/// Observed Values:
		///		100 ,
		/// </summary>
		private int	m_OutlookInternalVersion					;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"14.0" ,
		/// </summary>
		private string	m_OutlookVersion							;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		True ,
		/// </summary>
		private bool	m_Read										;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		private bool	m_ReadReceiptRequested						;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"00000000B621C5FFB93A4224FDA76D2A57D8EA567B6670000" ,
		/// </summary>
		private string	m_ReceivedByEntryID							;
		/// <summary>
		/// As string
		/// </summary>
		private string	m_ReceivedByName							;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_ReceivedOnBehalfOfEntryID					;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_ReceivedOnBehalfOfName					;
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"5/13/2013 10:25:08 AM"
		/// </summary>
		private DateTime	m_ReceivedTime								;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		private bool	m_RecipientReassignmentProhibited			;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		private bool	m_ReminderOverrideDefault					;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		private bool	m_ReminderPlaySound							;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		private bool	m_ReminderSet								;
		/// <summary>
		/// As string
		/// Observed Value:
		///		".....file:///C:/Program%20Files/Microsoft%20Office/Office14/REMINDER.WAV" ,
		/// </summary>
		private string	m_ReminderSoundFile							;
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"4/30/1900 12:00:00 AM" ,
		/// </summary>
		private DateTime	m_ReminderTime								;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_ReplyRecipientNames						;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_RTFBody									;
		/// <summary>
		/// As string
		/// </summary>
		private string	m_SenderEmailAddress						;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"SMTP" ,
		/// </summary>
		private string	m_SenderEmailType							;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"00000000B621C5FFB93A4224FDA76D2A57D8EA567B6670000" ,
		/// </summary>
		private string	m_SenderEntryID								;
		/// <summary>
		/// As string
		/// </summary>
		private string	m_SenderName								;
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		private int	m_Sensitivity								;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		private bool	m_IsPrivate									;
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"5/13/2013 10:23:13 AM"
		/// </summary>
		private DateTime	m_SentOn									;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_SentOnBehalfOfEmailAddress				;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_SentOnBehalfOfEmailType					;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_SentOnBehalfOfEntryID						;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_SentOnBehalfOfName						;
		/// <summary>
		/// As int
		/// Observed Values:
		///		51 ,
		/// </summary>
		private int	m_Size										;
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"5/13/2013 10:23:00 AM"
		/// </summary>
		private DateTime	m_Start									;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"Test@All Day Input" ,
		/// </summary>
		private string	m_Subject									;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		private bool	m_Submitted									;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_To									;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"IPM.Task" ,
		/// </summary>
		private string	m_Type										;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		private bool	m_UnRead									;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		private string	m_VotingOptions								;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" .
		/// </summary>
		private string	m_VotingResponse							;
		/// <summary>
		/// As int
		/// Observed Values:
		///		15 ,
		/// </summary>
		private int	m_ReminderMinutesBeforeStart					;
		/// <summary>
		/// As bool
		/// Observed Value:
		///		True ,
		/// </summary>
		private bool	m_Private									;
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"5/13/2013 10:23:13 AM"
		/// </summary>
		private DateTime	m_CommonStart								;
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"1/1/1601 5:00:00 AM"
		/// </summary>
		private DateTime	m_CommonEnd									;
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		private int	m_TaskMode									;
		/// <summary>
		/// As string
		/// Observed Value:
		///		"Outlook.TaskItem" .
		/// </summary>
		private string	m_TypeDescription							;
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		private int	m_LogFlags									;
		/// <summary>
		/// As int
		/// Observed Values:
		///		30 ,
		/// </summary>
		private int	m_Priority									;
		#endregion
		#region	Properties
		/// <summary>
		/// As JournalID
		/// Observed Value:
		///		"149444737" ,
		/// </summary>
		public JournalID	Journal_ID
		{
			get	{	return	m_Journal_ID	;	}
			set	{	m_Journal_ID	=	value	;	}
		}
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		public int	_Reserved4
		{
			// This value is stored and copied but has no other use in this class.
			get	{	return	m__Reserved4	;	}
			set	{	m__Reserved4	=	value	;	}
		}
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		public int	_Reserved5
		{
			// This value is stored and copied but has no other use in this class.
			get	{	return	m__Reserved5	;	}
			set	{	m__Reserved5	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Values:
		///		False ,
		/// </summary>
		public bool	AlternateRecipientAllowed
		{
			get	{	return	m_AlternateRecipientAllowed	;	}
			set	{	m_AlternateRecipientAllowed	=	value	;	}
		}
		/// <summary>
		/// As Generated Array
		/// Observed Values:
		///		array
		/// </summary>
		//	JournalItem . Attachments	was	skipped
		/// <summary>
		/// As bool
		/// Observed Values:
		///		False ,
		/// </summary>
		public bool	AutoForwarded
		{
			get	{	return	m_AutoForwarded	;	}
			set	{	m_AutoForwarded	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	BCC
		{
			get	{	return	m_BCC	;	}
			set	{	m_BCC	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	BillingInformation
		{
			get	{	return	m_BillingInformation	;	}
			set	{	m_BillingInformation	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	Body
		{
			// Body, HTMLBody and RTFBody are three independent fields. Setting one does not update
			// the others or BodyFormat.
			get	{	return	m_Body	;	}
			set	{	m_Body	=	value	;	}
		}
		/// <summary>
		/// As int
		/// Observed Values:
		///		2 ,
		///		1	
		/// </summary>
		public int	BodyFormat
		{
			// The format number is stored unchecked. Observed values are 1 and 2, but any int is
			// accepted.
			get	{	return	m_BodyFormat	;	}
			set	{	m_BodyFormat	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	Categories
		{
			get	{	return	m_Categories	;	}
			set	{	m_Categories	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	CC
		{
			get	{	return	m_CC	;	}
			set	{	m_CC	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	Companies
		{
			get	{	return	m_Companies	;	}
			set	{	m_Companies	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	Contacts
		{
			get	{	return	m_Contacts	;	}
			set	{	m_Contacts	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	ContactNames
		{
			get	{	return	m_ContactNames	;	}
			set	{	m_ContactNames	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	ConversationIndex
		{
			get	{	return	m_ConversationIndex	;	}
			set	{	m_ConversationIndex	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	ConversationTopic
		{
			get	{	return	m_ConversationTopic	;	}
			set	{	m_ConversationTopic	=	value	;	}
		}
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"5/13/2013 10:23:13 AM"
		/// </summary>
		public DateTime	CreationTime
		{
			get	{	return	m_CreationTime	;	}
			set	{	m_CreationTime	=	value	;	}
		}
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"1/1/4501 12:00:00 AM" ,
		/// </summary>
		public DateTime	DeferredDeliveryTime
		{
			// Dates are held exactly as supplied, including far-future or far-past placeholder
			// dates seen in the observed values. No conversion or validation happens on get or
			// set.
			get	{	return	m_DeferredDeliveryTime	;	}
			set	{	m_DeferredDeliveryTime	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		public bool	DeleteAfterSubmit
		{
			get	{	return	m_DeleteAfterSubmit	;	}
			set	{	m_DeleteAfterSubmit	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		public bool	DocPosted
		{
			get	{	return	m_DocPosted	;	}
			set	{	m_DocPosted	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		public bool	DocPrinted
		{
			get	{	return	m_DocPrinted	;	}
			set	{	m_DocPrinted	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		public bool	DocRouted
		{
			get	{	return	m_DocRouted	;	}
			set	{	m_DocRouted	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		public bool	DocSaved
		{
			get	{	return	m_DocSaved	;	}
			set	{	m_DocSaved	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False .
		/// </summary>
		public bool	DownloadPictures
		{
			get	{	return	m_DownloadPictures	;	}
			set	{	m_DownloadPictures	=	value	;	}
		}
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		public int	Duration
		{
			// Duration is stored as given and is not computed from Start and End. Changing either
			// date leaves Duration as it was.
			get	{	return	m_Duration	;	}
			set	{	m_Duration	=	value	;	}
		}
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"5/13/2013 10:23:00 AM"
		/// </summary>
		public DateTime	End
		{
			// End is not checked against Start, so an End earlier than Start is kept as set.
			get	{	return	m_End	;	}
			set	{	m_End	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"ChIJ5YgXwgpOw4AREcAU#nZ0AAAAAAAA" ,
		/// </summary>
		public string	EntryID
		{
			// EntryID is copied as a plain string by Clone. A cloned item therefore carries the
			// same identifier as its source.
			get	{	return	m_EntryID	;	}
			set	{	m_EntryID	=	value	;	}
		}
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"1/1/4501 12:00:00 AM" ,
		/// </summary>
		public DateTime	ExpiryTime
		{
			get	{	return	m_ExpiryTime	;	}
			set	{	m_ExpiryTime	=	value	;	}
		}
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		public int	Flags
		{
			// Flags, FlagIcon, FlagStatus and LogFlags are separate ints. No bit layout or range
			// is enforced here.
			get	{	return	m_Flags	;	}
			set	{	m_Flags	=	value	;	}
		}
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"4/30/1900 12:00:00 AM" ,
		/// </summary>
		public DateTime	FlagDueBy
		{
			// As with the other dates, the value is stored unchanged, and no check ties it to
			// FlagStatus or FlagIcon.
			get	{	return	m_FlagDueBy	;	}
			set	{	m_FlagDueBy	=	value	;	}
		}
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		public int	FlagIcon
		{
			get	{	return	m_FlagIcon	;	}
			set	{	m_FlagIcon	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	FlagRequest
		{
			get	{	return	m_FlagRequest	;	}
			set	{	m_FlagRequest	=	value	;	}
		}
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		public int	FlagStatus
		{
			get	{	return	m_FlagStatus	;	}
			set	{	m_FlagStatus	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"\\Personal Folders\Calendar" ,
		/// </summary>
		public string	FolderPath
		{
			// The folder path is stored as text. Nothing here checks that it names an existing
			// folder.
			get	{	return	m_FolderPath	;	}
			set	{	m_FolderPath	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False .
		/// </summary>
		public bool	HidePaperClip
		{
			get	{	return	m_HidePaperClip	;	}
			set	{	m_HidePaperClip	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	HTMLBody
		{
			get	{	return	m_HTMLBody	;	}
			set	{	m_HTMLBody	=	value	;	}
		}
		/// <summary>
		/// As int
		/// Observed Values:
		///		1 ,
		/// </summary>
		public int	Importance
		{
			// The importance number is stored without range checks.
			get	{	return	m_Importance	;	}
			set	{	m_Importance	=	value	;	}
		}
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		public int	InternetCodepage
		{
			get	{	return	m_InternetCodepage	;	}
			set	{	m_InternetCodepage	=	value	;	}
		}
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"5/13/2013 11:22:49 AM"
		/// </summary>
		public DateTime	LastModificationTime
		{
			get	{	return	m_LastModificationTime	;	}
			set	{	m_LastModificationTime	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	MessageClass
		{
			// This property reads and writes the base class field m_IPMClass, not the
			// m_MessageClass field declared here. Setting MessageClass therefore leaves
			// m_MessageClass unchanged, and the two can hold different values.
			get	{	return	base.m_IPMClass	;	}
			set	{	base.m_IPMClass	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	Mileage
		{
			// Mileage is free text, not a number.
			get	{	return	m_Mileage	;	}
			set	{	m_Mileage	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		True ,
		/// </summary>
		public bool	Modified
		{
			// Modified is a plain stored flag. Setting other properties never changes it.
			get	{	return	m_Modified	;	}
			set	{	m_Modified	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		public bool	NoAging
		{
			get	{	return	m_NoAging	;	}
			set	{	m_NoAging	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		public bool	OriginatorDeliveryReportRequested
		{
			get	{	return	m_OriginatorDeliveryReportRequested	;	}
			set	{	m_OriginatorDeliveryReportRequested	=	value	;	}
		}
		/// <summary>
		/// As int
		/// Observed Values:
		///		100 ,
		/// </summary>
		public int	OutlookInternalVersion
		{
			// The internal version number and OutlookVersion are stored independently, and neither
			// is parsed.
			get	{	return	m_OutlookInternalVersion	;	}
			set	{	m_OutlookInternalVersion	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"14.0" ,
		/// </summary>
		public string	OutlookVersion
		{
			get	{	return	m_OutlookVersion	;	}
			set	{	m_OutlookVersion	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		True ,
		/// </summary>
		public bool	Read
		{
			// Read and UnRead are stored in separate fields and are not derived from each other.
			// Setting one does not change the other.
			get	{	return	m_Read	;	}
			set	{	m_Read	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		public bool	ReadReceiptRequested
		{
			get	{	return	m_ReadReceiptRequested	;	}
			set	{	m_ReadReceiptRequested	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"00000000B621C5FFB93A4224FDA76D2A57D8EA567B6670000" ,
		/// </summary>
		public string	ReceivedByEntryID
		{
			// Entry ID strings are stored as text and are not parsed or validated.
			get	{	return	m_ReceivedByEntryID	;	}
			set	{	m_ReceivedByEntryID	=	value	;	}
		}
		/// <summary>
		/// As string
		/// </summary>
		public string	ReceivedByName
		{
			// No observed value is recorded for this name, and it may be null until it is set.
			get	{	return	m_ReceivedByName	;	}
			set	{	m_ReceivedByName	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	ReceivedOnBehalfOfEntryID
		{
			get	{	return	m_ReceivedOnBehalfOfEntryID	;	}
			set	{	m_ReceivedOnBehalfOfEntryID	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	ReceivedOnBehalfOfName
		{
			get	{	return	m_ReceivedOnBehalfOfName	;	}
			set	{	m_ReceivedOnBehalfOfName	=	value	;	}
		}
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"5/13/2013 10:25:08 AM"
		/// </summary>
		public DateTime	ReceivedTime
		{
			get	{	return	m_ReceivedTime	;	}
			set	{	m_ReceivedTime	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		public bool	RecipientReassignmentProhibited
		{
			get	{	return	m_RecipientReassignmentProhibited	;	}
			set	{	m_RecipientReassignmentProhibited	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		public bool	ReminderOverrideDefault
		{
			get	{	return	m_ReminderOverrideDefault	;	}
			set	{	m_ReminderOverrideDefault	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		public bool	ReminderPlaySound
		{
			get	{	return	m_ReminderPlaySound	;	}
			set	{	m_ReminderPlaySound	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		public bool	ReminderSet
		{
			get	{	return	m_ReminderSet	;	}
			set	{	m_ReminderSet	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		".....file:///C:/Program%20Files/Microsoft%20Office/Office14/REMINDER.WAV" ,
		/// </summary>
		public string	ReminderSoundFile
		{
			// The sound file path is kept verbatim and is not checked for existence.
			get	{	return	m_ReminderSoundFile	;	}
			set	{	m_ReminderSoundFile	=	value	;	}
		}
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"4/30/1900 12:00:00 AM" ,
		/// </summary>
		public DateTime	ReminderTime
		{
			// ReminderTime is independent of ReminderSet. A reminder time can be present while
			// ReminderSet is false, as in the observed values.
			get	{	return	m_ReminderTime	;	}
			set	{	m_ReminderTime	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	ReplyRecipientNames
		{
			get	{	return	m_ReplyRecipientNames	;	}
			set	{	m_ReplyRecipientNames	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	RTFBody
		{
			get	{	return	m_RTFBody	;	}
			set	{	m_RTFBody	=	value	;	}
		}
		/// <summary>
		/// As string
		/// </summary>
		public string	SenderEmailAddress
		{
			// This address may be null until it is set; Dispose also returns it to null.
			get	{	return	m_SenderEmailAddress	;	}
			set	{	m_SenderEmailAddress	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"SMTP" ,
		/// </summary>
		public string	SenderEmailType
		{
			get	{	return	m_SenderEmailType	;	}
			set	{	m_SenderEmailType	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"00000000B621C5FFB93A4224FDA76D2A57D8EA567B6670000" ,
		/// </summary>
		public string	SenderEntryID
		{
			get	{	return	m_SenderEntryID	;	}
			set	{	m_SenderEntryID	=	value	;	}
		}
		/// <summary>
		/// As string
		/// </summary>
		public string	SenderName
		{
			// This name may be null until it is set, and nothing defaults it.
			get	{	return	m_SenderName	;	}
			set	{	m_SenderName	=	value	;	}
		}
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		public int	Sensitivity
		{
			// Sensitivity is not linked to Private or IsPrivate. Each is stored and copied on its
			// own.
			get	{	return	m_Sensitivity	;	}
			set	{	m_Sensitivity	=	value	;	}
		}
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"5/13/2013 10:23:13 AM"
		/// </summary>
		public DateTime	SentOn
		{
			get	{	return	m_SentOn	;	}
			set	{	m_SentOn	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	SentOnBehalfOfEmailAddress
		{
			get	{	return	m_SentOnBehalfOfEmailAddress	;	}
			set	{	m_SentOnBehalfOfEmailAddress	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	SentOnBehalfOfEmailType
		{
			get	{	return	m_SentOnBehalfOfEmailType	;	}
			set	{	m_SentOnBehalfOfEmailType	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	SentOnBehalfOfEntryID
		{
			get	{	return	m_SentOnBehalfOfEntryID	;	}
			set	{	m_SentOnBehalfOfEntryID	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	SentOnBehalfOfName
		{
			get	{	return	m_SentOnBehalfOfName	;	}
			set	{	m_SentOnBehalfOfName	=	value	;	}
		}
		/// <summary>
		/// As int
		/// Observed Values:
		///		51 ,
		/// </summary>
		public int	Size
		{
			// Size is stored as given and is not computed from Body, HTMLBody or RTFBody.
			get	{	return	m_Size	;	}
			set	{	m_Size	=	value	;	}
		}
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"5/13/2013 10:23:00 AM"
		/// </summary>
		public DateTime	Start
		{
			// Start is stored as given. End, Duration and the reminder values are not recalculated
			// when it changes.
			get	{	return	m_Start	;	}
			set	{	m_Start	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"Test@All Day Input" ,
		/// </summary>
		public string	Subject
		{
			get	{	return	m_Subject	;	}
			set	{	m_Subject	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		public bool	Submitted
		{
			get	{	return	m_Submitted	;	}
			set	{	m_Submitted	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	To
		{
			// Recipient lists in To, CC and BCC are single strings. They are not split or
			// validated.
			get	{	return	m_To	;	}
			set	{	m_To	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"IPM.Task" ,
		/// </summary>
		public string	Type
		{
			// Type is separate from MessageClass and TypeDescription. Nothing keeps these three
			// strings consistent.
			get	{	return	m_Type	;	}
			set	{	m_Type	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		False ,
		/// </summary>
		public bool	UnRead
		{
			// UnRead is independent of Read. Clone copies both, so they stay as consistent as the
			// source left them.
			get	{	return	m_UnRead	;	}
			set	{	m_UnRead	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" ,
		/// </summary>
		public string	VotingOptions
		{
			// Voting options and response are separate strings with no format enforced here.
			get	{	return	m_VotingOptions	;	}
			set	{	m_VotingOptions	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"" .
		/// </summary>
		public string	VotingResponse
		{
			get	{	return	m_VotingResponse	;	}
			set	{	m_VotingResponse	=	value	;	}
		}
		/// <summary>
		/// As int
		/// Observed Values:
		///		15 ,
		/// </summary>
		public int	ReminderMinutesBeforeStart
		{
			// The minutes value is stored on its own. ReminderTime is not derived from Start minus
			// these minutes; with the observed value of 15 and a Start of 10:23, ReminderTime
			// still keeps its own value.
			get	{	return	m_ReminderMinutesBeforeStart	;	}
			set	{	m_ReminderMinutesBeforeStart	=	value	;	}
		}
		/// <summary>
		/// As bool
		/// Observed Value:
		///		True ,
		/// </summary>
		public bool	Private
		{
			get	{	return	m_Private	;	}
			set	{	m_Private	=	value	;	}
		}
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"5/13/2013 10:23:13 AM"
		/// </summary>
		public DateTime	CommonStart
		{
			// CommonStart and CommonEnd are independent of Start and End. The observed CommonEnd
			// falls far before CommonStart, and nothing here rejects that.
			get	{	return	m_CommonStart	;	}
			set	{	m_CommonStart	=	value	;	}
		}
		/// <summary>
		/// As DateTime
		/// Observed Value:
		///		"1/1/1601 5:00:00 AM"
		/// </summary>
		public DateTime	CommonEnd
		{
			get	{	return	m_CommonEnd	;	}
			set	{	m_CommonEnd	=	value	;	}
		}
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		public int	TaskMode
		{
			// TaskMode is a stored int with no checked range.
			get	{	return	m_TaskMode	;	}
			set	{	m_TaskMode	=	value	;	}
		}
		/// <summary>
		/// As string
		/// Observed Value:
		///		"Outlook.TaskItem" .
		/// </summary>
		public string	TypeDescription
		{
			// This is only a stored description string. It has no effect on how the item is typed
			// or copied.
			get	{	return	m_TypeDescription	;	}
			set	{	m_TypeDescription	=	value	;	}
		}
		/// <summary>
		/// As int
		/// Observed Values:
		///		0 ,
		/// </summary>
		public int	LogFlags
		{
			// LogFlags is stored unchecked alongside the other flag fields.
			get	{	return	m_LogFlags	;	}
			set	{	m_LogFlags	=	value	;	}
		}
		/// <summary>
		/// As int
		/// Observed Values:
		///		30 ,
		/// </summary>
		public int	Priority
		{
			// Priority is kept apart from Importance. Neither one constrains the other.
			get	{	return	m_Priority	;	}
			set	{	m_Priority	=	value	;	}
		}
		#endregion
		/// <summary>
		/// Create a deep copy of this object dest
		/// </summary>
		/// <param name="source">source object</param>
		/// <returns>true if success; false, otherwise</returns>
		public override bool Clone( object source )
		{
			// Exceptions are not turned into a false result. Apart from a null source, every
			// failure reaches the caller as an exception.
			try
			{
				// A null source casts to null and is reported by returning false. An object of any
				// other type makes the cast throw InvalidCastException instead of returning false.
				JournalItem dest = (JournalItem) source ;
				// This is the only path that returns false. It leaves every field of this object
				// untouched.
				if ( null == dest )		return false ;
				// This copies state kept by the base class, which the per-field assignments below
				// do not cover. Without it, the copy keeps its own previous class type.
				m_objIPMClassType = dest.m_objIPMClassType ;
				// Journal_ID is assigned by reference, so after Clone both items point to the same
				// JournalID instance. A change made through one item's object shows in the other.
				this .m_Journal_ID	=	dest.Journal_ID ;
				this .m__Reserved4	=	dest._Reserved4 ;
				this .m__Reserved5	=	dest._Reserved5 ;
				this .m_AlternateRecipientAllowed	=	dest.AlternateRecipientAllowed ;
				// ArrayList.Clone makes a new list that holds the same element references, so
				// attachments are shared with the source, not duplicated. When the source list is
				// null, this object's list is set to null as well.
				if ( null != dest.m_Attachments )
				this .m_Attachments	=	(System.Collections.ArrayList)dest.m_Attachments.Clone () ;
				else
				this .m_Attachments	=	null ;
				this .m_AutoForwarded	=	dest.AutoForwarded ;
				this .m_BCC	=	dest.BCC ;
				this .m_BillingInformation	=	dest.BillingInformation ;
				this .m_Body	=	dest.Body ;
				this .m_BodyFormat	=	dest.BodyFormat ;
				this .m_Categories	=	dest.Categories ;
				this .m_CC	=	dest.CC ;
				this .m_Companies	=	dest.Companies ;
				this .m_Contacts	=	dest.Contacts ;
				this .m_ContactNames	=	dest.ContactNames ;
				this .m_ConversationIndex	=	dest.ConversationIndex ;
				this .m_ConversationTopic	=	dest.ConversationTopic ;
				this .m_CreationTime	=	dest.CreationTime ;
				this .m_DeferredDeliveryTime	=	dest.DeferredDeliveryTime ;
				this .m_DeleteAfterSubmit	=	dest.DeleteAfterSubmit ;
				this .m_DocPosted	=	dest.DocPosted ;
				this .m_DocPrinted	=	dest.DocPrinted ;
				this .m_DocRouted	=	dest.DocRouted ;
				this .m_DocSaved	=	dest.DocSaved ;
				this .m_DownloadPictures	=	dest.DownloadPictures ;
				this .m_Duration	=	dest.Duration ;
				this .m_End	=	dest.End ;
				this .m_EntryID	=	dest.EntryID ;
				this .m_ExpiryTime	=	dest.ExpiryTime ;
				this .m_Flags	=	dest.Flags ;
				this .m_FlagDueBy	=	dest.FlagDueBy ;
				this .m_FlagIcon	=	dest.FlagIcon ;
				this .m_FlagRequest	=	dest.FlagRequest ;
				this .m_FlagStatus	=	dest.FlagStatus ;
				this .m_FolderPath	=	dest.FolderPath ;
				this .m_HidePaperClip	=	dest.HidePaperClip ;
				this .m_HTMLBody	=	dest.HTMLBody ;
				this .m_Importance	=	dest.Importance ;
				this .m_InternetCodepage	=	dest.InternetCodepage ;
				this .m_LastModificationTime	=	dest.LastModificationTime ;
				// The value read is the source's base m_IPMClass, because that is what its
				// MessageClass property returns. It is stored in this object's m_MessageClass and
				// also through this object's own MessageClass property, so the copy reports it.
				this .m_MessageClass	=	dest.MessageClass ;
				this .MessageClass	=	dest.MessageClass ;
				this .m_Mileage	=	dest.Mileage ;
				this .m_Modified	=	dest.Modified ;
				this .m_NoAging	=	dest.NoAging ;
				this .m_OriginatorDeliveryReportRequested	=	dest.OriginatorDeliveryReportRequested ;
				this .m_OutlookInternalVersion	=	dest.OutlookInternalVersion ;
				this .m_OutlookVersion	=	dest.OutlookVersion ;
				this .m_Read	=	dest.Read ;
				this .m_ReadReceiptRequested	=	dest.ReadReceiptRequested ;
				this .m_ReceivedByEntryID	=	dest.ReceivedByEntryID ;
				this .m_ReceivedByName	=	dest.ReceivedByName ;
				this .m_ReceivedOnBehalfOfEntryID	=	dest.ReceivedOnBehalfOfEntryID ;
				this .m_ReceivedOnBehalfOfName	=	dest.ReceivedOnBehalfOfName ;
				this .m_ReceivedTime	=	dest.ReceivedTime ;
				this .m_RecipientReassignmentProhibited	=	dest.RecipientReassignmentProhibited ;
				this .m_ReminderOverrideDefault	=	dest.ReminderOverrideDefault ;
				this .m_ReminderPlaySound	=	dest.ReminderPlaySound ;
				this .m_ReminderSet	=	dest.ReminderSet ;
				this .m_ReminderSoundFile	=	dest.ReminderSoundFile ;
				this .m_ReminderTime	=	dest.ReminderTime ;
				this .m_ReplyRecipientNames	=	dest.ReplyRecipientNames ;
				this .m_RTFBody	=	dest.RTFBody ;
				this .m_SenderEmailAddress	=	dest.SenderEmailAddress ;
				this .m_SenderEmailType	=	dest.SenderEmailType ;
				this .m_SenderEntryID	=	dest.SenderEntryID ;
				this .m_SenderName	=	dest.SenderName ;
				this .m_Sensitivity	=	dest.Sensitivity ;
				// m_IsPrivate has no property, so the source field is read directly. It is
				// separate from m_Private, and each is copied independently; nothing keeps the two
				// in step.
				this .m_IsPrivate	=	dest.m_IsPrivate ;
				this .m_SentOn	=	dest.SentOn ;
				this .m_SentOnBehalfOfEmailAddress	=	dest.SentOnBehalfOfEmailAddress ;
				this .m_SentOnBehalfOfEmailType	=	dest.SentOnBehalfOfEmailType ;
				this .m_SentOnBehalfOfEntryID	=	dest.SentOnBehalfOfEntryID ;
				this .m_SentOnBehalfOfName	=	dest.SentOnBehalfOfName ;
				this .m_Size	=	dest.Size ;
				this .m_Start	=	dest.Start ;
				this .m_Subject	=	dest.Subject ;
				this .m_Submitted	=	dest.Submitted ;
				this .m_To	=	dest.To ;
				this .m_Type	=	dest.Type ;
				this .m_UnRead	=	dest.UnRead ;
				this .m_VotingOptions	=	dest.VotingOptions ;
				this .m_VotingResponse	=	dest.VotingResponse ;
				this .m_ReminderMinutesBeforeStart	=	dest.ReminderMinutesBeforeStart ;
				// Private and IsPrivate are independent flags. Copying one never changes the
				// other.
				this .m_Private	=	dest.Private ;
				this .m_CommonStart	=	dest.CommonStart ;
				this .m_CommonEnd	=	dest.CommonEnd ;
				this .m_TaskMode	=	dest.TaskMode ;
				this .m_TypeDescription	=	dest.TypeDescription ;
				this .m_LogFlags	=	dest.LogFlags ;
				this .m_Priority	=	dest.Priority ;
				// true means every listed field was assigned, attachments included, which are set
				// to null when the source has none.
				return	true ;
			}
			catch ( Exception ex )
			{
				// This rethrows whatever the cast or the copying raised, so the caller sees the
				// exception rather than a false result.
				throw	ex ;
			}
		}
		#region Garbage Cleaner
		/// <summary>
		/// Clean manually every field, if it is an object the object will have its own cleaner method
		/// </summary>
		public override void Dispose()
		{
			// The base class is cleaned up first and this class's own string and reference fields
			// afterwards. The order only matters if the base Dispose reads these fields.
			base.Dispose();
			if(this != null)
			{
			// Only reference-typed fields are set to null here. The int, bool and DateTime fields
			// keep their values, so a disposed item still reports its dates, flags and sizes.
			this	.m_Journal_ID	=	null ;
			// After Dispose, every string property listed here returns null rather than an empty
			// string. Callers that read an item after disposing it must handle null.
			this	.m_BCC	=	null ;
			this	.m_BillingInformation	=	null ;
			this	.m_Body	=	null ;
			this	.m_Categories	=	null ;
			this	.m_CC	=	null ;
			this	.m_Companies	=	null ;
			this	.m_Contacts	=	null ;
			this	.m_ContactNames	=	null ;
			this	.m_ConversationIndex	=	null ;
			this	.m_ConversationTopic	=	null ;
			this	.m_EntryID	=	null ;
			this	.m_FlagRequest	=	null ;
			this	.m_HTMLBody	=	null ;
			// This clears only the local field. MessageClass keeps returning whatever
			// base.m_IPMClass holds after base.Dispose.
			this	.m_MessageClass	=	null ;
			this	.m_Mileage	=	null ;
			this	.m_OutlookVersion	=	null ;
			this	.m_ReceivedByEntryID	=	null ;
			this	.m_ReceivedByName	=	null ;
			this	.m_ReceivedOnBehalfOfEntryID	=	null ;
			this	.m_ReceivedOnBehalfOfName	=	null ;
			this	.m_ReminderSoundFile	=	null ;
			this	.m_ReplyRecipientNames	=	null ;
			this	.m_RTFBody	=	null ;
			this	.m_SenderEmailAddress	=	null ;
			this	.m_SenderEmailType	=	null ;
			this	.m_SenderEntryID	=	null ;
			this	.m_SenderName	=	null ;
			this	.m_SentOnBehalfOfEmailAddress	=	null ;
			this	.m_SentOnBehalfOfEmailType	=	null ;
			this	.m_SentOnBehalfOfEntryID	=	null ;
			this	.m_SentOnBehalfOfName	=	null ;
			this	.m_Subject	=	null ;
			this	.m_To	=	null ;
			this	.m_Type	=	null ;
			this	.m_VotingOptions	=	null ;
			this	.m_VotingResponse	=	null ;
			this	.m_TypeDescription	=	null ;
			}
		}
		#endregion
	}
}
