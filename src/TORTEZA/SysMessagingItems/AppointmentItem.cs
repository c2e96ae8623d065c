/*
 * Holds the state of one calendar appointment as a flat set of properties, each kept in its own
 * private field, except MessageClass and Recipients, which read and write base-class fields
 * directly. No setter computes or checks anything, so related values such as Start, End and
 * Duration, or Read and UnRead, agree only if the caller keeps them in line. Clone fills an
 * existing instance from another AppointmentItem one property at a time. It gives the target
 * copies of the source's recipient and attachment lists and shares every other reference. Dispose
 * first lets the base class release its state, then nulls most of this class's reference fields
 * and leaves the value-typed fields as they were. Because the class is marked Serializable and no
 * field is marked NonSerialized, formatter-based serialization includes every private field
 * declared here.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace TORTEZA.SysMessagingItems
{
	/// <summary>
	/// Contains the actual definition of an item representing an Appointment in Outlook
	/// </summary>
	[Serializable]
	public class AppointmentItem : GenericMessageItem
	{
		/// <summary>
		/// The body is empty, so a new item starts with every field at its CLR default: strings,
		/// the Recurrence and the AppointmentID references are null, ints are 0, bools are false
		/// and each DateTime is DateTime.MinValue. The implicit base constructor call runs first.
		/// NoInlining here, as on most accessors below, stops the JIT from inlining the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AppointmentItem()
		{

		}

		/// <summary>
		/// Copies every value from another appointment into this one and returns true. A null
		/// source gives false, and the target is left unchanged. A source of any other type makes
		/// the cast throw, and nothing is copied.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool Clone(object source)
		{
			// Everything that can fail sits inside this try, so the catch below sees a failed cast
			// as well as any exception raised while copying.
			try
			{
				// A null source casts to null without throwing, so the check below catches it. Any
				// non-null object that is not an AppointmentItem throws InvalidCastException here,
				// before any field is touched.
				AppointmentItem objApptItem = (AppointmentItem)source;
				// Returning before the first assignment means a null source leaves every field of
				// this item exactly as it was, including the base-class ones.
				if(null == objApptItem)
					return false;
				// The IPM class type is copied through the field, not a property. MessageClass
				// reads and writes the separate m_IPMClass field, which is copied through the property.
				m_objIPMClassType = objApptItem.m_objIPMClassType;
				this.MessageClass = objApptItem.MessageClass;
				// Appointment_ID is assigned as a reference, so afterwards both items hold the
				// same AppointmentID object, and a change made through one item's Appointment_ID
				// shows through the other.
				this.Appointment_ID = objApptItem.Appointment_ID;
				// _Reserved4 and _Reserved5 are plain ints, copied by value like every other int,
				// bool and DateTime in this method.
				this._Reserved4 = objApptItem._Reserved4;
				this._Reserved5 = objApptItem._Reserved5;
				// Value-typed properties such as this one are copied by value, so a later change
				// to either item never reaches the other.
				this.AllDayEvent = objApptItem.AllDayEvent;
				this.AlternateRecipientAllowed = objApptItem.AlternateRecipientAllowed;
				// ArrayList.Clone is shallow. The copy gets its own list, so adding or removing
				// entries does not affect the source, but the attachment objects themselves are
				// shared by both items.
				if(null!=objApptItem.m_Attachments)
					this.Attachments = (ArrayList)objApptItem.m_Attachments.Clone();
				else
					this.Attachments = null;
				// Recipients follows the same rule as Attachments. A non-null source list gives
				// the target a new ArrayList holding the same entries. A null source list makes
				// the target's list null and replaces whatever list the target had before.
				if(null!=objApptItem.m_Recipients)
					this.Recipients = (ArrayList)objApptItem.m_Recipients.Clone();
				else
					this.Recipients = null;
				this.AutoForwarded = objApptItem.AutoForwarded;
				// Strings are immutable, so sharing the same string references between the two
				// items is harmless.
				this.BCC = objApptItem.BCC;
				this.BillingInformation = objApptItem.BillingInformation;
				// Body, HTMLBody and RTFBody are copied as three separate strings and none is
				// derived from another, so a source whose bodies disagree gives a target whose
				// bodies disagree in the same way.
				this.Body = objApptItem.Body;
				this.BodyFormat = objApptItem.BodyFormat;
				this.BusyStatus = objApptItem.BusyStatus;
				this.Categories = objApptItem.Categories;
				this.CC = objApptItem.CC;
				this.Companies = objApptItem.Companies;
				this.ConferenceServerAllowExternal = objApptItem.ConferenceServerAllowExternal;
				// The conference password is copied as the same string reference, so after Clone
				// both items hold it until each one is disposed.
				this.ConferenceServerPassword = objApptItem.ConferenceServerPassword;
				this.Contacts = objApptItem.Contacts;
				this.ConversationIndex = objApptItem.ConversationIndex;
				this.ConversationTopic = objApptItem.ConversationTopic;
				// CreationTime and LastModificationTime keep the source's values, and the copy is
				// not stamped with the time of the Clone call.
				this.CreationTime = objApptItem.CreationTime;
				this.DeferredDeliveryTime = objApptItem.DeferredDeliveryTime;
				this.DeleteAfterSubmit = objApptItem.DeleteAfterSubmit;
				this.DownloadPictures = objApptItem.DownloadPictures;
				// Duration, Start and End are copied independently. This method does not recompute
				// one from the others, so they agree only as far as they agree in the source.
				this.Duration = objApptItem.Duration;
				this.End = objApptItem.End;
				this.EndInEndTimeZone = objApptItem.EndInEndTimeZone;
				this.EndUTC = objApptItem.EndUTC;
				// EntryID and GlobalAppointmentID are copied unchanged, so the target carries the
				// same identifiers as the source, and nothing here gives the copy an identity of
				// its own.
				this.EntryID = objApptItem.EntryID;
				this.ExpiryTime = objApptItem.ExpiryTime;
				this.Flags = objApptItem.Flags;
				this.FlagDueBy = objApptItem.FlagDueBy;
				this.FlagIcon = objApptItem.FlagIcon;
				this.FlagRequest = objApptItem.FlagRequest;
				this.FlagStatus = objApptItem.FlagStatus;
				this.FolderPath = objApptItem.FolderPath;
				this.ForceUpdateToAllAttendees = objApptItem.ForceUpdateToAllAttendees;
				this.GlobalAppointmentID = objApptItem.GlobalAppointmentID;
				this.HidePaperClip = objApptItem.HidePaperClip;
				this.HTMLBody = objApptItem.HTMLBody;
				this.Importance = objApptItem.Importance;
				this.InternetCodepage = objApptItem.InternetCodepage;
				this.IsOnlineMeeting = objApptItem.IsOnlineMeeting;
				this.IsPrivate = objApptItem.IsPrivate;
				this.IsRecurring = objApptItem.IsRecurring;
				// The Recurrence object is assigned by reference, not copied, so both items
				// point to the same instance; Dispose only drops an item's reference to it.
				this.RecurrenceObject = objApptItem.RecurrenceObject;
				this.LastModificationTime = objApptItem.LastModificationTime;
				this.Location = objApptItem.Location;
				this.MeetingStatus = objApptItem.MeetingStatus;
				this.MeetingWorkspaceURL = objApptItem.MeetingWorkspaceURL;
				this.Mileage = objApptItem.Mileage;
				// Modified is copied from the source rather than set to true, even though every
				// field of the target has just been overwritten.
				this.Modified = objApptItem.Modified;
				this.NetMeetingAutoStart = objApptItem.NetMeetingAutoStart;
				this.NetMeetingDocPathName = objApptItem.NetMeetingDocPathName;
				this.NetMeetingOrganizerAlias = objApptItem.NetMeetingOrganizerAlias;
				this.NetMeetingServer = objApptItem.NetMeetingServer;
				this.NetMeetingType = objApptItem.NetMeetingType;
				this.NetShowURL = objApptItem.NetShowURL;
				this.NoAging = objApptItem.NoAging;
				this.OptionalAttendees = objApptItem.OptionalAttendees;
				this.Organizer = objApptItem.Organizer;
				this.OriginatorDeliveryReportRequested = objApptItem.OriginatorDeliveryReportRequested;
				this.OutlookInternalVersion = objApptItem.OutlookInternalVersion;
				this.OutlookVersion = objApptItem.OutlookVersion;
				this.ICSPath = objApptItem.ICSPath;
				this.EndTimeZone = objApptItem.EndTimeZone;
				// Read and UnRead are copied separately, so if the source has both set to true,
				// the target does too.
				this.Read = objApptItem.Read;
				this.ReadReceiptRequested = objApptItem.ReadReceiptRequested;
				this.ReceivedByEntryID = objApptItem.ReceivedByEntryID;
				this.ReceivedByName = objApptItem.ReceivedByName;
				this.ReceivedOnBehalfOfEntryID = objApptItem.ReceivedOnBehalfOfEntryID;
				this.ReceivedOnBehalfOfName = objApptItem.ReceivedOnBehalfOfName;
				this.ReceivedTime = objApptItem.ReceivedTime;
				this.RecipientReassignmentProhibited = objApptItem.RecipientReassignmentProhibited;
				// RecurrenceState, RecurrenceString, RecurrenceType, IsRecurring and
				// RecurrenceObject are each copied on their own line, and none of them is checked
				// against the others.
				this.RecurrenceState = objApptItem.RecurrenceState;
				this.RecurrenceString = objApptItem.RecurrenceString;
				// The reminder offset and ReminderTime are copied as stored. ReminderTime is not
				// recomputed from Start and ReminderMinutesBeforeStart.
				this.ReminderMinutesBeforeStart = objApptItem.ReminderMinutesBeforeStart;
				this.ReminderOverrideDefault = objApptItem.ReminderOverrideDefault;
				this.ReminderPlaySound = objApptItem.ReminderPlaySound;
				this.ReminderSet = objApptItem.ReminderSet;
				this.ReminderSoundFile = objApptItem.ReminderSoundFile;
				this.ReminderTime = objApptItem.ReminderTime;
				this.ReplyRecipientNames = objApptItem.ReplyRecipientNames;
				this.ReplyTime = objApptItem.ReplyTime;
				this.RequiredAttendees = objApptItem.RequiredAttendees;
				this.Resources = objApptItem.Resources;
				this.ResponseRequested = objApptItem.ResponseRequested;
				this.ResponseStatus = objApptItem.ResponseStatus;
				this.RTFBody = objApptItem.RTFBody;
				this.SendAsICal = objApptItem.SendAsICal;
				this.SenderEmailAddress = objApptItem.SenderEmailAddress;
				this.SenderEmailType = objApptItem.SenderEmailType;
				this.SenderEntryID = objApptItem.SenderEntryID;
				this.SenderName = objApptItem.SenderName;
				this.Sensitivity = objApptItem.Sensitivity;
				this.Sent = objApptItem.Sent;
				this.SentOn = objApptItem.SentOn;
				this.SentOnBehalfOfEmailAddress = objApptItem.SentOnBehalfOfEmailAddress;
				this.SentOnBehalfOfEmailType = objApptItem.SentOnBehalfOfEmailType;
				this.SentOnBehalfOfEntryID = objApptItem.SentOnBehalfOfEntryID;
				this.SentOnBehalfOfName = objApptItem.SentOnBehalfOfName;
				// Size is taken from the source and is not measured from the target's bodies or
				// attachments.
				this.Size = objApptItem.Size;
				// Start, StartInStartTimeZone and StartUTC are copied as stored. Each DateTime
				// keeps its own Kind, and no time zone conversion happens here.
				this.Start = objApptItem.Start;
				this.StartInStartTimeZone = objApptItem.StartInStartTimeZone;
				// The time zone offsets are strings and are copied verbatim. They are not parsed
				// or checked against StartTimeZone or EndTimeZone.
				this.StartTimeZoneOffset = objApptItem.StartTimeZoneOffset;
				this.EndTimeZoneOffset = objApptItem.EndTimeZoneOffset;
				this.StartUTC = objApptItem.StartUTC;
				this.Subject = objApptItem.Subject;
				this.Submitted = objApptItem.Submitted;
				// To is a string and Recipients is a list. Both are copied, but nothing here keeps
				// one in step with the other.
				this.To = objApptItem.To;
				this.UnRead = objApptItem.UnRead;
				this.VotingOptions = objApptItem.VotingOptions;
				this.VotingResponse = objApptItem.VotingResponse;
				// The lines from here to the return copy the appointment-specific values declared
				// near the end of the class. A property added to the class is carried over by
				// Clone only if a line for it is added to this method.
				this.MeetingRequestWasSent = objApptItem.MeetingRequestWasSent;
				this.ApptColor = objApptItem.ApptColor;
				this.IntendedBusyStatus = objApptItem.IntendedBusyStatus;
				this.ApptCounterProposalDuration = objApptItem.ApptCounterProposalDuration;
				this.ApptAuxFlags = objApptItem.ApptAuxFlags;
				this.ApptCounterProposal = objApptItem.ApptCounterProposal;
				this.ApptProposalNum = objApptItem.ApptProposalNum;
				this.AllowNewTimeProposal = objApptItem.AllowNewTimeProposal;
				this.RecurrenceType = objApptItem.RecurrenceType;
				this.TimeZone = objApptItem.TimeZone;
				this.StartTimeZone = objApptItem.StartTimeZone;
				this.ApptUnsendableRecips = objApptItem.ApptUnsendableRecips;
				this.AutoStartWhen = objApptItem.AutoStartWhen;
				// AppointmentSequenceNumber keeps the source's number, as ApptProposalNum does
				// above, and Clone does not advance either one.
				this.AppointmentSequenceNumber = objApptItem.AppointmentSequenceNumber;
				this.CommonStart = objApptItem.CommonStart;
				this.CommonEnd = objApptItem.CommonEnd;
				this.TaskMode = objApptItem.TaskMode;
				this.ReplyRequested = objApptItem.ReplyRequested;
				this.AppoinmentType = objApptItem.AppoinmentType;
				// ClipStart and ClipEnd are copied independently of Start and End and of
				// CommonStart and CommonEnd.
				this.ClipStart = objApptItem.ClipStart;
				this.ClipEnd = objApptItem.ClipEnd;
				// This line is reached only when every assignment above has run. An exception part
				// way through leaves the target partly overwritten, with the earlier fields
				// already copied and the later ones unchanged.
				return true;
			}
			catch(System.Exception ex)
			{
				// The exception goes back to the caller, so this method never returns false
				// because of a failed copy. False is returned only for a null source.
				throw ex;
			}
		}

		/// <summary>
		/// No accessor in this class checks for a disposed state, so after Dispose the setters
		/// still work, the cleared string getters return null, and a later Clone call fills the
		/// item again. Fields that live in the base class, such as the ones behind MessageClass and
		/// Recipients, are not touched by the lines below.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Dispose()
		{
			// The base class releases its own state before the appointment-specific fields are
			// cleared.
			base.Dispose ();
			if(this!=null)
			{
				// Clone shares the Recurrence instance, so Dispose only drops this item's
				// reference to it, as for Appointment_ID.
				if (this.RecurrenceObject!=null)
					this.RecurrenceObject=null;
				// Only reference-typed fields are set to null. Value-typed fields such as the
				// DateTime, int and bool fields keep their values after Dispose, so their getters
				// still return the old data.
				if(appointmentId!=null)
					this.appointmentId=null;
				// Each guard only skips a write to a field that is already null. Each cleared
				// field ends up null either way, so the order of these steps does not change the
				// result.
				if(bcc!=null)
					this.bcc=null;
				if(billingInformation!=null)
					this.billingInformation=null;
				// Clone shares these strings by reference, so nulling them here drops only this
				// item's references. An item cloned earlier keeps its Body, Subject and the rest.
				if(body!=null)
					this.body=null;
				if(categories!=null)
					this.categories=null;
				if(cc!=null)
					this.cc=null;
				if(companies!=null)
					this.companies=null;
				if(conferenceServerPassword!=null)
					this.conferenceServerPassword=null;
				if(contacts!=null)
					this.contacts=null;
				if(conversationIndex!=null)
					this.conversationIndex=null;
				if(conversationTopic!=null)
					this.conversationTopic=null;
				if(entryId!=null)
					this.entryId=null;
				if(flagRequest!=null)
					this.flagRequest=null;
				if(folderPath!=null)
					this.folderPath=null;
				if(globalAppointmentId!=null)
					this.globalAppointmentId=null;
				if(htmlBody!=null)
					this.htmlBody=null;
				if(location!=null)
					this.location=null;
				if(meetingWorkspaceUrl!=null)
					this.meetingWorkspaceUrl=null;
				if(mileage!=null)
					this.mileage=null;
				if(netMeetingDocPathName!=null)
					this.netMeetingDocPathName=null;
				if(netMeetingOrganizerAlias!=null)
					this.netMeetingOrganizerAlias=null;
				if(netMeetingServer!=null)
					this.netMeetingServer=null;
				if(netShowUrl!=null)
					this.netShowUrl=null;
				if(optionalAttendees!=null)
					this.optionalAttendees=null;
				if(organizer!=null)
					this.organizer=null;
				// Only the outlookVersion string is cleared. OutlookInternalVersion is an int and
				// keeps its value after Dispose.
				if(outlookVersion!=null)
					this.outlookVersion=null;
				if(icsPath!=null)
					this.icsPath=null;
				if(endTimeZone!=null)
					this.endTimeZone=null;
				if(receivedByEntryId!=null)
					this.receivedByEntryId=null;
				if(receivedByName!=null)
					this.receivedByName=null;
				if(receivedOnBehalfOfEntryId!=null)
					this.receivedOnBehalfOfEntryId=null;
				if(receivedOnBehalfOfName!=null)
					this.receivedOnBehalfOfName=null;
				// recurrenceState is cleared, but the RecurrenceType int and the IsRecurring bool
				// keep their values. After Dispose, IsRecurring can still read true while
				// RecurrenceObject is null.
				if(recurrenceState!=null)
					this.recurrenceState=null;
				if(reminderSoundFile!=null)
					this.reminderSoundFile=null;
				if(replyRecipientNames!=null)
					this.replyRecipientNames=null;
				if(requiredAttendees!=null)
					this.requiredAttendees=null;
				if(resources!=null)
					this.resources=null;
				if(rtfBody!=null)
					this.rtfBody=null;
				if(senderEmailAddress!=null)
					this.senderEmailAddress=null;
				if(senderEmailType!=null)
					this.senderEmailType=null;
				if(senderEntryId!=null)
					this.senderEntryId=null;
				if(senderName!=null)
					this.senderName=null;
				if(sentOnBehalfOfEmailAddress!=null)
					this.sentOnBehalfOfEmailAddress=null;
				if(sentOnBehalfOfEmailType!=null)
					this.sentOnBehalfOfEmailType=null;
				if(sentOnBehalfOfEntryId!=null)
					this.sentOnBehalfOfEntryId=null;
				if(sentOnBehalfOfName!=null)
					this.sentOnBehalfOfName=null;
				// The offset strings are cleared along with the zone names, while StartUTC, EndUTC
				// and the other DateTime fields keep their values.
				if(startTimeZoneOffset!=null)
					this.startTimeZoneOffset=null;
				if(endTimeZoneOffset!=null)
					this.endTimeZoneOffset=null;
				if(subject!=null)
					this.subject=null;
				if(to!=null)
					this.to=null;
				if(votingOptions!=null)
					this.votingOptions=null;
				if(votingResponse!=null)
					this.votingResponse=null;
				if(timeZone!=null)
					this.timeZone=null;
				if(startTimeZone!=null)
					this.startTimeZone=null;
			}
		}

		#region Exposed Members

		/// <summary>
		/// This holds the AppointmentID object reference. Clone shares it between items, and
		/// Dispose only drops this item's reference to it.
		/// </summary>
		public AppointmentID Appointment_ID
		{
			// Every accessor above the ApptUnsendableRecips property carries NoInlining, so the
			// JIT never inlines it, and each read or write is an actual method call.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.appointmentId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.appointmentId = value;
			}
		}
		/// <summary>
		/// Null until it is set directly or through Clone. Dispose sets it back to null.
		/// </summary>
		AppointmentID appointmentId;

		/// <summary>
		/// Stored and returned as given. Clone copies it, and Dispose leaves it alone because it is
		/// an int.
		/// </summary>
		public int _Reserved4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.reserved4;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.reserved4 = value;
			}
		}
		int reserved4;

		public int _Reserved5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return reserved5;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				reserved5 = value;
			}
		}
		int reserved5;

		/// <summary>
		/// Setting AllDayEvent does not change Start, End or Duration, which keep whatever was last
		/// set.
		/// </summary>
		public bool AllDayEvent
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.allDayEvent;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.allDayEvent = value;
			}
		}
		bool allDayEvent;		

		public bool AlternateRecipientAllowed
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return alternateRecipientAllowed;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				alternateRecipientAllowed = value;
			}
		}
		bool alternateRecipientAllowed;		

		public bool AutoForwarded
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return autoForwarded;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				autoForwarded = value;
			}
		}
		bool autoForwarded;		

		/// <summary>
		/// BCC, CC and To hold whatever string the caller sets, with no parsing and no check
		/// against Recipients. Null is allowed and is also what Dispose leaves.
		/// </summary>
		public string BCC
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return bcc;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				bcc = value;
			}
		}
		string bcc;

		public string BillingInformation
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return billingInformation;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				billingInformation = value;
			}
		}
		string billingInformation;

		public string Body
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return body;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				body = value;
			}
		}
		string body;

		/// <summary>
		/// Any int is accepted, and nothing here checks it against which of Body, HTMLBody or
		/// RTFBody is filled.
		/// </summary>
		public int BodyFormat
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.bodyFormat;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.bodyFormat = value;
			}
		}
		int bodyFormat;		

		/// <summary>
		/// Kept as a single string. This class does not split it or check what it holds.
		/// </summary>
		public string Categories
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.categories;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.categories = value;
			}
		}
		string categories;

		public string CC
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return cc;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				cc = value;
			}
		}
		string cc;

		public string Companies
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return companies;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				companies = value;
			}
		}
		string companies;

		public bool ConferenceServerAllowExternal
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return conferenceServerAllowExternal;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				conferenceServerAllowExternal = value;
			}
		}
		bool conferenceServerAllowExternal;

		/// <summary>
		/// Returned exactly as stored, with no masking. Dispose sets the backing field to null.
		/// </summary>
		public string ConferenceServerPassword
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return conferenceServerPassword;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				conferenceServerPassword = value;
			}
		}
		string conferenceServerPassword;

		public string Contacts
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return contacts;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				contacts = value;
			}
		}
		string contacts;

		public string ConversationIndex
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return conversationIndex;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				conversationIndex = value;
			}
		}
		string conversationIndex;

		public string ConversationTopic
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return conversationTopic;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				conversationTopic = value;
			}
		}
		string conversationTopic;

		/// <summary>
		/// Reads DateTime.MinValue until it is set, since the constructor assigns nothing. The
		/// setter keeps the given Kind and does not convert to UTC.
		/// </summary>
		public DateTime CreationTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.creationTime;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.creationTime = value;
			}
		}
		DateTime creationTime;		

		public DateTime DeferredDeliveryTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.deferredDeliveryTime;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.deferredDeliveryTime = value;
			}
		}
		DateTime deferredDeliveryTime;		

		public bool DeleteAfterSubmit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return deleteAfterSubmit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				deleteAfterSubmit = value;
			}
		}
		bool deleteAfterSubmit;		

		public bool DownloadPictures
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return downloadPictures;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				downloadPictures = value;
			}
		}
		bool downloadPictures;		

		/// <summary>
		/// Duration is independent of Start and End. With Start at 09:00 and End at 10:00, setting
		/// Duration to 30 leaves End at 10:00, and changing End afterwards leaves Duration at 30.
		/// </summary>
		public int Duration
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.duration;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.duration = value;
			}
		}
		int duration;		

		public DateTime End
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.end;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.end = value;
			}
		}
		DateTime end;		

		/// <summary>
		/// EndInEndTimeZone and EndUTC are separate fields from End. Setting End updates neither of
		/// them, and no conversion through EndTimeZone or EndTimeZoneOffset happens here.
		/// </summary>
		public DateTime EndInEndTimeZone
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.endInEndTimeZone;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.endInEndTimeZone = value;
			}
		}
		DateTime endInEndTimeZone;		

		public DateTime EndUTC
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.endUtc;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.endUtc = value;
			}
		}
		DateTime endUtc;		

		public string EntryID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return entryId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				entryId = value;
			}
		}
		string entryId;

		public DateTime ExpiryTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.expiryTime;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.expiryTime = value;
			}
		}
		DateTime expiryTime;		

		/// <summary>
		/// Flags holds an int as given. No bits are interpreted or masked by this class, and it is
		/// stored apart from FlagStatus, FlagIcon and FlagRequest.
		/// </summary>
		public int Flags
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.flags;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.flags = value;
			}
		}
		int flags;		

		public DateTime FlagDueBy
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return flagDueBy;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				flagDueBy = value;
			}
		}
		DateTime flagDueBy;
		
		public int FlagIcon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return flagIcon;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.flagIcon = value;
			}
		}
		int flagIcon;		

		public string FlagRequest
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return flagRequest;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				flagRequest = value;
			}
		}
		string flagRequest;

		public int FlagStatus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return flagStatus;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				flagStatus = value;
			}
		}
		int flagStatus;	

		public string FolderPath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return folderPath;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				folderPath = value;
			}
		}
		string folderPath;

		public bool ForceUpdateToAllAttendees
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return forceUpdateToAllAttendees;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				forceUpdateToAllAttendees = value;
			}
		}
		bool forceUpdateToAllAttendees;

		public string GlobalAppointmentID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return globalAppointmentId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				globalAppointmentId = value;
			}
		}
		string globalAppointmentId;

		public bool HidePaperClip
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return hidePaperClip;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				hidePaperClip = value;
			}
		}
		bool hidePaperClip;

		public string HTMLBody
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return htmlBody;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				htmlBody = value;
			}
		}
		string htmlBody;

		/// <summary>
		/// Any int is stored, negatives included, since no range is enforced.
		/// </summary>
		public int Importance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.importance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.importance = value;
			}
		}
		int importance;		

		public int InternetCodepage
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.internetCodepage;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.internetCodepage = value;
			}
		}
		int internetCodepage;		

		public bool IsOnlineMeeting
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return isOnlineMeeting;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				isOnlineMeeting = value;
			}
		}
		bool isOnlineMeeting;		

		/// <summary>
		/// IsRecurring is a plain bool and does not look at RecurrenceObject. It can be true with a
		/// null RecurrenceObject, or false while one is set.
		/// </summary>
		public bool IsRecurring
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.isRecurring;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.isRecurring = value;
			}
		}
		bool isRecurring;		

		public bool IsPrivate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return isPrivate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				isPrivate = value;
			}
		}
		bool isPrivate;		

		/// <summary>
		/// Any Recurrence instance or null is accepted. The reference is kept as given, so later
		/// changes to that Recurrence object show through this property.
		/// </summary>
		public Recurrence RecurrenceObject
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return recurrenceObject;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				recurrenceObject = value;
			}
		}
		Recurrence recurrenceObject;

		/// <summary>
		/// No setter in this class touches this value, so changing Subject or Body leaves
		/// LastModificationTime, and Modified, as they were.
		/// </summary>
		public DateTime LastModificationTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.lastModificationTime;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.lastModificationTime = value;
			}
		}
		DateTime lastModificationTime;

		public string Location
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return location;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				location = value;
			}
		}
		string location;

		/// <summary>
		/// An int stored without checks. It is not tied to MeetingRequestWasSent, which is a
		/// separate bool.
		/// </summary>
		public int MeetingStatus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.meetingStatus;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.meetingStatus = value;
			}
		}
		int meetingStatus;		

		public string MeetingWorkspaceURL
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return meetingWorkspaceUrl;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				meetingWorkspaceUrl = value;
			}
		}
		string meetingWorkspaceUrl;

		/// <summary>
		/// This has no field of its own here. It reads and writes m_IPMClass, which is declared in
		/// the base class, and Clone copies it.
		/// </summary>
		public string MessageClass
		{
			// Returns whatever m_IPMClass holds at the time of the call, so any write the base
			// class makes to that field shows up here.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_IPMClass;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_IPMClass = value;
			}
		}

		public string Mileage
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return mileage;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				mileage = value;
			}
		}
		string mileage;

		public bool Modified
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return modified;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				modified = value;
			}
		}
		bool modified;		

		public bool NetMeetingAutoStart
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return netMeetingAutoStart;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				netMeetingAutoStart = value;
			}
		}
		bool netMeetingAutoStart;		

		public string NetMeetingDocPathName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return netMeetingDocPathName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				netMeetingDocPathName = value;
			}
		}
		string netMeetingDocPathName;

		public string NetMeetingOrganizerAlias
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return netMeetingOrganizerAlias;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				netMeetingOrganizerAlias = value;
			}
		}
		string netMeetingOrganizerAlias;

		public string NetMeetingServer
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return netMeetingServer;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				netMeetingServer = value;
			}
		}
		string netMeetingServer;

		public int NetMeetingType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return netMeetingType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				netMeetingType = value;
			}
		}
		int netMeetingType;		

		public string NetShowURL
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return netShowUrl;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				netShowUrl = value;
			}
		}
		string netShowUrl;

		public bool NoAging
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return noAging;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				noAging = value;
			}
		}
		bool noAging;

		/// <summary>
		/// OptionalAttendees, RequiredAttendees and Resources are plain strings with no link to
		/// Recipients, so adding an entry to Recipients changes none of them.
		/// </summary>
		public string OptionalAttendees
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return optionalAttendees;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				optionalAttendees = value;
			}
		}
		string optionalAttendees;

		public string Organizer
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return organizer;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				organizer = value;
			}
		}
		string organizer;

		public bool OriginatorDeliveryReportRequested
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.originatorDeliveryReportRequested;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.originatorDeliveryReportRequested = value;
			}
		}
		bool originatorDeliveryReportRequested;		

		/// <summary>
		/// An int kept apart from the OutlookVersion string. Setting one leaves the other as it
		/// was.
		/// </summary>
		public int OutlookInternalVersion
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.outlookInternalVersion;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.outlookInternalVersion = value;
			}
		}
		int outlookInternalVersion;		

		public string OutlookVersion
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return outlookVersion;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				outlookVersion = value;
			}
		}
		string outlookVersion;

		public string ICSPath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return icsPath;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				icsPath = value;
			}
		}
		string icsPath;

		/// <summary>
		/// Read and UnRead are two fields. Setting Read to true leaves UnRead as it was, so both
		/// can read true at once.
		/// </summary>
		public bool Read
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return read;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				read = value;
			}
		}
		bool read;		

		/// <summary>
		/// Stored as given. It is not parsed into RecurrenceObject or RecurrenceType.
		/// </summary>
		public string RecurrenceString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return recurrenceString;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				recurrenceString = value;
			}
		}
		string recurrenceString;

		public bool ReadReceiptRequested
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return readReceiptRequested;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				readReceiptRequested = value;
			}
		}
		bool readReceiptRequested;		

		public string ReceivedByEntryID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return receivedByEntryId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				receivedByEntryId = value;
			}
		}
		string receivedByEntryId;

		public string ReceivedByName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return receivedByName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				receivedByName = value;
			}
		}
		string receivedByName;

		public string ReceivedOnBehalfOfEntryID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return receivedOnBehalfOfEntryId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				receivedOnBehalfOfEntryId = value;
			}
		}
		string receivedOnBehalfOfEntryId;

		public string ReceivedOnBehalfOfName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return receivedOnBehalfOfName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				receivedOnBehalfOfName = value;
			}
		}
		string receivedOnBehalfOfName;

		/// <summary>
		/// Like the other DateTime properties, this reads DateTime.MinValue until it is set.
		/// </summary>
		public DateTime ReceivedTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return receivedTime;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				receivedTime = value;
			}
		}
		DateTime receivedTime;		
		
		/// <summary>
		/// This exposes the base-class m_Recipients list directly, with no copy. Callers that
		/// change the returned list change this item. Clone gives the target a shallow copy of this list.
		/// </summary>
		public ArrayList Recipients
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Null is returned once the list has been set to null, as Clone does for a source
				// without recipients, so callers have to check before using the list.
				return this.m_Recipients;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.m_Recipients = value;
			}
		}

		public bool RecipientReassignmentProhibited
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return recipientReassignmentProhibited;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				recipientReassignmentProhibited = value;
			}
		}
		bool recipientReassignmentProhibited;		

		public string RecurrenceState
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return recurrenceState;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				recurrenceState = value;
			}
		}
		string recurrenceState;

		/// <summary>
		/// Stored alone. With Start at 10:00 and 15 set here, ReminderTime does not move to 09:45
		/// but keeps its own value, and a negative number is accepted as well.
		/// </summary>
		public int ReminderMinutesBeforeStart
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return reminderMinutesBeforeStart;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				reminderMinutesBeforeStart = value;
			}
		}
		int reminderMinutesBeforeStart;		

		public bool ReminderOverrideDefault
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return reminderOverrideDefault;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				reminderOverrideDefault = value;
			}
		}
		bool reminderOverrideDefault;		

		public bool ReminderPlaySound
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return reminderPlaySound;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				reminderPlaySound = value;
			}
		}
		bool reminderPlaySound;		

		/// <summary>
		/// ReminderSet does not clear or fill ReminderTime or ReminderMinutesBeforeStart, which
		/// each keep their own value.
		/// </summary>
		public bool ReminderSet
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return reminderSet;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				reminderSet = value;
			}
		}
		bool reminderSet;		

		public string ReminderSoundFile
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return reminderSoundFile;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				reminderSoundFile = value;
			}
		}
		string reminderSoundFile;

		public DateTime ReminderTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return reminderTime;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				reminderTime = value;
			}
		}
		DateTime reminderTime;

		public string ReplyRecipientNames
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return replyRecipientNames;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				replyRecipientNames = value;
			}
		}
		string replyRecipientNames;

		public DateTime ReplyTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return replyTime;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				replyTime = value;
			}
		}
		DateTime replyTime;

		public string RequiredAttendees
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return requiredAttendees;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				requiredAttendees = value;
			}
		}
		string requiredAttendees;

		public string Resources
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return resources;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				resources = value;
			}
		}
		string resources;

		/// <summary>
		/// ResponseRequested and ReplyRequested are separate bools, and setting one leaves the
		/// other unchanged.
		/// </summary>
		public bool ResponseRequested
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return responseRequested;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				responseRequested = value;
			}
		}
		bool responseRequested;		

		/// <summary>
		/// An int kept without range checks and not linked to ResponseRequested.
		/// </summary>
		public int ResponseStatus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return responseStatus;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				responseStatus = value;
			}
		}
		int responseStatus;		

		public string RTFBody
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return rtfBody;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				rtfBody = value;
			}
		}
		string rtfBody;

		public bool SendAsICal
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return sendAsICal;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				sendAsICal = value;
			}
		}
		bool sendAsICal;		

		/// <summary>
		/// The sender fields and the SentOnBehalfOf fields are separate strings, and none of them
		/// is filled from another.
		/// </summary>
		public string SenderEmailAddress
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return senderEmailAddress;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				senderEmailAddress = value;
			}
		}
		string senderEmailAddress;

		public string SenderEmailType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return senderEmailType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				senderEmailType = value;
			}
		}
		string senderEmailType;

		public string SenderEntryID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return senderEntryId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				senderEntryId = value;
			}
		}
		string senderEntryId;

		public string SenderName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return senderName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				senderName = value;
			}
		}
		string senderName;

		/// <summary>
		/// Sensitivity is an int and IsPrivate is a bool. Neither is derived from the other.
		/// </summary>
		public int Sensitivity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.sensitivity;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.sensitivity = value;
			}
		}
		int sensitivity;		

		/// <summary>
		/// Sent and Submitted are separate bools, and setting either one leaves SentOn unchanged.
		/// </summary>
		public bool Sent
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return sent;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				sent = value;
			}
		}
		bool sent;		

		public DateTime SentOn
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.sentOn;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.sentOn = value;
			}
		}
		DateTime sentOn;		

		public string SentOnBehalfOfEmailAddress
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return sentOnBehalfOfEmailAddress;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				sentOnBehalfOfEmailAddress = value;
			}
		}
		string sentOnBehalfOfEmailAddress;

		public string SentOnBehalfOfEmailType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return sentOnBehalfOfEmailType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				sentOnBehalfOfEmailType = value;
			}
		}
		string sentOnBehalfOfEmailType;

		public string SentOnBehalfOfEntryID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return sentOnBehalfOfEntryId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				sentOnBehalfOfEntryId = value;
			}
		}
		string sentOnBehalfOfEntryId;

		public string SentOnBehalfOfName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return sentOnBehalfOfName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				sentOnBehalfOfName = value;
			}
		}
		string sentOnBehalfOfName;

		/// <summary>
		/// Stored as given. It is not computed from the bodies or attachments, and a negative value
		/// is accepted.
		/// </summary>
		public int Size
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.size;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.size = value;
			}
		}
		int size;

		/// <summary>
		/// Setting Start moves nothing else. End, Duration, StartUTC, StartInStartTimeZone,
		/// CommonStart and ClipStart all keep their values.
		/// </summary>
		public DateTime Start
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.start;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.start = value;
			}
		}
		DateTime start;		

		public DateTime StartInStartTimeZone
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.startInStartTimeZone;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.startInStartTimeZone = value;
			}
		}
		DateTime startInStartTimeZone;		

		/// <summary>
		/// The offset is held as a string, and no format is enforced by this setter. Any parsing of
		/// it happens elsewhere.
		/// </summary>
		public string StartTimeZoneOffset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return startTimeZoneOffset;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				startTimeZoneOffset = value;
			}
		}
		string startTimeZoneOffset;

		/// <summary>
		/// Like StartTimeZoneOffset, this is held as an unchecked string that this class does not
		/// parse.
		/// </summary>
		public string EndTimeZoneOffset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return endTimeZoneOffset;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				endTimeZoneOffset = value;
			}
		}
		string endTimeZoneOffset;

		/// <summary>
		/// StartUTC is not computed from Start and StartTimeZoneOffset. A DateTime set here keeps
		/// whatever Kind it was given, even when that Kind is not Utc.
		/// </summary>
		public DateTime StartUTC
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.startUtc;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.startUtc = value;
			}
		}
		DateTime startUtc;		

		public string Subject
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return subject;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				subject = value;
			}
		}
		string subject;

		public bool Submitted
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return submitted;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				submitted = value;
			}
		}
		bool submitted;		

		public string To
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return to;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				to = value;
			}
		}
		string to;

		public bool UnRead
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return unRead;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				unRead = value;
			}
		}
		bool unRead;

		/// <summary>
		/// VotingOptions and VotingResponse are two separate strings, and nothing checks that the
		/// response is one of the options.
		/// </summary>
		public string VotingOptions
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return votingOptions;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				votingOptions = value;
			}
		}
		string votingOptions;

		public string VotingResponse
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return votingResponse;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				votingResponse = value;
			}
		}
		string votingResponse;

		/// <summary>
		/// BusyStatus and IntendedBusyStatus are two ints, and setting one does not change the
		/// other.
		/// </summary>
		public int BusyStatus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.busyStatus;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.busyStatus = value;
			}
		}
		int busyStatus;
		
		public bool MeetingRequestWasSent
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return meetingRequestWasSent;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				meetingRequestWasSent = value;
			}
		}
		bool meetingRequestWasSent;

		/// <summary>
		/// Any int is accepted, and nothing here limits it to a set of colours.
		/// </summary>
		public int ApptColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.apptColor;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.apptColor = value;
			}
		}
		int apptColor;

		public int IntendedBusyStatus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.intendedBusyStatus;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.intendedBusyStatus = value;
			}
		}
		int intendedBusyStatus;

		/// <summary>
		/// Separate from Duration. A value set here changes neither Duration nor Start or End.
		/// </summary>
		public int ApptCounterProposalDuration
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.apptCounterProposalDuration;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.apptCounterProposalDuration = value;
			}
		}
		int apptCounterProposalDuration;
		
		public int ApptAuxFlags
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.apptAuxFlags;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.apptAuxFlags = value;
			}
		}
		int apptAuxFlags;

		/// <summary>
		/// A bool kept apart from the ApptProposalNum count. Setting it to false does not reset
		/// that number.
		/// </summary>
		public bool ApptCounterProposal
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return apptCounterProposal;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				apptCounterProposal = value;
			}
		}
		bool apptCounterProposal;

		public int ApptProposalNum
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.apptProposalNum;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.apptProposalNum = value;
			}
		}
		int apptProposalNum;

		public bool AllowNewTimeProposal
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return allowNewTimeProposal;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				allowNewTimeProposal = value;
			}
		}
		bool allowNewTimeProposal;

		public int RecurrenceType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.recurrenceType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.recurrenceType = value;
			}
		}
		int recurrenceType;

		/// <summary>
		/// TimeZone, StartTimeZone and EndTimeZone are three separate strings. Setting TimeZone
		/// fills neither of the other two.
		/// </summary>
		public string TimeZone
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return timeZone;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				timeZone = value;
			}
		}
		string timeZone;

		public string StartTimeZone
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return startTimeZone;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				startTimeZone = value;
			}
		}
		string startTimeZone;

		public string EndTimeZone
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return endTimeZone;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				endTimeZone = value;
			}
		}
		string endTimeZone;

		/// <summary>
		/// From here on the accessors carry no NoInlining attribute, unlike the accessors above.
		/// The values are stored and returned the same way as the other properties.
		/// </summary>
		public int ApptUnsendableRecips
		{
			get
			{
				return this.apptUnsendableRecips;
			}
			set
			{
				this.apptUnsendableRecips = value;
			}
		}
		/// <summary>
		/// Reads 0 until it is set. Dispose leaves it alone because it is an int.
		/// </summary>
		int apptUnsendableRecips;

		public int AutoStartWhen
		{
			get
			{
				return this.autoStartWhen;
			}
			set
			{
				this.autoStartWhen = value;
			}
		}
		int autoStartWhen;

		/// <summary>
		/// Starts at 0 and changes only when it is set or copied by Clone, since no setter here
		/// increments it.
		/// </summary>
		public int AppointmentSequenceNumber
		{
			get
			{
				return this.appointmentSequenceNumber;
			}
			set
			{
				this.appointmentSequenceNumber = value;
			}
		}
		int appointmentSequenceNumber;

		/// <summary>
		/// CommonStart and CommonEnd are kept apart from Start and End, and nothing checks that
		/// CommonStart comes before CommonEnd.
		/// </summary>
		public DateTime CommonStart
		{
			get
			{
				return this.commonStart;
			}
			set
			{
				this.commonStart = value;
			}
		}
		DateTime commonStart;

		public DateTime CommonEnd
		{
			get
			{
				return this.commonEnd;
			}
			set
			{
				this.commonEnd = value;
			}
		}
		DateTime commonEnd;

		public int TaskMode
		{
			get
			{
				return this.taskMode;
			}
			set
			{
				this.taskMode = value;
			}
		}
		int taskMode;

		public bool ReplyRequested
		{
			get
			{
				return this.replyRequested;
			}
			set
			{
				this.replyRequested = value;
			}
		}
		bool replyRequested;
		
		/// <summary>
		/// The property and its type share the name AppoinmentType. Inside this class the bare name
		/// refers to the property, so a value of the type has to be written with its qualified name
		/// where that is ambiguous.
		/// </summary>
		public AppoinmentType AppoinmentType
		{
			get
			{
				return this.appoinmentType;
			}
			set
			{
				this.appoinmentType = value;
			}
		}
		/// <summary>
		/// Dispose does not clear this field, so it keeps its value until it is set again or
		/// overwritten by Clone.
		/// </summary>
		AppoinmentType appoinmentType;

		/// <summary>
		/// ClipStart and ClipEnd are the last two values Clone copies. Nothing here checks their
		/// order or ties them to Start and End.
		/// </summary>
		public DateTime ClipStart
		{
			get
			{
				return this.clipStart;
			}
			set
			{
				this.clipStart = value;
			}
		}
		DateTime clipStart;
		
		public DateTime ClipEnd
		{
			get
			{
				return this.clipEnd;
			}
			set
			{
				this.clipEnd = value;
			}
		}
		/// <summary>
		/// Like every DateTime here, this reads DateTime.MinValue until something sets it, and
		/// Dispose leaves it unchanged.
		/// </summary>
		DateTime clipEnd;

		#endregion
	}
}
