/*
 * Holds the state of one mail-style message as plain, serializable properties on top of
 * GenericMessageItem, so a message can be passed around the program as a detached data object.
 * Each property reads and writes one private field directly, with no validation, conversion or
 * change tracking. The one exception is MessageClass, which reads and writes the inherited
 * m_IPMClass field. Clone fills one instance from another: it overwrites every field declared
 * here, plus two inherited class fields and the attachment list. Dispose lets the base release
 * first, then drops the references held in the string and NoteID fields and leaves value-type
 * fields as they were.
 */
using System;

using System.Runtime;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Serializable includes every instance field, private backing fields too, in runtime
    /// serialization, so adding a field here changes the serialized shape of a NoteItem. There is
    /// no constructor, so until something is assigned, strings and Note_ID are null, ints are 0,
    /// bools are false and DateTimes are DateTime.MinValue.
    /// </summary>
    [Serializable]
    public class NoteItem : GenericMessageItem
    {
        /// <summary>
        /// Dispose assigns null to this field, so it holds a reference. Clone therefore gives the
        /// copy the same NoteID object, not a new one, and if that object is mutable, a change made
        /// through one item is seen through the other.
        /// </summary>
        NoteID _Note_ID;
        public NoteID Note_ID
        {
            get
            {
                return _Note_ID;
            }
            set
            {
                _Note_ID = value;
            }
        }

        /// <summary>
        /// The field and its property differ only in the case of the letter after the underscore.
        /// Clone copies this field straight from the source's field rather than through the
        /// property, with the same result because the getter adds nothing.
        /// </summary>
        int _reserved4;
        public int _Reserved4
        {
            get
            {
                return _reserved4;
            }
            set
            {
                _reserved4 = value;
            }
        }

        /// <summary>
        /// Handled exactly like _reserved4, including the direct field copy in Clone. Dispose
        /// leaves it untouched because an int holds no reference.
        /// </summary>
        int _reserved5;
        public int _Reserved5
        {
            get
            {
                return _reserved5;
            }
            set
            {
                _reserved5 = value;
            }
        }

        /// <summary>
        /// Boolean options start false until set, and no property here derives one flag from
        /// another, so each one must be assigned on its own.
        /// </summary>
        bool _AlternateRecipientAllowed;
        public bool AlternateRecipientAllowed
        {
            get
            {
                return _AlternateRecipientAllowed;
            }
            set
            {
                _AlternateRecipientAllowed = value;
            }
        }

        bool _AutoForwarded;
        public bool AutoForwarded
        {
            get
            {
                return _AutoForwarded;
            }
            set
            {
                _AutoForwarded = value;
            }
        }

        /// <summary>
        /// Recipient lists such as BCC, CC and To are each one string, stored as given. Nothing
        /// here splits, trims or checks them, and null and the empty string are both accepted and
        /// kept distinct.
        /// </summary>
        string _BCC;
        public string BCC
        {
            get
            {
                return _BCC;
            }
            set
            {
                _BCC = value;
            }
        }

        string _BillingInformation;
        public string BillingInformation
        {
            get
            {
                return _BillingInformation;
            }
            set
            {
                _BillingInformation = value;
            }
        }

        /// <summary>
        /// Body, HTMLBody and RTFBody are three separate fields with no link to each other or to
        /// BodyFormat. Setting one leaves the others as they were, so code that reads one form
        /// cannot assume the others match it.
        /// </summary>
        string _Body;
        public string Body
        {
            get
            {
                return _Body;
            }
            set
            {
                _Body = value;
            }
        }

        /// <summary>
        /// BodyFormat, like the other int codes in this class, is an unchecked raw number: any int,
        /// negative values included, is stored and returned unchanged.
        /// </summary>
        int _BodyFormat;
        public int BodyFormat
        {
            get
            {
                return _BodyFormat;
            }
            set
            {
                _BodyFormat = value;
            }
        }

        /// <summary>
        /// Categories, Companies and Contacts each hold a single string, so any multi-value layout
        /// inside it is up to the callers that write and read it.
        /// </summary>
        string _Categories;
        public string Categories
        {
            get
            {
                return _Categories;
            }
            set
            {
                _Categories = value;
            }
        }

        string _CC;
        public string CC
        {
            get
            {
                return _CC;
            }
            set
            {
                _CC = value;
            }
        }

        int _Color;
        public int Color
        {
            get
            {
                return _Color;
            }
            set
            {
                _Color = value;
            }
        }

        string _Companies;
        public string Companies
        {
            get
            {
                return _Companies;
            }
            set
            {
                _Companies = value;
            }
        }

        string _Contacts;
        public string Contacts
        {
            get
            {
                return _Contacts;
            }
            set
            {
                _Contacts = value;
            }
        }

        /// <summary>
        /// ConversationIndex is kept as a string, so any encoding of its contents is the caller's
        /// concern. Clone shares the same string instance, which is harmless because .NET strings
        /// are immutable.
        /// </summary>
        string _ConversationIndex;
        public string ConversationIndex
        {
            get
            {
                return _ConversationIndex;
            }
            set
            {
                _ConversationIndex = value;
            }
        }

        string _ConversationTopic;
        public string ConversationTopic
        {
            get
            {
                return _ConversationTopic;
            }
            set
            {
                _ConversationTopic = value;
            }
        }

        /// <summary>
        /// A DateTime property that was never set reads DateTime.MinValue, not null, so code that
        /// needs to know whether a time was supplied must test for that value. No time zone
        /// conversion is done on get or set.
        /// </summary>
        DateTime _CreationTime;
        public DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                _CreationTime = value;
            }
        }

        /// <summary>
        /// DeferredDeliveryTime, ExpiryTime and CreationTime are never compared with each other, so
        /// an expiry earlier than the delivery time is stored as is.
        /// </summary>
        DateTime _DeferredDeliveryTime;
        public DateTime DeferredDeliveryTime
        {
            get
            {
                return _DeferredDeliveryTime;
            }
            set
            {
                _DeferredDeliveryTime = value;
            }
        }

        bool _DeleteAfterSubmit;
        public bool DeleteAfterSubmit
        {
            get
            {
                return _DeleteAfterSubmit;
            }
            set
            {
                _DeleteAfterSubmit = value;
            }
        }

        bool _DownloadPictures;
        public bool DownloadPictures
        {
            get
            {
                return _DownloadPictures;
            }
            set
            {
                _DownloadPictures = value;
            }
        }

        string _EntryID;
        public string EntryID
        {
            get
            {
                return _EntryID;
            }
            set
            {
                _EntryID = value;
            }
        }

        DateTime _ExpiryTime;
        public DateTime ExpiryTime
        {
            get
            {
                return _ExpiryTime;
            }
            set
            {
                _ExpiryTime = value;
            }
        }

        /// <summary>
        /// Flags, FlagIcon and FlagStatus are independent ints, and FlagDueBy and FlagRequest are
        /// independent of them. No property keeps the flag fields consistent with one another.
        /// </summary>
        int _Flags;
        public int Flags
        {
            get
            {
                return _Flags;
            }
            set
            {
                _Flags = value;
            }
        }

        DateTime _FlagDueBy;
        public DateTime FlagDueBy
        {
            get
            {
                return _FlagDueBy;
            }
            set
            {
                _FlagDueBy = value;
            }
        }

        int _FlagIcon;
        public int FlagIcon
        {
            get
            {
                return _FlagIcon;
            }
            set
            {
                _FlagIcon = value;
            }
        }

        string _FlagRequest;
        public string FlagRequest
        {
            get
            {
                return _FlagRequest;
            }
            set
            {
                _FlagRequest = value;
            }
        }

        int _FlagStatus;
        public int FlagStatus
        {
            get
            {
                return _FlagStatus;
            }
            set
            {
                _FlagStatus = value;
            }
        }

        /// <summary>
        /// FolderPath is a plain string, with no path checks or normalisation applied on set.
        /// </summary>
        string _FolderPath;
        public string FolderPath
        {
            get
            {
                return _FolderPath;
            }
            set
            {
                _FolderPath = value;
            }
        }

        /// <summary>
        /// Height, Left, Top and Width are plain ints with no lower bound or size check, so zero
        /// and negative values are stored like any other.
        /// </summary>
        int _Height;
        public int Height
        {
            get
            {
                return _Height;
            }
            set
            {
                _Height = value;
            }
        }

        bool _HidePaperClip;
        public bool HidePaperClip
        {
            get
            {
                return _HidePaperClip;
            }
            set
            {
                _HidePaperClip = value;
            }
        }

        string _HTMLBody;
        public string HTMLBody
        {
            get
            {
                return _HTMLBody;
            }
            set
            {
                _HTMLBody = value;
            }
        }

        /// <summary>
        /// Importance is an unchecked int like BodyFormat, and no mapping to named levels exists
        /// here, so every writer and reader must agree on its values.
        /// </summary>
        int _Importance;
        public int Importance
        {
            get
            {
                return _Importance;
            }
            set
            {
                _Importance = value;
            }
        }

        /// <summary>
        /// InternetCodepage is only stored; no string in this class is encoded or decoded with it.
        /// </summary>
        int _InternetCodepage;
        public int InternetCodepage
        {
            get
            {
                return _InternetCodepage;
            }
            set
            {
                _InternetCodepage = value;
            }
        }

        /// <summary>
        /// LastModificationTime is not updated when other properties change; it holds only what a
        /// caller or Clone assigns.
        /// </summary>
        DateTime _LastModificationTime;
        public DateTime LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                _LastModificationTime = value;
            }
        }

        int _Left;
        public int Left
        {
            get
            {
                return _Left;
            }
            set
            {
                _Left = value;
            }
        }

        /// <summary>
        /// This property has no field of its own. It reads and writes the inherited m_IPMClass, so
        /// the value is shared state with GenericMessageItem rather than owned here, and Clone
        /// copies it by that field name.
        /// </summary>
        public string MessageClass
        {
            get
            {
                return m_IPMClass;
            }
            set
            {
                m_IPMClass = value ;
            }
        }   

        string _Mileage;
        public string Mileage
        {
            get
            {
                return _Mileage;
            }
            set
            {
                _Mileage = value;
            }
        }

        /// <summary>
        /// Modified is a stored flag only. Setting other properties does not set it, and Clone
        /// copies the source's value rather than marking the copy as changed.
        /// </summary>
        bool _Modified;
        public bool Modified
        {
            get
            {
                return _Modified;
            }
            set
            {
                _Modified = value;
            }
        }

        bool _NoAging;
        public bool NoAging
        {
            get
            {
                return _NoAging;
            }
            set
            {
                _NoAging = value;
            }
        }

        bool _OriginatorDeliveryReportRequested;
        public bool OriginatorDeliveryReportRequested
        {
            get
            {
                return _OriginatorDeliveryReportRequested;
            }
            set
            {
                _OriginatorDeliveryReportRequested = value;
            }
        }

        /// <summary>
        /// OutlookInternalVersion and OutlookVersion are separate fields, one int and one string,
        /// and nothing checks that they agree.
        /// </summary>
        int _OutlookInternalVersion;
        public int OutlookInternalVersion
        {
            get
            {
                return _OutlookInternalVersion;
            }
            set
            {
                _OutlookInternalVersion = value;
            }
        }

        string _OutlookVersion;
        public string OutlookVersion
        {
            get
            {
                return _OutlookVersion;
            }
            set
            {
                _OutlookVersion = value;
            }
        }

        /// <summary>
        /// Read and UnRead are two separate fields, and setting one does not update the other. Both
        /// can therefore be true or both false, and Clone copies each one as it stands.
        /// </summary>
        bool _Read;
        public bool Read
        {
            get
            {
                return _Read;
            }
            set
            {
                _Read = value;
            }
        }

        bool _ReadReceiptRequested;
        public bool ReadReceiptRequested
        {
            get
            {
                return _ReadReceiptRequested;
            }
            set
            {
                _ReadReceiptRequested = value;
            }
        }

        /// <summary>
        /// The entry ID strings, here and in the sender and on-behalf-of groups, are stored as
        /// opaque text. Nothing resolves them to names, so ReceivedByName and ReceivedByEntryID can
        /// refer to different parties without any error.
        /// </summary>
        string _ReceivedByEntryID;
        public string ReceivedByEntryID
        {
            get
            {
                return _ReceivedByEntryID;
            }
            set
            {
                _ReceivedByEntryID = value;
            }
        }

        string _ReceivedByName;
        public string ReceivedByName
        {
            get
            {
                return _ReceivedByName;
            }
            set
            {
                _ReceivedByName = value;
            }
        }

        string _ReceivedOnBehalfOfEntryID;
        public string ReceivedOnBehalfOfEntryID
        {
            get
            {
                return _ReceivedOnBehalfOfEntryID;
            }
            set
            {
                _ReceivedOnBehalfOfEntryID = value;
            }
        }

        string _ReceivedOnBehalfOfName;
        public string ReceivedOnBehalfOfName
        {
            get
            {
                return _ReceivedOnBehalfOfName;
            }
            set
            {
                _ReceivedOnBehalfOfName = value;
            }
        }

        DateTime _ReceivedTime;
        public DateTime ReceivedTime
        {
            get
            {
                return _ReceivedTime;
            }
            set
            {
                _ReceivedTime = value;
            }
        }

        bool _RecipientReassignmentProhibited;
        public bool RecipientReassignmentProhibited
        {
            get
            {
                return _RecipientReassignmentProhibited;
            }
            set
            {
                _RecipientReassignmentProhibited = value;
            }
        }

        bool _ReminderOverrideDefault;
        public bool ReminderOverrideDefault
        {
            get
            {
                return _ReminderOverrideDefault;
            }
            set
            {
                _ReminderOverrideDefault = value;
            }
        }

        bool _ReminderPlaySound;
        public bool ReminderPlaySound
        {
            get
            {
                return _ReminderPlaySound;
            }
            set
            {
                _ReminderPlaySound = value;
            }
        }

        /// <summary>
        /// ReminderSet does not gate ReminderTime or the other reminder fields; they are stored and
        /// copied whether or not it is true.
        /// </summary>
        bool _ReminderSet;
        public bool ReminderSet
        {
            get
            {
                return _ReminderSet;
            }
            set
            {
                _ReminderSet = value;
            }
        }

        string _ReminderSoundFile;
        public string ReminderSoundFile
        {
            get
            {
                return _ReminderSoundFile;
            }
            set
            {
                _ReminderSoundFile = value;
            }
        }

        DateTime _ReminderTime;
        public DateTime ReminderTime
        {
            get
            {
                return _ReminderTime;
            }
            set
            {
                _ReminderTime = value;
            }
        }

        string _ReplyRecipientNames;
        public string ReplyRecipientNames
        {
            get
            {
                return _ReplyRecipientNames;
            }
            set
            {
                _ReplyRecipientNames = value;
            }
        }

        string _RTFBody;
        public string RTFBody
        {
            get
            {
                return _RTFBody;
            }
            set
            {
                _RTFBody = value;
            }
        }

        string _SenderEmailAddress;
        public string SenderEmailAddress
        {
            get
            {
                return _SenderEmailAddress;
            }
            set
            {
                _SenderEmailAddress = value;
            }
        }

        string _SenderEmailType;
        public string SenderEmailType
        {
            get
            {
                return _SenderEmailType;
            }
            set
            {
                _SenderEmailType = value;
            }
        }

        string _SenderEntryID;
        public string SenderEntryID
        {
            get
            {
                return _SenderEntryID;
            }
            set
            {
                _SenderEntryID = value;
            }
        }

        string _SenderName;
        public string SenderName
        {
            get
            {
                return _SenderName;
            }
            set
            {
                _SenderName = value;
            }
        }

        /// <summary>
        /// Sensitivity is an unchecked int, stored and copied unchanged like the other int codes.
        /// </summary>
        int _Sensitivity;
        public int Sensitivity
        {
            get
            {
                return _Sensitivity;
            }
            set
            {
                _Sensitivity = value;
            }
        }

        /// <summary>
        /// Sent, Submitted and SentOn are independent, so SentOn keeps DateTime.MinValue until it
        /// is assigned, even when Sent is true.
        /// </summary>
        bool _Sent;
        public bool Sent
        {
            get
            {
                return _Sent;
            }
            set
            {
                _Sent = value;
            }
        }

        DateTime _SentOn;
        public DateTime SentOn
        {
            get
            {
                return _SentOn;
            }
            set
            {
                _SentOn = value;
            }
        }

        string _SentOnBehalfOfEmailAddress;
        public string SentOnBehalfOfEmailAddress
        {
            get
            {
                return _SentOnBehalfOfEmailAddress;
            }
            set
            {
                _SentOnBehalfOfEmailAddress = value;
            }
        }

        string _SentOnBehalfOfEmailType;
        public string SentOnBehalfOfEmailType
        {
            get
            {
                return _SentOnBehalfOfEmailType;
            }
            set
            {
                _SentOnBehalfOfEmailType = value;
            }
        }

        string _SentOnBehalfOfEntryID;
        public string SentOnBehalfOfEntryID
        {
            get
            {
                return _SentOnBehalfOfEntryID;
            }
            set
            {
                _SentOnBehalfOfEntryID = value;
            }
        }

        string _SentOnBehalfOfName;
        public string SentOnBehalfOfName
        {
            get
            {
                return _SentOnBehalfOfName;
            }
            set
            {
                _SentOnBehalfOfName = value;
            }
        }

        /// <summary>
        /// Size is set by callers and is not computed from Body, HTMLBody, RTFBody or the
        /// attachments, so it reflects whatever was last assigned.
        /// </summary>
        int _Size;
        public int Size
        {
            get
            {
                return _Size;
            }
            set
            {
                _Size = value;
            }
        }

        string _Subject;
        public string Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                _Subject = value;
            }
        }

        bool _Submitted;
        public bool Submitted
        {
            get
            {
                return _Submitted;
            }
            set
            {
                _Submitted = value;
            }
        }

        string _To;
        public string To
        {
            get
            {
                return _To;
            }
            set
            {
                _To = value;
            }
        }

        int _Top;
        public int Top
        {
            get
            {
                return _Top;
            }
            set
            {
                _Top = value;
            }
        }

        bool _UnRead;
        public bool UnRead
        {
            get
            {
                return _UnRead;
            }
            set
            {
                _UnRead = value;
            }
        }

        /// <summary>
        /// VotingOptions and VotingResponse are single strings that are never parsed or checked
        /// against each other here, so a response that is not among the options is kept as is.
        /// </summary>
        string _VotingOptions;
        public string VotingOptions
        {
            get
            {
                return _VotingOptions;
            }
            set
            {
                _VotingOptions = value;
            }
        }

        string _VotingResponse;
        public string VotingResponse
        {
            get
            {
                return _VotingResponse;
            }
            set
            {
                _VotingResponse = value;
            }
        }

        int _Width;
        public int Width
        {
            get
            {
                return _Width;
            }
            set
            {
                _Width = value;
            }
        }

        /// <summary>
        /// TaskMode and Priority are raw ints with no range check. Priority is separate from
        /// Importance, and neither is derived from the other.
        /// </summary>
        int _TaskMode;
        public int TaskMode
        {
            get
            {
                return _TaskMode;
            }
            set
            {
                _TaskMode = value;
            }
        }

        int _Priority;
        public int Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                _Priority = value;
            }
        }

        /// <summary>
        /// Nothing in this class sets this flag automatically: changes made to the inherited
        /// m_Attachments list leave it as it was until a caller or Clone assigns it.
        /// </summary>
        bool _HasAttachment;
        public bool HasAttachment
        {
            get
            {
                return _HasAttachment;
            }
            set
            {
                _HasAttachment = value;
            }
        }
        /// <summary>
        /// Overwrites this instance with the values of another NoteItem and returns true when done.
        /// The copy is shallow apart from the attachment list, and MessageClass is copied here
        /// too, so the copy reports the source's value.
        /// </summary>
        public override bool Clone(object source)
        {
            // Any exception raised inside the try is caught and thrown again, so it still reaches
            // the caller. An example is the InvalidCastException from passing an object that is
            // not a NoteItem, which means a wrong type never produces a false return.
            try{
            
                // This is a direct cast rather than 'as'. A null source therefore becomes a null
                // reference, handled on the next line, while any non-NoteItem object throws before
                // a single field is written, leaving this instance unchanged.
                NoteItem Source = (NoteItem) source;
                // The null case returns false before any assignment, so this instance is left
                // fully unchanged; it is the only path that returns false.
                if (null == Source)
                    return false;
                // The inherited class fields are copied first and directly, so the copy takes both
                // m_objIPMClassType and the text later seen through MessageClass from the source,
                // whatever this instance held before.
                this.m_objIPMClassType = Source.m_objIPMClassType;
                this.m_IPMClass = Source.m_IPMClass;
                // After this reference copy, both items point to one NoteID object. Disposing
                // either item only nulls its own field and does not affect the shared object.
                this._Note_ID = Source.Note_ID;
                this._reserved4 = Source._reserved4;
                this._reserved5 = Source._reserved5;
                this._AlternateRecipientAllowed = Source.AlternateRecipientAllowed;
				// The attachment list is replaced by a copy of the source's; if the source list
				// is null, this instance's list is set to null as well.
				if(!(null==Source.m_Attachments))
					 m_Attachments =  (System.Collections.ArrayList) Source.m_Attachments.Clone();
				else
					 m_Attachments = null;
                // The ArrayList.Clone just above is itself shallow. For a source with two
                // attachments, the copy gets a new list holding the same two attachment objects:
                // adding a third to one list leaves the other at two, but editing an attachment
                // object shows through both.
                this._AutoForwarded = Source.AutoForwarded;
                this._BCC = Source.BCC;
                this._BillingInformation = Source.BillingInformation;
                // String fields are copied by reference. Because .NET strings are immutable, a
                // later assignment to a property on either item never changes the other.
                this._Body = Source.Body;
                this._BodyFormat = Source.BodyFormat;
                this._Categories = Source.Categories;
                this._CC = Source.CC;
                this._Color = Source.Color;
                this._Companies = Source.Companies;
                this._Contacts = Source.Contacts;
                this._ConversationIndex = Source.ConversationIndex;
                this._ConversationTopic = Source.ConversationTopic;
                // DateTime is a value type, so each time is copied as a value, keeping the Kind it
                // had on the source.
                this._CreationTime = Source.CreationTime;
                this._DeferredDeliveryTime = Source.DeferredDeliveryTime;
                this._DeleteAfterSubmit = Source.DeleteAfterSubmit;
                this._DownloadPictures = Source.DownloadPictures;
                this._EntryID = Source.EntryID;
                this._ExpiryTime = Source.ExpiryTime;
                this._Flags = Source.Flags;
                this._FlagDueBy = Source.FlagDueBy;
                this._FlagIcon = Source.FlagIcon;
                this._FlagRequest = Source.FlagRequest;
                this._FlagStatus = Source.FlagStatus;
                this._FolderPath = Source.FolderPath;
                this._Height = Source.Height;
                this._HidePaperClip = Source.HidePaperClip;
                this._HTMLBody = Source.HTMLBody;
                this._Importance = Source.Importance;
                this._InternetCodepage = Source.InternetCodepage;
                this._LastModificationTime = Source.LastModificationTime;
                this._Left = Source.Left;
                this._Mileage = Source.Mileage;
                this._Modified = Source.Modified;
                this._NoAging = Source.NoAging;
                this._OriginatorDeliveryReportRequested = Source.OriginatorDeliveryReportRequested;
                this._OutlookInternalVersion = Source.OutlookInternalVersion;
                this._OutlookVersion = Source.OutlookVersion;
                this._Read = Source.Read;
                this._ReadReceiptRequested = Source.ReadReceiptRequested;
                this._ReceivedByEntryID = Source.ReceivedByEntryID;
                this._ReceivedByName = Source.ReceivedByName;
                this._ReceivedOnBehalfOfEntryID = Source.ReceivedOnBehalfOfEntryID;
                this._ReceivedOnBehalfOfName = Source.ReceivedOnBehalfOfName;
                this._ReceivedTime = Source.ReceivedTime;
                this._RecipientReassignmentProhibited = Source.RecipientReassignmentProhibited;
                this._ReminderOverrideDefault = Source.ReminderOverrideDefault;
                this._ReminderPlaySound = Source.ReminderPlaySound;
                this._ReminderSet = Source.ReminderSet;
                this._ReminderSoundFile = Source.ReminderSoundFile;
                this._ReminderTime = Source.ReminderTime;
                this._ReplyRecipientNames = Source.ReplyRecipientNames;
                this._RTFBody = Source.RTFBody;
                this._SenderEmailAddress = Source.SenderEmailAddress;
                this._SenderEmailType = Source.SenderEmailType;
                this._SenderEntryID = Source.SenderEntryID;
                this._SenderName = Source.SenderName;
                this._Sensitivity = Source.Sensitivity;
                this._Sent = Source.Sent;
                this._SentOn = Source.SentOn;
                this._SentOnBehalfOfEmailAddress = Source.SentOnBehalfOfEmailAddress;
                this._SentOnBehalfOfEmailType = Source.SentOnBehalfOfEmailType;
                this._SentOnBehalfOfEntryID = Source.SentOnBehalfOfEntryID;
                this._SentOnBehalfOfName = Source.SentOnBehalfOfName;
                this._Size = Source.Size;
                this._Subject = Source.Subject;
                this._Submitted = Source.Submitted;
                this._To = Source.To;
                this._Top = Source.Top;
                this._UnRead = Source.UnRead;
                this._VotingOptions = Source.VotingOptions;
                this._VotingResponse = Source.VotingResponse;
                this._Width = Source.Width;
                this._TaskMode = Source.TaskMode;
                this._Priority = Source.Priority;
                // HasAttachment is copied as a stored flag and is not recomputed from the
                // attachment list above, so the two can disagree, for example when the source's
                // own flag does not match its list.
                this._HasAttachment = Source.HasAttachment;
                // Reaching this line means every field declared in this class was overwritten. The
                // two items' values are never merged, so a null or default value on the source
                // replaces whatever this instance held.
                return true;}
            catch (Exception ex){
                throw ex;
            }
        }
        /// <summary>
        /// Releases what the base holds and then clears the reference fields declared here. A
        /// disposed NoteItem returns null from every string property and from Note_ID, while its
        /// int, bool and DateTime properties keep their last values; for example, Size stays 2048
        /// if it was 2048.
        /// </summary>
        public override void Dispose() {
            // Inherited state such as m_IPMClass and m_Attachments is left to the base class; this
            // method does not clear it itself.
            base.Dispose();
            if(this != null)
            {
                // Setting the field to null drops only this item's reference, so a NoteID shared
                // with a clone stays reachable from that clone.
                _Note_ID = null; 
                // Each string field declared in this class is set to null from here on, so a Clone
                // taken from this item afterwards copies nulls for all of them.
                _BCC = null;
                _BillingInformation = null;
                _Body = null;
                _Categories = null;
                _CC = null;
                _Companies = null;
                _Contacts = null;
                _ConversationIndex = null;
                _ConversationTopic = null;
                _EntryID = null;
                _FlagRequest = null;
                _FolderPath = null;
                _HTMLBody = null;
                _Mileage = null;
                _OutlookVersion = null;
                _ReceivedByEntryID = null;
                _ReceivedByName = null;
                _ReceivedOnBehalfOfEntryID = null;
                _ReceivedOnBehalfOfName = null;
                _ReminderSoundFile = null;
                _ReplyRecipientNames = null;
                _RTFBody = null;
                _SenderEmailAddress = null;
                _SenderEmailType = null;
                _SenderEntryID = null;
                _SenderName = null;
                _SentOnBehalfOfEmailAddress = null;
                _SentOnBehalfOfEmailType = null;
                _SentOnBehalfOfEntryID = null;
                _SentOnBehalfOfName = null;
                _Subject = null;
                _To = null;
                _VotingOptions = null;
                // Nothing in this class marks the item as disposed, so its setters still work
                // afterwards and the object can be refilled, for instance by calling Clone with
                // another NoteItem.
                _VotingResponse = null;
            }
        }
    }
}
