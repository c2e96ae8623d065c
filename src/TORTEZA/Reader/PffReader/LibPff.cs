/*
 * The C API of libpff (Debian's libpff1, "libpff.so.1", version 20180714) called through
 * P/Invoke, for the reader of Outlook PST and OST files. The file format is read by libpff
 * only; this file declares the calls a reader needs and wraps them in thin managed helpers:
 *   LibPff   - the native declarations and libpff's constants (item types, flags).
 *   MapiTags - the MAPI property tags (entry types) the reader asks for, including the named
 *              properties that libpff maps to fixed numbers through the file's name-to-id map.
 *   PffFile  - an open PST/OST file with its root folder (IDisposable).
 *   PffItem  - static helpers over item handles: folders, messages, properties by entry type,
 *              bodies, recipients and attachments.
 * Handles are IntPtr. A helper that returns a handle leaves it to the caller to free it with
 * PffItem.Free; the Enumerate* helpers free each handle themselves when the loop moves on.
 * libpff calls return 1 when done, 0 when the value is not there and -1 on an error; an error
 * is logged and the helper returns null/default. Debian builds libpff with its thread support,
 * but an item handle keeps state (an attachment's read offset): a caller that reads one file
 * from several threads locks around the calls. Item handles die with their PffFile: free them
 * before it is disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

using Logger;

namespace TORTEZA.Reader.PffReader
{
    #region Enums

    /// <summary>
    /// libpff's item types (enum LIBPFF_ITEM_TYPES); libpff sets a message's type from its
    /// message class.
    /// </summary>
    public enum PffItemType : byte
    {
        Undefined = 0,
        Activity,               // IPM.Activity (journal entry)
        Appointment,            // IPM.Appointment
        Attachment,
        Attachments,
        Common,                 // IPM
        Configuration,          // IPM.Configuration.*
        ConflictMessage,        // IPM.Conflict.Message
        Contact,                // IPM.Contact
        DistributionList,       // IPM.DistList
        Document,               // IPM.Document.*
        Email,                  // IPM.Note, REPORT.IPM.Note.*
        EmailSmime,             // IPM.Note.SMIME.*
        Fax,                    // IPM.FAX, IPM.Note.Fax
        Folder,
        Meeting,                // IPM.Schedule.Meeting.*
        Mms,                    // IPM.Note.Mobile.MMS
        Note,                   // IPM.StickyNote
        PostingNote,            // IPM.Post
        Recipients,
        RssFeed,                // IPM.Post.RSS
        Sharing,                // IPM.Sharing.*
        Sms,                    // IPM.Note.Mobile.SMS
        SubAssociatedContents,
        SubFolders,
        SubMessages,
        Task,                   // IPM.Task
        TaskRequest,            // IPM.TaskRequest.*
        Voicemail,              // IPM.Note.Voicemail
        Unknown
    }

    /// <summary>
    /// libpff's attachment types (enum LIBPFF_ATTACHMENT_TYPES).
    /// </summary>
    public enum PffAttachmentType
    {
        Undefined = 0,
        Data = 'd',             // file data, read by PffItem.ReadAttachmentData
        Item = 'i',             // an embedded message, opened by PffItem.GetAttachedItem
        Reference = 'r'         // a link to a file outside the mailbox, no data
    }

    #endregion

    #region PffException

    /// <summary>
    /// A libpff call that failed where the caller cannot go on (opening a file); the message is
    /// libpff's own error text.
    /// </summary>
    public class PffException : Exception
    {
        public PffException(string p_strMessage) : base(p_strMessage) { }
    }

    #endregion

    #region PffRecipient

    /// <summary>
    /// One recipient of a message, from one record set of libpff's recipients item.
    /// </summary>
    public class PffRecipient
    {
        /// <summary>MAPI recipient type: 1 To, 2 Cc, 3 Bcc (0 when absent).</summary>
        public int RecipientType;
        public string DisplayName;
        public string EmailAddress;
        public string SmtpAddress;
    }

    #endregion

    #region LibPff

    /// <summary>
    /// The native calls into libpff.so.1. size_t is UIntPtr, ssize_t IntPtr, off64_t long,
    /// size64_t ulong; every "libpff_xxx_t **" is a ref IntPtr that must be IntPtr.Zero before
    /// the call (libpff refuses an output handle that is already set).
    /// </summary>
    public static class LibPff
    {
        #region Constants

        public const string LIBRARY_NAME = "libpff.so.1";

        public const int LIBPFF_OPEN_READ = 0x01;

        public const byte LIBPFF_ENTRY_VALUE_FLAG_MATCH_ANY_VALUE_TYPE = 0x01;
        public const byte LIBPFF_ENTRY_VALUE_FLAG_IGNORE_NAME_TO_ID_MAP = 0x02;


        public const int SEEK_SET = 0;

        #endregion

        #region Error

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libpff_error_free(ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_error_sprint(IntPtr error, byte[] text, UIntPtr size);

        /// <summary>All messages of the error, from the call that failed first to the last.</summary>
        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_error_backtrace_sprint(IntPtr error, byte[] text, UIntPtr size);

        #endregion

        #region File

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_file_initialize(ref IntPtr file, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_file_free(ref IntPtr file, ref IntPtr error);

        /// <summary>filename: UTF-8 bytes ending in a 0 byte.</summary>
        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_file_open(IntPtr file, byte[] filename, int access_flags, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_file_close(IntPtr file, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_file_get_root_folder(IntPtr file, ref IntPtr root_folder, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_file_get_message_store(IntPtr file, ref IntPtr message_store, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_file_get_item_by_identifier(IntPtr file, uint item_identifier, ref IntPtr item, ref IntPtr error);

        #endregion

        #region Item

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_item_free(ref IntPtr item, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_item_get_identifier(IntPtr item, out uint identifier, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_item_get_type(IntPtr item, out byte item_type, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_item_get_number_of_record_sets(IntPtr item, out int number_of_record_sets, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_item_get_record_set_by_index(IntPtr item, int record_set_index, ref IntPtr record_set, ref IntPtr error);

        #endregion

        #region Folder

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_folder_get_utf8_name_size(IntPtr folder, out UIntPtr utf8_string_size, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_folder_get_utf8_name(IntPtr folder, byte[] utf8_string, UIntPtr utf8_string_size, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_folder_get_number_of_sub_folders(IntPtr folder, out int number_of_sub_folders, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_folder_get_sub_folder(IntPtr folder, int sub_folder_index, ref IntPtr sub_folder, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_folder_get_number_of_sub_messages(IntPtr folder, out int number_of_sub_messages, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_folder_get_sub_message(IntPtr folder, int sub_message_index, ref IntPtr sub_message, ref IntPtr error);

        #endregion

        #region Message

        /// <summary>A string property of a message, in UTF-8; 8-bit strings are converted with the message's codepage.</summary>
        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_message_get_entry_value_utf8_string_size(IntPtr message, uint entry_type, out UIntPtr utf8_string_size, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_message_get_entry_value_utf8_string(IntPtr message, uint entry_type, byte[] utf8_string, UIntPtr utf8_string_size, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_message_get_number_of_attachments(IntPtr message, out int number_of_attachments, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_message_get_attachment(IntPtr message, int attachment_index, ref IntPtr attachment, ref IntPtr error);

        /// <summary>The recipients item: one record set for each recipient.</summary>
        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_message_get_recipients(IntPtr message, ref IntPtr recipients, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_message_get_plain_text_body_size(IntPtr message, out UIntPtr size, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_message_get_plain_text_body(IntPtr message, byte[] message_body, UIntPtr size, ref IntPtr error);

        /// <summary>The size of the RTF body after libpff has decompressed PR_RTF_COMPRESSED.</summary>
        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_message_get_rtf_body_size(IntPtr message, out UIntPtr size, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_message_get_rtf_body(IntPtr message, byte[] message_body, UIntPtr size, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_message_get_html_body_size(IntPtr message, out UIntPtr size, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_message_get_html_body(IntPtr message, byte[] message_body, UIntPtr size, ref IntPtr error);

        #endregion

        #region Attachment

        /// <summary>attachment_type: one of PffAttachmentType ('d', 'i', 'r').</summary>
        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_attachment_get_type(IntPtr attachment, out int attachment_type, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_attachment_get_data_size(IntPtr attachment, out ulong size, ref IntPtr error);

        /// <summary>Returns the number of bytes read, or -1 on an error.</summary>
        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr libpff_attachment_data_read_buffer(IntPtr attachment, byte[] buffer, UIntPtr buffer_size, ref IntPtr error);

        /// <summary>Returns the new offset, or -1 on an error.</summary>
        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern long libpff_attachment_data_seek_offset(IntPtr attachment, long offset, int whence, ref IntPtr error);

        /// <summary>The embedded message of an item attachment.</summary>
        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_attachment_get_item(IntPtr attachment, ref IntPtr attached_item, ref IntPtr error);

        #endregion

        #region Record set and record entry

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_record_set_free(ref IntPtr record_set, ref IntPtr error);

        /// <summary>
        /// entry_type: the property id (e.g. 0x0037), or for a named property the number libpff
        /// maps it to through the name-to-id map (e.g. 0x820d); value_type: the MAPI type, or 0
        /// with LIBPFF_ENTRY_VALUE_FLAG_MATCH_ANY_VALUE_TYPE.
        /// </summary>
        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_record_set_get_entry_by_type(IntPtr record_set, uint entry_type, uint value_type, ref IntPtr record_entry, byte flags, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_record_entry_free(ref IntPtr record_entry, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_record_entry_get_value_type(IntPtr record_entry, out uint value_type, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_record_entry_get_data_as_boolean(IntPtr record_entry, out byte value_boolean, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_record_entry_get_data_as_16bit_integer(IntPtr record_entry, out ushort value_16bit, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_record_entry_get_data_as_32bit_integer(IntPtr record_entry, out uint value_32bit, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_record_entry_get_data_as_64bit_integer(IntPtr record_entry, out ulong value_64bit, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_record_entry_get_data_as_filetime(IntPtr record_entry, out ulong filetime, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_record_entry_get_data_as_floating_point(IntPtr record_entry, out double value_floating_point, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_record_entry_get_data_as_utf8_string_size(IntPtr record_entry, out UIntPtr utf8_string_size, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_record_entry_get_data_as_utf8_string(IntPtr record_entry, byte[] utf8_string, UIntPtr utf8_string_size, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_record_entry_get_multi_value(IntPtr record_entry, ref IntPtr multi_value, ref IntPtr error);

        #endregion

        #region Multi value

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_multi_value_free(ref IntPtr multi_value, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_multi_value_get_number_of_values(IntPtr multi_value, out int number_of_values, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_multi_value_get_value_binary_data_size(IntPtr multi_value, int value_index, out UIntPtr size, ref IntPtr error);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libpff_multi_value_get_value_binary_data(IntPtr multi_value, int value_index, byte[] binary_data, UIntPtr size, ref IntPtr error);

        #endregion
    }

    #endregion

    #region MapiTags

    /// <summary>
    /// MAPI property ids (the entry types libpff looks up, without the value type part).
    /// Tags from 0x8000 up are named properties: libpff maps a numeric named property (its LID)
    /// through the file's name-to-id map to this number whatever its property set, so they are
    /// asked for like any other tag.
    /// </summary>
    public static class MapiTags
    {
        #region Value types

        public const uint PT_SHORT = 0x0002;
        public const uint PT_LONG = 0x0003;
        public const uint PT_FLOAT = 0x0004;
        public const uint PT_DOUBLE = 0x0005;
        public const uint PT_BOOLEAN = 0x000B;
        public const uint PT_I8 = 0x0014;
        public const uint PT_STRING8 = 0x001E;
        public const uint PT_UNICODE = 0x001F;
        public const uint PT_SYSTIME = 0x0040;
        public const uint PT_BINARY = 0x0102;
        public const uint PT_MV_STRING8 = 0x101E;
        public const uint PT_MV_UNICODE = 0x101F;
        public const uint PT_MV_BINARY = 0x1102;

        #endregion

        #region Message

        public const uint PR_IMPORTANCE = 0x0017;                   // 0 low, 1 normal, 2 high
        public const uint PR_MESSAGE_CLASS = 0x001A;
        public const uint PR_SENSITIVITY = 0x0036;
        public const uint PR_SUBJECT = 0x0037;
        public const uint PR_CLIENT_SUBMIT_TIME = 0x0039;
        public const uint PR_SENT_REPRESENTING_NAME = 0x0042;
        public const uint PR_SENT_REPRESENTING_EMAIL_ADDRESS = 0x0065;
        public const uint PR_CONVERSATION_TOPIC = 0x0070;
        public const uint PR_TRANSPORT_MESSAGE_HEADERS = 0x007D;
        public const uint PR_SENDER_NAME = 0x0C1A;
        public const uint PR_SENDER_ADDRTYPE = 0x0C1E;
        public const uint PR_SENDER_EMAIL_ADDRESS = 0x0C1F;
        public const uint PR_DISPLAY_BCC = 0x0E02;
        public const uint PR_DISPLAY_CC = 0x0E03;
        public const uint PR_DISPLAY_TO = 0x0E04;
        public const uint PR_MESSAGE_DELIVERY_TIME = 0x0E06;
        public const uint PR_MESSAGE_FLAGS = 0x0E07;                // 0x01 read, 0x10 has attachments
        public const uint PR_MESSAGE_SIZE = 0x0E08;
        public const uint PR_BODY = 0x1000;
        public const uint PR_RTF_COMPRESSED = 0x1009;
        public const uint PR_HTML = 0x1013;
        public const uint PR_INTERNET_MESSAGE_ID = 0x1035;
        public const uint PR_CREATION_TIME = 0x3007;
        public const uint PR_LAST_MODIFICATION_TIME = 0x3008;
        public const uint PR_INTERNET_CPID = 0x3FDE;                // codepage of the HTML body
        public const uint PR_SENDER_SMTP_ADDRESS = 0x5D01;
        public const uint PR_SENT_REPRESENTING_SMTP_ADDRESS = 0x5D02;

        #endregion

        #region Recipient and address book

        public const uint PR_RECIPIENT_TYPE = 0x0C15;               // 1 To, 2 Cc, 3 Bcc
        public const uint PR_DISPLAY_NAME = 0x3001;
        public const uint PR_EMAIL_ADDRESS = 0x3003;
        public const uint PR_SMTP_ADDRESS = 0x39FE;
        public const uint PR_RECIPIENT_DISPLAY_NAME = 0x5FF6;

        #endregion

        #region Folder

        public const uint PR_CONTAINER_CLASS = 0x3613;              // IPF.Note, IPF.Appointment, IPF.Contact ...

        #endregion

        #region Attachment

        public const uint PR_ATTACH_EXTENSION = 0x3703;
        public const uint PR_ATTACH_FILENAME = 0x3704;
        public const uint PR_ATTACH_METHOD = 0x3705;
        public const uint PR_ATTACH_LONG_FILENAME = 0x3707;
        public const uint PR_RENDERING_POSITION = 0x370B;
        public const uint PR_ATTACH_CONTENT_ID = 0x3712;
        public const uint PR_ATTACHMENT_HIDDEN = 0x7FFE;
        public const uint PR_ATTACHMENT_CONTACTPHOTO = 0x7FFF;

        #endregion

        #region Contact

        public const uint PR_CALLBACK_TELEPHONE_NUMBER = 0x3A02;
        public const uint PR_GENERATION = 0x3A05;                   // suffix
        public const uint PR_GIVEN_NAME = 0x3A06;
        public const uint PR_BUSINESS_TELEPHONE_NUMBER = 0x3A08;
        public const uint PR_HOME_TELEPHONE_NUMBER = 0x3A09;
        public const uint PR_INITIALS = 0x3A0A;
        public const uint PR_SURNAME = 0x3A11;
        public const uint PR_POSTAL_ADDRESS = 0x3A15;
        public const uint PR_COMPANY_NAME = 0x3A16;
        public const uint PR_TITLE = 0x3A17;                        // job title
        public const uint PR_DEPARTMENT_NAME = 0x3A18;
        public const uint PR_OFFICE_LOCATION = 0x3A19;
        public const uint PR_PRIMARY_TELEPHONE_NUMBER = 0x3A1A;
        public const uint PR_BUSINESS2_TELEPHONE_NUMBER = 0x3A1B;
        public const uint PR_MOBILE_TELEPHONE_NUMBER = 0x3A1C;
        public const uint PR_RADIO_TELEPHONE_NUMBER = 0x3A1D;
        public const uint PR_CAR_TELEPHONE_NUMBER = 0x3A1E;
        public const uint PR_OTHER_TELEPHONE_NUMBER = 0x3A1F;
        public const uint PR_PAGER_TELEPHONE_NUMBER = 0x3A21;
        public const uint PR_PRIMARY_FAX_NUMBER = 0x3A23;
        public const uint PR_BUSINESS_FAX_NUMBER = 0x3A24;
        public const uint PR_HOME_FAX_NUMBER = 0x3A25;
        public const uint PR_COUNTRY = 0x3A26;                      // business address
        public const uint PR_LOCALITY = 0x3A27;
        public const uint PR_STATE_OR_PROVINCE = 0x3A28;
        public const uint PR_STREET_ADDRESS = 0x3A29;
        public const uint PR_POSTAL_CODE = 0x3A2A;
        public const uint PR_POST_OFFICE_BOX = 0x3A2B;
        public const uint PR_TELEX_NUMBER = 0x3A2C;
        public const uint PR_ISDN_NUMBER = 0x3A2D;
        public const uint PR_ASSISTANT_TELEPHONE_NUMBER = 0x3A2E;
        public const uint PR_HOME2_TELEPHONE_NUMBER = 0x3A2F;
        public const uint PR_ASSISTANT = 0x3A30;
        public const uint PR_WEDDING_ANNIVERSARY = 0x3A41;
        public const uint PR_BIRTHDAY = 0x3A42;
        public const uint PR_MIDDLE_NAME = 0x3A44;
        public const uint PR_DISPLAY_NAME_PREFIX = 0x3A45;          // title (Mr., Dr.)
        public const uint PR_PROFESSION = 0x3A46;
        public const uint PR_SPOUSE_NAME = 0x3A48;
        public const uint PR_TTYTDD_PHONE_NUMBER = 0x3A4B;
        public const uint PR_MANAGER_NAME = 0x3A4E;
        public const uint PR_NICKNAME = 0x3A4F;
        public const uint PR_PERSONAL_HOME_PAGE = 0x3A50;
        public const uint PR_BUSINESS_HOME_PAGE = 0x3A51;
        public const uint PR_COMPANY_MAIN_PHONE_NUMBER = 0x3A57;
        public const uint PR_HOME_ADDRESS_CITY = 0x3A59;
        public const uint PR_HOME_ADDRESS_COUNTRY = 0x3A5A;
        public const uint PR_HOME_ADDRESS_POSTAL_CODE = 0x3A5B;
        public const uint PR_HOME_ADDRESS_STATE_OR_PROVINCE = 0x3A5C;
        public const uint PR_HOME_ADDRESS_STREET = 0x3A5D;
        public const uint PR_HOME_ADDRESS_POST_OFFICE_BOX = 0x3A5E;
        public const uint PR_OTHER_ADDRESS_CITY = 0x3A5F;
        public const uint PR_OTHER_ADDRESS_COUNTRY = 0x3A60;
        public const uint PR_OTHER_ADDRESS_POSTAL_CODE = 0x3A61;
        public const uint PR_OTHER_ADDRESS_STATE_OR_PROVINCE = 0x3A62;
        public const uint PR_OTHER_ADDRESS_STREET = 0x3A63;

        // Named properties of PSETID_Address (contacts and distribution lists)
        public const uint PidLidFileUnder = 0x8005;
        public const uint PidLidHomeAddress = 0x801A;
        public const uint PidLidWorkAddress = 0x801B;
        public const uint PidLidOtherAddress = 0x801C;
        public const uint PidLidHtml = 0x802B;                      // web page
        public const uint PidLidWorkAddressStreet = 0x8045;
        public const uint PidLidWorkAddressCity = 0x8046;
        public const uint PidLidWorkAddressState = 0x8047;
        public const uint PidLidWorkAddressPostalCode = 0x8048;
        public const uint PidLidWorkAddressCountry = 0x8049;
        public const uint PidLidWorkAddressPostOfficeBox = 0x804A;
        public const uint PidLidDistributionListName = 0x8053;
        public const uint PidLidDistributionListOneOffMembers = 0x8054;   // PT_MV_BINARY one-off entry ids
        public const uint PidLidInstantMessagingAddress = 0x8062;
        public const uint PidLidEmail1DisplayName = 0x8080;
        public const uint PidLidEmail1AddressType = 0x8082;
        public const uint PidLidEmail1EmailAddress = 0x8083;
        public const uint PidLidEmail2DisplayName = 0x8090;
        public const uint PidLidEmail2EmailAddress = 0x8093;
        public const uint PidLidEmail3DisplayName = 0x80A0;
        public const uint PidLidEmail3EmailAddress = 0x80A3;

        #endregion

        #region Task (PSETID_Task)

        public const uint PidLidTaskStatus = 0x8101;                // 0 not started, 1 in progress, 2 complete, 3 waiting, 4 deferred
        public const uint PidLidPercentComplete = 0x8102;           // PT_DOUBLE 0.0 - 1.0
        public const uint PidLidTaskStartDate = 0x8104;
        public const uint PidLidTaskDueDate = 0x8105;
        public const uint PidLidTaskDateCompleted = 0x810F;
        public const uint PidLidTaskActualEffort = 0x8110;          // minutes
        public const uint PidLidTaskEstimatedEffort = 0x8111;       // minutes
        public const uint PidLidTaskComplete = 0x811C;
        public const uint PidLidTaskOwner = 0x811F;
        public const uint PidLidTaskAssigner = 0x8121;
        public const uint PidLidTaskFRecurring = 0x8126;
        public const uint PidLidTaskOwnership = 0x8129;

        #endregion

        #region Appointment and meeting (PSETID_Appointment)

        public const uint PidLidBusyStatus = 0x8205;
        public const uint PidLidLocation = 0x8208;
        public const uint PidLidAppointmentStartWhole = 0x820D;     // UTC
        public const uint PidLidAppointmentEndWhole = 0x820E;       // UTC
        public const uint PidLidAppointmentDuration = 0x8213;       // minutes
        public const uint PidLidAppointmentSubType = 0x8215;        // all-day event
        public const uint PidLidAppointmentStateFlags = 0x8217;     // 0x1 meeting
        public const uint PidLidResponseStatus = 0x8218;
        public const uint PidLidRecurring = 0x8223;
        public const uint PidLidRecurrenceType = 0x8231;
        public const uint PidLidRecurrencePattern = 0x8232;         // text, e.g. "every Monday"
        public const uint PidLidTimeZoneDescription = 0x8234;
        public const uint PidLidToAttendeesString = 0x823B;
        public const uint PidLidCcAttendeesString = 0x823C;

        #endregion

        #region Common (PSETID_Common)

        public const uint PidLidReminderDelta = 0x8501;
        public const uint PidLidReminderTime = 0x8502;
        public const uint PidLidReminderSet = 0x8503;
        public const uint PidLidPrivate = 0x8506;
        public const uint PidLidCommonStart = 0x8516;
        public const uint PidLidCommonEnd = 0x8517;

        #endregion

        #region Journal (PSETID_Log)

        public const uint PidLidLogType = 0x8700;
        public const uint PidLidLogStart = 0x8706;
        public const uint PidLidLogDuration = 0x8707;
        public const uint PidLidLogEnd = 0x8708;
        public const uint PidLidLogFlags = 0x870C;
        public const uint PidLidLogTypeDesc = 0x8712;

        #endregion

        #region Note (PSETID_Note)

        public const uint PidLidNoteColor = 0x8B00;                 // 0 blue, 1 green, 2 pink, 3 yellow, 4 white
        public const uint PidLidNoteWidth = 0x8B02;
        public const uint PidLidNoteHeight = 0x8B03;
        public const uint PidLidNoteX = 0x8B04;
        public const uint PidLidNoteY = 0x8B05;

        #endregion
    }

    #endregion

    #region PffFile

    /// <summary>
    /// One PST or OST file opened read-only through libpff. RootFolder belongs to this object
    /// and is freed with it; items got through GetItemByIdentifier belong to the caller.
    /// </summary>
    public sealed class PffFile : IDisposable
    {
        #region Private Variables

        private const string CLASS_NAME = "PffFile";
        private static ExceptionLogger m_objLogFile = new ExceptionLogger(CLASS_NAME);
        private IntPtr m_ptrFile = IntPtr.Zero;
        private IntPtr m_ptrRootFolder = IntPtr.Zero;
        private bool m_bIsOpen;

        #endregion

        #region Properties

        /// <summary>
        /// The top folder of the file (libpff_file_get_root_folder); its sub folders are the
        /// mailbox root ("Top of Personal Folders", "Root - Mailbox" ...) and search roots.
        /// </summary>
        public IntPtr RootFolder
        {
            get
            {
                if (m_ptrRootFolder == IntPtr.Zero && m_bIsOpen)
                {
                    IntPtr ptrError = IntPtr.Zero;
                    if (LibPff.libpff_file_get_root_folder(m_ptrFile, ref m_ptrRootFolder, ref ptrError) != 1)
                    {
                        PffItem.LogError(CLASS_NAME, "RootFolder", ref ptrError);
                    }
                }
                return m_ptrRootFolder;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Opens the file read-only; throws PffException with libpff's message when libpff
        /// cannot open it.
        /// </summary>
        public void Open(string p_strFilePath)
        {
            IntPtr ptrError = IntPtr.Zero;
            if (m_ptrFile == IntPtr.Zero)
            {
                if (LibPff.libpff_file_initialize(ref m_ptrFile, ref ptrError) != 1)
                {
                    throw new PffException(PffItem.TakeError(ref ptrError, "libpff_file_initialize failed"));
                }
            }
            // libpff opens the path itself, where MONO_IOMAP does not reach: Windows separators
            // are turned into '/' on Unix.
            string strPath = p_strFilePath;
            if (Path.DirectorySeparatorChar == '/' && strPath.IndexOf('\\') >= 0)
            {
                strPath = strPath.Replace('\\', '/');
            }
            byte[] arrPath = Encoding.UTF8.GetBytes(strPath + "\0");
            if (LibPff.libpff_file_open(m_ptrFile, arrPath, LibPff.LIBPFF_OPEN_READ, ref ptrError) != 1)
            {
                string strMessage = PffItem.TakeError(ref ptrError, "libpff_file_open failed");
                m_objLogFile.LogError(CLASS_NAME, "Open", p_strFilePath + ": " + strMessage);
                throw new PffException(strMessage);
            }
            m_bIsOpen = true;
        }

        /// <summary>
        /// The message store item (its PR_DISPLAY_NAME is the name of the mailbox, e.g.
        /// "Personal folders") or IntPtr.Zero; the caller frees it with PffItem.Free.
        /// </summary>
        public IntPtr GetMessageStore()
        {
            IntPtr ptrItem = IntPtr.Zero;
            IntPtr ptrError = IntPtr.Zero;
            if (!m_bIsOpen)
            {
                return IntPtr.Zero;
            }
            if (LibPff.libpff_file_get_message_store(m_ptrFile, ref ptrItem, ref ptrError) != 1)
            {
                PffItem.LogError(CLASS_NAME, "GetMessageStore", ref ptrError);
                return IntPtr.Zero;
            }
            return ptrItem;
        }

        /// <summary>
        /// The item with this identifier (folder, message ...) or IntPtr.Zero; the caller frees
        /// it with PffItem.Free.
        /// </summary>
        public IntPtr GetItemByIdentifier(uint p_uiIdentifier)
        {
            IntPtr ptrItem = IntPtr.Zero;
            IntPtr ptrError = IntPtr.Zero;
            if (!m_bIsOpen)
            {
                return IntPtr.Zero;
            }
            if (LibPff.libpff_file_get_item_by_identifier(m_ptrFile, p_uiIdentifier, ref ptrItem, ref ptrError) != 1)
            {
                PffItem.LogError(CLASS_NAME, "GetItemByIdentifier", ref ptrError);
                return IntPtr.Zero;
            }
            return ptrItem;
        }

        public void Close()
        {
            IntPtr ptrError = IntPtr.Zero;
            try
            {
                PffItem.Free(ref m_ptrRootFolder);
                if (m_bIsOpen)
                {
                    m_bIsOpen = false;
                    if (LibPff.libpff_file_close(m_ptrFile, ref ptrError) != 0)
                    {
                        PffItem.LogError(CLASS_NAME, "Close", ref ptrError);
                    }
                }
                if (m_ptrFile != IntPtr.Zero)
                {
                    if (LibPff.libpff_file_free(ref m_ptrFile, ref ptrError) != 1)
                    {
                        PffItem.LogError(CLASS_NAME, "Close", ref ptrError);
                    }
                    m_ptrFile = IntPtr.Zero;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "Close", ex);
            }
        }

        public void Dispose()
        {
            Close();
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Destructor

        ~PffFile()
        {
            Close();
        }

        #endregion
    }

    #endregion

    #region PffItem

    /// <summary>
    /// Static helpers over libpff item handles (folders, messages, attachments, recipients).
    /// Property readers look the entry type up in one record set (0 = the item's own
    /// properties) and return null when the item does not have it.
    /// </summary>
    public static class PffItem
    {
        #region Private Variables

        private const string CLASS_NAME = "PffItem";
        private static ExceptionLogger m_objLogFile = new ExceptionLogger(CLASS_NAME);
        private const int READ_CHUNK_SIZE = 65536;

        /// <summary>A size getter of libpff's "_size" + buffer pattern.</summary>
        public delegate int SizeGetter(out UIntPtr p_uptrSize, ref IntPtr p_ptrError);

        /// <summary>A buffer filler of libpff's "_size" + buffer pattern.</summary>
        public delegate int BufferGetter(byte[] p_arrBuffer, UIntPtr p_uptrSize, ref IntPtr p_ptrError);

        #endregion

        #region Errors and handles

        /// <summary>
        /// libpff's text of an error (its whole backtrace on one line), freeing the error;
        /// p_strDefault when there is none.
        /// </summary>
        public static string TakeError(ref IntPtr p_ptrError, string p_strDefault)
        {
            if (p_ptrError == IntPtr.Zero)
            {
                return p_strDefault;
            }
            string strMessage = p_strDefault;
            try
            {
                byte[] arrText = new byte[4096];
                if (LibPff.libpff_error_backtrace_sprint(p_ptrError, arrText, (UIntPtr)arrText.Length) > 0
                    || LibPff.libpff_error_sprint(p_ptrError, arrText, (UIntPtr)arrText.Length) > 0)
                {
                    strMessage = Utf8ToString(arrText).Trim().Replace("\n", " ");
                }
            }
            finally
            {
                LibPff.libpff_error_free(ref p_ptrError);
                p_ptrError = IntPtr.Zero;
            }
            return strMessage;
        }

        /// <summary>
        /// Logs the libpff error (if any) and frees it.
        /// </summary>
        public static void LogError(string p_strClass, string p_strMethod, ref IntPtr p_ptrError)
        {
            if (p_ptrError != IntPtr.Zero)
            {
                m_objLogFile.LogError(p_strClass, p_strMethod, TakeError(ref p_ptrError, string.Empty));
            }
        }

        /// <summary>
        /// Frees an item handle (folder, message, attachment, recipients) and sets it to zero.
        /// </summary>
        public static void Free(ref IntPtr p_ptrItem)
        {
            if (p_ptrItem == IntPtr.Zero)
            {
                return;
            }
            IntPtr ptrError = IntPtr.Zero;
            if (LibPff.libpff_item_free(ref p_ptrItem, ref ptrError) != 1)
            {
                LogError(CLASS_NAME, "Free", ref ptrError);
            }
            p_ptrItem = IntPtr.Zero;
        }

        /// <summary>
        /// The item's descriptor identifier: unique in the file, and PffFile.GetItemByIdentifier
        /// finds the item again by it. 0 on an error.
        /// </summary>
        public static uint GetIdentifier(IntPtr p_ptrItem)
        {
            uint uiIdentifier;
            IntPtr ptrError = IntPtr.Zero;
            if (LibPff.libpff_item_get_identifier(p_ptrItem, out uiIdentifier, ref ptrError) != 1)
            {
                LogError(CLASS_NAME, "GetIdentifier", ref ptrError);
                return 0;
            }
            return uiIdentifier;
        }

        public static PffItemType GetItemType(IntPtr p_ptrItem)
        {
            byte bType;
            IntPtr ptrError = IntPtr.Zero;
            if (LibPff.libpff_item_get_type(p_ptrItem, out bType, ref ptrError) != 1)
            {
                LogError(CLASS_NAME, "GetItemType", ref ptrError);
                return PffItemType.Undefined;
            }
            return (PffItemType)bType;
        }

        public static int GetRecordSetCount(IntPtr p_ptrItem)
        {
            int iCount;
            IntPtr ptrError = IntPtr.Zero;
            if (LibPff.libpff_item_get_number_of_record_sets(p_ptrItem, out iCount, ref ptrError) != 1)
            {
                LogError(CLASS_NAME, "GetRecordSetCount", ref ptrError);
                return 0;
            }
            return iCount;
        }

        #endregion

        #region Strings

        /// <summary>
        /// Reads a value of libpff's size + buffer pattern: asks the size, fills a buffer of it
        /// and returns the bytes (with libpff's ending 0 byte, if it gives one); null when the
        /// value is not there or on an error (logged).
        /// </summary>
        public static byte[] ReadSizedBuffer(SizeGetter p_delSize, BufferGetter p_delBuffer, string p_strMethod)
        {
            UIntPtr uptrSize;
            IntPtr ptrError = IntPtr.Zero;
            int iResult = p_delSize(out uptrSize, ref ptrError);
            if (iResult != 1)
            {
                LogError(CLASS_NAME, p_strMethod, ref ptrError);
                return null;
            }
            ulong ulSize = (ulong)uptrSize;
            if (ulSize == 0)
            {
                return new byte[0];
            }
            byte[] arrBuffer = new byte[ulSize];
            iResult = p_delBuffer(arrBuffer, uptrSize, ref ptrError);
            if (iResult != 1)
            {
                LogError(CLASS_NAME, p_strMethod, ref ptrError);
                return null;
            }
            return arrBuffer;
        }

        /// <summary>
        /// A UTF-8 string of libpff's size + buffer pattern (the size counts the ending 0 byte).
        /// </summary>
        public static string ReadUtf8String(SizeGetter p_delSize, BufferGetter p_delBuffer, string p_strMethod)
        {
            byte[] arrBuffer = ReadSizedBuffer(p_delSize, p_delBuffer, p_strMethod);
            return arrBuffer == null ? null : Utf8ToString(arrBuffer);
        }

        /// <summary>
        /// UTF-8 bytes up to the first 0 byte.
        /// </summary>
        public static string Utf8ToString(byte[] p_arrBuffer)
        {
            int iLength = Array.IndexOf(p_arrBuffer, (byte)0);
            if (iLength < 0)
            {
                iLength = p_arrBuffer.Length;
            }
            return Encoding.UTF8.GetString(p_arrBuffer, 0, iLength);
        }

        #endregion

        #region Folders

        public static string GetFolderName(IntPtr p_ptrFolder)
        {
            return ReadUtf8String(
                (out UIntPtr s, ref IntPtr e) => LibPff.libpff_folder_get_utf8_name_size(p_ptrFolder, out s, ref e),
                (byte[] b, UIntPtr s, ref IntPtr e) => LibPff.libpff_folder_get_utf8_name(p_ptrFolder, b, s, ref e),
                "GetFolderName");
        }

        public static int GetSubFolderCount(IntPtr p_ptrFolder)
        {
            int iCount;
            IntPtr ptrError = IntPtr.Zero;
            if (LibPff.libpff_folder_get_number_of_sub_folders(p_ptrFolder, out iCount, ref ptrError) != 1)
            {
                LogError(CLASS_NAME, "GetSubFolderCount", ref ptrError);
                return 0;
            }
            return iCount;
        }

        /// <summary>The sub folder at this index or IntPtr.Zero; the caller frees it.</summary>
        public static IntPtr GetSubFolder(IntPtr p_ptrFolder, int p_iIndex)
        {
            IntPtr ptrFolder = IntPtr.Zero;
            IntPtr ptrError = IntPtr.Zero;
            if (LibPff.libpff_folder_get_sub_folder(p_ptrFolder, p_iIndex, ref ptrFolder, ref ptrError) != 1)
            {
                LogError(CLASS_NAME, "GetSubFolder", ref ptrError);
                return IntPtr.Zero;
            }
            return ptrFolder;
        }

        /// <summary>The number of messages (items) of the folder.</summary>
        public static int GetMessageCount(IntPtr p_ptrFolder)
        {
            int iCount;
            IntPtr ptrError = IntPtr.Zero;
            if (LibPff.libpff_folder_get_number_of_sub_messages(p_ptrFolder, out iCount, ref ptrError) != 1)
            {
                LogError(CLASS_NAME, "GetMessageCount", ref ptrError);
                return 0;
            }
            return iCount;
        }

        /// <summary>The message at this index or IntPtr.Zero; the caller frees it.</summary>
        public static IntPtr GetMessage(IntPtr p_ptrFolder, int p_iIndex)
        {
            IntPtr ptrMessage = IntPtr.Zero;
            IntPtr ptrError = IntPtr.Zero;
            if (LibPff.libpff_folder_get_sub_message(p_ptrFolder, p_iIndex, ref ptrMessage, ref ptrError) != 1)
            {
                LogError(CLASS_NAME, "GetMessage", ref ptrError);
                return IntPtr.Zero;
            }
            return ptrMessage;
        }

        /// <summary>
        /// The sub folders one by one; each handle is valid in its loop pass only and is freed
        /// when the loop moves on or ends. Sub folders libpff cannot read are skipped.
        /// </summary>
        public static IEnumerable<IntPtr> EnumerateSubFolders(IntPtr p_ptrFolder)
        {
            int iCount = GetSubFolderCount(p_ptrFolder);
            for (int iIndex = 0; iIndex < iCount; iIndex++)
            {
                IntPtr ptrFolder = GetSubFolder(p_ptrFolder, iIndex);
                if (ptrFolder == IntPtr.Zero)
                {
                    continue;
                }
                try
                {
                    yield return ptrFolder;
                }
                finally
                {
                    Free(ref ptrFolder);
                }
            }
        }

        #endregion

        #region Properties by entry type

        /// <summary>
        /// Runs p_delRead on the entry of this type in the record set, freeing both after;
        /// returns false when the item has no such entry.
        /// </summary>
        private static bool WithEntry(IntPtr p_ptrItem, uint p_uiEntryType, int p_iRecordSet, string p_strMethod, Action<IntPtr, uint> p_delRead)
        {
            IntPtr ptrRecordSet = IntPtr.Zero;
            IntPtr ptrEntry = IntPtr.Zero;
            IntPtr ptrError = IntPtr.Zero;
            try
            {
                if (p_ptrItem == IntPtr.Zero)
                {
                    return false;
                }
                if (LibPff.libpff_item_get_record_set_by_index(p_ptrItem, p_iRecordSet, ref ptrRecordSet, ref ptrError) != 1)
                {
                    LogError(CLASS_NAME, p_strMethod, ref ptrError);
                    return false;
                }
                // Named properties are matched by the number libpff maps them to; below 0x8000 only
                // a real tag matches (a named property whose LID is e.g. 0x0003 would match too).
                byte bFlags = LibPff.LIBPFF_ENTRY_VALUE_FLAG_MATCH_ANY_VALUE_TYPE;
                if (p_uiEntryType < 0x8000)
                {
                    bFlags |= LibPff.LIBPFF_ENTRY_VALUE_FLAG_IGNORE_NAME_TO_ID_MAP;
                }
                int iResult = LibPff.libpff_record_set_get_entry_by_type(ptrRecordSet, p_uiEntryType, 0, ref ptrEntry,
                    bFlags, ref ptrError);
                if (iResult != 1)
                {
                    LogError(CLASS_NAME, p_strMethod, ref ptrError);
                    return false;
                }
                uint uiValueType;
                if (LibPff.libpff_record_entry_get_value_type(ptrEntry, out uiValueType, ref ptrError) != 1)
                {
                    LogError(CLASS_NAME, p_strMethod, ref ptrError);
                    return false;
                }
                p_delRead(ptrEntry, uiValueType);
                return true;
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, p_strMethod, ex);
                return false;
            }
            finally
            {
                if (ptrEntry != IntPtr.Zero)
                {
                    LibPff.libpff_record_entry_free(ref ptrEntry, ref ptrError);
                }
                if (ptrRecordSet != IntPtr.Zero)
                {
                    LibPff.libpff_record_set_free(ref ptrRecordSet, ref ptrError);
                }
                LogError(CLASS_NAME, p_strMethod, ref ptrError);
            }
        }

        /// <summary>
        /// A string property (PT_UNICODE or PT_STRING8, the latter converted by libpff with the
        /// file's ASCII codepage), or null.
        /// </summary>
        public static string GetString(IntPtr p_ptrItem, uint p_uiEntryType, int p_iRecordSet = 0)
        {
            string strValue = null;
            WithEntry(p_ptrItem, p_uiEntryType, p_iRecordSet, "GetString", (ptrEntry, uiValueType) =>
            {
                if (uiValueType != MapiTags.PT_UNICODE && uiValueType != MapiTags.PT_STRING8)
                {
                    return;
                }
                strValue = ReadUtf8String(
                    (out UIntPtr s, ref IntPtr e) => LibPff.libpff_record_entry_get_data_as_utf8_string_size(ptrEntry, out s, ref e),
                    (byte[] b, UIntPtr s, ref IntPtr e) => LibPff.libpff_record_entry_get_data_as_utf8_string(ptrEntry, b, s, ref e),
                    "GetString");
            });
            return strValue;
        }

        /// <summary>
        /// An integer property (PT_SHORT, PT_LONG, PT_BOOLEAN or PT_I8), or null.
        /// </summary>
        public static long? GetInt64(IntPtr p_ptrItem, uint p_uiEntryType, int p_iRecordSet = 0)
        {
            long? lValue = null;
            WithEntry(p_ptrItem, p_uiEntryType, p_iRecordSet, "GetInt64", (ptrEntry, uiValueType) =>
            {
                lValue = ReadInteger(ptrEntry, uiValueType, "GetInt64");
            });
            return lValue;
        }

        /// <summary>
        /// The value of an integer entry (PT_SHORT, PT_LONG, PT_BOOLEAN or PT_I8), or null.
        /// </summary>
        private static long? ReadInteger(IntPtr p_ptrEntry, uint p_uiValueType, string p_strMethod)
        {
            long? lValue = null;
            IntPtr ptrError = IntPtr.Zero;
            int iResult = 0;
            switch (p_uiValueType)
            {
                case MapiTags.PT_SHORT:
                    ushort usValue;
                    iResult = LibPff.libpff_record_entry_get_data_as_16bit_integer(p_ptrEntry, out usValue, ref ptrError);
                    if (iResult == 1) lValue = (short)usValue;
                    break;
                case MapiTags.PT_LONG:
                    uint uiValue;
                    iResult = LibPff.libpff_record_entry_get_data_as_32bit_integer(p_ptrEntry, out uiValue, ref ptrError);
                    if (iResult == 1) lValue = (int)uiValue;
                    break;
                case MapiTags.PT_BOOLEAN:
                    byte bValue;
                    iResult = LibPff.libpff_record_entry_get_data_as_boolean(p_ptrEntry, out bValue, ref ptrError);
                    if (iResult == 1) lValue = bValue;
                    break;
                case MapiTags.PT_I8:
                    ulong ulValue;
                    iResult = LibPff.libpff_record_entry_get_data_as_64bit_integer(p_ptrEntry, out ulValue, ref ptrError);
                    if (iResult == 1) lValue = (long)ulValue;
                    break;
            }
            LogError(CLASS_NAME, p_strMethod, ref ptrError);
            return lValue;
        }

        /// <summary>
        /// An integer property as int (PT_LONG ...), or null.
        /// </summary>
        public static int? GetInt32(IntPtr p_ptrItem, uint p_uiEntryType, int p_iRecordSet = 0)
        {
            long? lValue = GetInt64(p_ptrItem, p_uiEntryType, p_iRecordSet);
            return lValue.HasValue ? (int?)unchecked((int)lValue.Value) : null;
        }

        /// <summary>
        /// A boolean property (PT_BOOLEAN, or a non-zero integer), or null.
        /// </summary>
        public static bool? GetBool(IntPtr p_ptrItem, uint p_uiEntryType, int p_iRecordSet = 0)
        {
            long? lValue = GetInt64(p_ptrItem, p_uiEntryType, p_iRecordSet);
            return lValue.HasValue ? (bool?)(lValue.Value != 0) : null;
        }

        /// <summary>
        /// A floating point property (PT_DOUBLE, PT_FLOAT), or an integer one as double, or null.
        /// </summary>
        public static double? GetDouble(IntPtr p_ptrItem, uint p_uiEntryType, int p_iRecordSet = 0)
        {
            double? dValue = null;
            WithEntry(p_ptrItem, p_uiEntryType, p_iRecordSet, "GetDouble", (ptrEntry, uiValueType) =>
            {
                if (uiValueType != MapiTags.PT_DOUBLE && uiValueType != MapiTags.PT_FLOAT)
                {
                    long? lValue = ReadInteger(ptrEntry, uiValueType, "GetDouble");
                    dValue = lValue.HasValue ? (double?)lValue.Value : null;
                    return;
                }
                double dRead;
                IntPtr ptrError = IntPtr.Zero;
                if (LibPff.libpff_record_entry_get_data_as_floating_point(ptrEntry, out dRead, ref ptrError) == 1)
                {
                    dValue = dRead;
                }
                LogError(CLASS_NAME, "GetDouble", ref ptrError);
            });
            return dValue;
        }

        /// <summary>
        /// A PT_SYSTIME property as a UTC DateTime, or null (also for FILETIME 0 and the
        /// "no date" values Outlook writes, year 4500 and later).
        /// </summary>
        public static DateTime? GetDateTime(IntPtr p_ptrItem, uint p_uiEntryType, int p_iRecordSet = 0)
        {
            DateTime? dtValue = null;
            WithEntry(p_ptrItem, p_uiEntryType, p_iRecordSet, "GetDateTime", (ptrEntry, uiValueType) =>
            {
                if (uiValueType != MapiTags.PT_SYSTIME)
                {
                    return;
                }
                ulong ulFiletime;
                IntPtr ptrError = IntPtr.Zero;
                if (LibPff.libpff_record_entry_get_data_as_filetime(ptrEntry, out ulFiletime, ref ptrError) == 1)
                {
                    dtValue = FiletimeToDateTime(ulFiletime);
                }
                LogError(CLASS_NAME, "GetDateTime", ref ptrError);
            });
            return dtValue;
        }

        /// <summary>
        /// The values of a PT_MV_BINARY property (e.g. the members of a distribution list), or null.
        /// </summary>
        public static List<byte[]> GetBinaryValues(IntPtr p_ptrItem, uint p_uiEntryType, int p_iRecordSet = 0)
        {
            List<byte[]> lstValues = null;
            WithEntry(p_ptrItem, p_uiEntryType, p_iRecordSet, "GetBinaryValues", (ptrEntry, uiValueType) =>
            {
                if (uiValueType != MapiTags.PT_MV_BINARY)
                {
                    return;
                }
                lstValues = ReadMultiValue(ptrEntry, (ptrMultiValue, iIndex) => ReadSizedBuffer(
                    (out UIntPtr s, ref IntPtr e) => LibPff.libpff_multi_value_get_value_binary_data_size(ptrMultiValue, iIndex, out s, ref e),
                    (byte[] b, UIntPtr s, ref IntPtr e) => LibPff.libpff_multi_value_get_value_binary_data(ptrMultiValue, iIndex, b, s, ref e),
                    "GetBinaryValues"));
            });
            return lstValues;
        }

        private static List<T> ReadMultiValue<T>(IntPtr p_ptrEntry, Func<IntPtr, int, T> p_delValue) where T : class
        {
            IntPtr ptrMultiValue = IntPtr.Zero;
            IntPtr ptrError = IntPtr.Zero;
            List<T> lstValues = new List<T>();
            if (LibPff.libpff_record_entry_get_multi_value(p_ptrEntry, ref ptrMultiValue, ref ptrError) != 1)
            {
                LogError(CLASS_NAME, "ReadMultiValue", ref ptrError);
                return null;
            }
            try
            {
                int iCount;
                if (LibPff.libpff_multi_value_get_number_of_values(ptrMultiValue, out iCount, ref ptrError) != 1)
                {
                    LogError(CLASS_NAME, "ReadMultiValue", ref ptrError);
                    return null;
                }
                for (int iIndex = 0; iIndex < iCount; iIndex++)
                {
                    T objValue = p_delValue(ptrMultiValue, iIndex);
                    if (objValue != null)
                    {
                        lstValues.Add(objValue);
                    }
                }
            }
            finally
            {
                LibPff.libpff_multi_value_free(ref ptrMultiValue, ref ptrError);
                LogError(CLASS_NAME, "ReadMultiValue", ref ptrError);
            }
            return lstValues;
        }

        /// <summary>
        /// A FILETIME as UTC DateTime; null for 0 and for Outlook's "no date" (year 4500 and later).
        /// </summary>
        public static DateTime? FiletimeToDateTime(ulong p_ulFiletime)
        {
            // Outlook writes 4501-01-01 (0x0CB34557A3DD4000) or 4500-08-31 for "None"; values past
            // 9999-12-31 (0x24C85A5ED1C03FFF) do not fit a DateTime.
            if (p_ulFiletime == 0 || p_ulFiletime > 0x24C85A5ED1C03FFFUL)
            {
                return null;
            }
            DateTime dtValue = DateTime.FromFileTimeUtc((long)p_ulFiletime);
            return dtValue.Year >= 4500 ? (DateTime?)null : dtValue;
        }

        #endregion

        #region Messages

        /// <summary>
        /// A string property of a message through libpff_message_get_entry_value_utf8_string,
        /// which converts 8-bit strings with the message's own codepage; or null.
        /// </summary>
        public static string GetMessageString(IntPtr p_ptrMessage, uint p_uiEntryType)
        {
            return ReadUtf8String(
                (out UIntPtr s, ref IntPtr e) => LibPff.libpff_message_get_entry_value_utf8_string_size(p_ptrMessage, p_uiEntryType, out s, ref e),
                (byte[] b, UIntPtr s, ref IntPtr e) => LibPff.libpff_message_get_entry_value_utf8_string(p_ptrMessage, p_uiEntryType, b, s, ref e),
                "GetMessageString");
        }

        /// <summary>
        /// The subject without the prefix marker a PST can store in front of it (character 0x01
        /// and a length character); or null.
        /// </summary>
        public static string GetSubject(IntPtr p_ptrMessage)
        {
            string strSubject = GetMessageString(p_ptrMessage, MapiTags.PR_SUBJECT);
            if (strSubject != null && strSubject.Length >= 2 && strSubject[0] == '\u0001')
            {
                strSubject = strSubject.Substring(2);
            }
            return strSubject;
        }

        /// <summary>
        /// The plain text body (PR_BODY) as libpff gives it, UTF-8; or null.
        /// </summary>
        public static string GetPlainTextBody(IntPtr p_ptrMessage)
        {
            return ReadUtf8String(
                (out UIntPtr s, ref IntPtr e) => LibPff.libpff_message_get_plain_text_body_size(p_ptrMessage, out s, ref e),
                (byte[] b, UIntPtr s, ref IntPtr e) => LibPff.libpff_message_get_plain_text_body(p_ptrMessage, b, s, ref e),
                "GetPlainTextBody");
        }

        /// <summary>
        /// The bytes of the HTML body (PR_HTML) without libpff's ending 0 bytes, in the message's
        /// PR_INTERNET_CPID codepage; or null.
        /// </summary>
        public static byte[] GetHtmlBodyBytes(IntPtr p_ptrMessage)
        {
            byte[] arrHtml = ReadSizedBuffer(
                (out UIntPtr s, ref IntPtr e) => LibPff.libpff_message_get_html_body_size(p_ptrMessage, out s, ref e),
                (byte[] b, UIntPtr s, ref IntPtr e) => LibPff.libpff_message_get_html_body(p_ptrMessage, b, s, ref e),
                "GetHtmlBodyBytes");
            if (arrHtml == null)
            {
                return null;
            }
            int iLength = arrHtml.Length;
            while (iLength > 0 && arrHtml[iLength - 1] == 0)
            {
                iLength--;
            }
            if (iLength < arrHtml.Length)
            {
                Array.Resize(ref arrHtml, iLength);
            }
            return arrHtml;
        }

        /// <summary>
        /// HTML body bytes decoded with the message's PR_INTERNET_CPID (UTF-8 when it has none or
        /// the codepage is unknown); null for null.
        /// </summary>
        public static string DecodeHtmlBody(byte[] p_arrHtml, int p_iCodepage)
        {
            if (p_arrHtml == null)
            {
                return null;
            }
            Encoding objEncoding = Encoding.UTF8;
            if (p_iCodepage > 0)
            {
                try
                {
                    objEncoding = Encoding.GetEncoding(p_iCodepage);
                }
                catch (Exception)
                {
                    objEncoding = Encoding.UTF8;
                }
            }
            return objEncoding.GetString(p_arrHtml);
        }

        /// <summary>
        /// The RTF body, decompressed by libpff from PR_RTF_COMPRESSED, as its bytes; or null.
        /// </summary>
        public static byte[] GetRtfBodyBytes(IntPtr p_ptrMessage)
        {
            return ReadSizedBuffer(
                (out UIntPtr s, ref IntPtr e) => LibPff.libpff_message_get_rtf_body_size(p_ptrMessage, out s, ref e),
                (byte[] b, UIntPtr s, ref IntPtr e) => LibPff.libpff_message_get_rtf_body(p_ptrMessage, b, s, ref e),
                "GetRtfBodyBytes");
        }

        /// <summary>
        /// The RTF body as text (RTF is 7-bit; bytes above 127 are read as Latin-1); or null.
        /// </summary>
        public static string GetRtfBody(IntPtr p_ptrMessage)
        {
            byte[] arrRtf = GetRtfBodyBytes(p_ptrMessage);
            if (arrRtf == null)
            {
                return null;
            }
            int iLength = arrRtf.Length;
            while (iLength > 0 && arrRtf[iLength - 1] == 0)
            {
                iLength--;
            }
            return Encoding.GetEncoding(28591).GetString(arrRtf, 0, iLength);
        }

        /// <summary>
        /// The recipients of a message (empty when it has none).
        /// </summary>
        public static List<PffRecipient> GetRecipients(IntPtr p_ptrMessage)
        {
            List<PffRecipient> lstRecipients = new List<PffRecipient>();
            IntPtr ptrRecipients = IntPtr.Zero;
            IntPtr ptrError = IntPtr.Zero;
            try
            {
                int iResult = LibPff.libpff_message_get_recipients(p_ptrMessage, ref ptrRecipients, ref ptrError);
                if (iResult != 1)
                {
                    LogError(CLASS_NAME, "GetRecipients", ref ptrError);
                    return lstRecipients;
                }
                int iCount = GetRecordSetCount(ptrRecipients);
                for (int iIndex = 0; iIndex < iCount; iIndex++)
                {
                    PffRecipient objRecipient = new PffRecipient();
                    objRecipient.RecipientType = GetInt32(ptrRecipients, MapiTags.PR_RECIPIENT_TYPE, iIndex) ?? 0;
                    objRecipient.DisplayName = GetString(ptrRecipients, MapiTags.PR_DISPLAY_NAME, iIndex)
                        ?? GetString(ptrRecipients, MapiTags.PR_RECIPIENT_DISPLAY_NAME, iIndex);
                    objRecipient.EmailAddress = GetString(ptrRecipients, MapiTags.PR_EMAIL_ADDRESS, iIndex);
                    objRecipient.SmtpAddress = GetString(ptrRecipients, MapiTags.PR_SMTP_ADDRESS, iIndex);
                    lstRecipients.Add(objRecipient);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "GetRecipients", ex);
            }
            finally
            {
                Free(ref ptrRecipients);
            }
            return lstRecipients;
        }

        #endregion

        #region Attachments

        public static int GetAttachmentCount(IntPtr p_ptrMessage)
        {
            int iCount;
            IntPtr ptrError = IntPtr.Zero;
            if (LibPff.libpff_message_get_number_of_attachments(p_ptrMessage, out iCount, ref ptrError) != 1)
            {
                LogError(CLASS_NAME, "GetAttachmentCount", ref ptrError);
                return 0;
            }
            return iCount;
        }

        /// <summary>The attachment at this index or IntPtr.Zero; the caller frees it.</summary>
        public static IntPtr GetAttachment(IntPtr p_ptrMessage, int p_iIndex)
        {
            IntPtr ptrAttachment = IntPtr.Zero;
            IntPtr ptrError = IntPtr.Zero;
            if (LibPff.libpff_message_get_attachment(p_ptrMessage, p_iIndex, ref ptrAttachment, ref ptrError) != 1)
            {
                LogError(CLASS_NAME, "GetAttachment", ref ptrError);
                return IntPtr.Zero;
            }
            return ptrAttachment;
        }

        public static PffAttachmentType GetAttachmentType(IntPtr p_ptrAttachment)
        {
            int iType;
            IntPtr ptrError = IntPtr.Zero;
            if (LibPff.libpff_attachment_get_type(p_ptrAttachment, out iType, ref ptrError) != 1)
            {
                LogError(CLASS_NAME, "GetAttachmentType", ref ptrError);
                return PffAttachmentType.Undefined;
            }
            return (PffAttachmentType)iType;
        }

        /// <summary>The size of a data attachment's bytes, -1 when it has none.</summary>
        public static long GetAttachmentDataSize(IntPtr p_ptrAttachment)
        {
            ulong ulSize;
            IntPtr ptrError = IntPtr.Zero;
            if (LibPff.libpff_attachment_get_data_size(p_ptrAttachment, out ulSize, ref ptrError) != 1)
            {
                LogError(CLASS_NAME, "GetAttachmentDataSize", ref ptrError);
                return -1;
            }
            return (long)ulSize;
        }

        /// <summary>
        /// All bytes of a data attachment; null when it has none (an item or reference attachment)
        /// or libpff cannot read them.
        /// </summary>
        public static byte[] ReadAttachmentData(IntPtr p_ptrAttachment)
        {
            IntPtr ptrError = IntPtr.Zero;
            try
            {
                long lSize = GetAttachmentDataSize(p_ptrAttachment);
                if (lSize < 0)
                {
                    return null;
                }
                if (LibPff.libpff_attachment_data_seek_offset(p_ptrAttachment, 0, LibPff.SEEK_SET, ref ptrError) < 0)
                {
                    LogError(CLASS_NAME, "ReadAttachmentData", ref ptrError);
                    return null;
                }
                byte[] arrData = new byte[lSize];
                byte[] arrChunk = new byte[READ_CHUNK_SIZE];
                long lOffset = 0;
                while (lOffset < lSize)
                {
                    int iWanted = (int)Math.Min(READ_CHUNK_SIZE, lSize - lOffset);
                    long lRead = (long)LibPff.libpff_attachment_data_read_buffer(p_ptrAttachment, arrChunk, (UIntPtr)iWanted, ref ptrError);
                    if (lRead < 0)
                    {
                        LogError(CLASS_NAME, "ReadAttachmentData", ref ptrError);
                        return null;
                    }
                    if (lRead == 0)
                    {
                        break;
                    }
                    Buffer.BlockCopy(arrChunk, 0, arrData, (int)lOffset, (int)lRead);
                    lOffset += lRead;
                }
                if (lOffset < lSize)
                {
                    Array.Resize(ref arrData, (int)lOffset);
                }
                return arrData;
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "ReadAttachmentData", ex);
                return null;
            }
        }

        /// <summary>
        /// The embedded message of an item attachment or IntPtr.Zero; the caller frees it. It is
        /// a message like those of a folder (same helpers).
        /// </summary>
        public static IntPtr GetAttachedItem(IntPtr p_ptrAttachment)
        {
            IntPtr ptrItem = IntPtr.Zero;
            IntPtr ptrError = IntPtr.Zero;
            if (LibPff.libpff_attachment_get_item(p_ptrAttachment, ref ptrItem, ref ptrError) != 1)
            {
                LogError(CLASS_NAME, "GetAttachedItem", ref ptrError);
                return IntPtr.Zero;
            }
            return ptrItem;
        }

        #endregion
    }

    #endregion
}
