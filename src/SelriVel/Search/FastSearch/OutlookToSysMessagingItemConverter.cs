/*
 * Converts Outlook interop items (mail, delivery reports, contacts, appointments, tasks, notes and
 * journal entries) into the program's own messaging item objects by copying their properties one
 * by one. GetSysMessagingGenericItemFromOutlookItem dispatches on the item's runtime COM type. For
 * every type except mail it first stamps the matching folder type onto the caller's FolderID, then
 * hands off to a per-type converter. Each converter fills the fields, builds a typed item ID from
 * the FolderID's reader, mailbox and folder IDs plus the Outlook EntryID, and sets the IPM class.
 * Recipients come from a shared helper, and a folder's type comes from a mapping of its default
 * OlItemType. Attachment bytes are obtained by saving to a file under the configured destination
 * path, reading it back and deleting it, and most failures end as a null or partly filled result
 * rather than an exception.
 */
using System;
using System.Collections;
using System.IO;
using TORTEZA.MailExaminerCommon;
using TORTEZA.MessagingHelper;
using TORTEZA.SysMessagingItems;
using System.Runtime.CompilerServices;

namespace SelriVel.Search.FastSearch
{
	public partial class OutlookToSysMessagingItemConverter
	{
		/// <summary>
		/// The constructor sets no state. The converters work from their parameters, and the
		/// attachment and .eml path helpers read the static
		/// Common.m_objFastSearchInputParams.m_strAppDestinationPath, which must be set before
		/// either of them runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public OutlookToSysMessagingItemConverter()
		{
		}

		/// <summary>
		/// Copies one Outlook attachment into a new Attachment whose AsArray holds the content
		/// bytes. The content is taken through SaveAsFile: the bytes are written to a file in the
		/// destination folder, read back whole, and the file is deleted. Any failure, including a
		/// missing destination setting or a failed save, makes the method return null instead of a
		/// half-filled Attachment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Attachment GetSysAttachmentFromOutlookAttachmentObject(Microsoft.Office.Interop.Outlook.Attachment f_objAttachment)
		{
			Attachment objOutAttachment = null;
			string tmpFileName = null;
			try
			{
				objOutAttachment = new Attachment();
				// The folder is created on demand so SaveAsFile has somewhere to write.
				// CreateDirectory also builds any missing parent folders along the path.
				if (!Directory.Exists(Common.m_objFastSearchInputParams.m_strAppDestinationPath))
					Directory.CreateDirectory(Common.m_objFastSearchInputParams.m_strAppDestinationPath);

				// Path.GetFileName drops any directory part of the name Outlook reports, so the
				// file is written directly inside the destination folder. For example, a FileName
				// of "sub\\report.pdf" becomes "report.pdf". A name with characters Path rejects
				// throws here, and the catch returns null.
				string strTmpName = Path.GetFileName(f_objAttachment.FileName);
				// A name that is empty or made only of dots and spaces, such as ".." or " . ",
				// would not name a file inside the folder, so a fresh GUID string is used instead.
				// The Attachment's own FileName, set below, still keeps the original name.
				if (string.IsNullOrEmpty(strTmpName) || strTmpName.Trim('.', ' ').Length == 0)
					strTmpName = Guid.NewGuid().ToString();

				// The path is joined with a literal backslash rather than Path.Combine, so it is
				// built as a Windows-style path under the destination folder.
				tmpFileName = Common.m_objFastSearchInputParams.m_strAppDestinationPath + "\\"
					+ strTmpName;

				// The metadata comes from the Outlook object, not from the saved file. FileName
				// keeps the unsanitised name, and Extension is derived from it, so "data.tar.gz"
				// gives ".gz" and a name with no dot gives an empty extension.
				objOutAttachment.FileName = f_objAttachment.FileName;
				objOutAttachment.FileSize = f_objAttachment.Size;
				objOutAttachment.Extension = Path.GetExtension(f_objAttachment.FileName.ToString());
				// tmpFileName is assigned before this save. If SaveAsFile, the read or the delete
				// throws, the catch block can still try to remove whatever file was written.
				f_objAttachment.SaveAsFile(tmpFileName);
				// File.ReadAllBytes loads the whole attachment into memory, and that array is what
				// callers receive as AsArray. The file on disk exists only between the save, this
				// read and the delete that follows.
				objOutAttachment.AsArray = File.ReadAllBytes(tmpFileName);
				File.Delete(tmpFileName);
			}
			catch (Exception)
			{
				// Discarding the partly built Attachment means callers see either a complete
				// object with bytes or null, never one with metadata but no content.
				objOutAttachment = null;
				try
				{
					// The cleanup delete runs in its own try because the file may never have been
					// created or may still be locked. A failed delete is ignored, and null is
					// still returned.
					if (tmpFileName != null)
						File.Delete(tmpFileName);
				}
				catch (Exception)
				{
				}
			}
			return objOutAttachment;
		}

		/// <summary>
		/// Builds a FolderID for the Outlook folder that contains the given item. It pairs the
		/// caller's reader ID with the folder's StoreID and EntryID and a FolderType chosen from
		/// the item's COM type. Mail, contact, appointment, task, note and journal items are
		/// recognised. Any other object, a report item included, leaves the result null, and any
		/// COM or cast failure is swallowed with the same null result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FolderID GetFolderIDFromOutlookItem(object p_objOutlookItem, string p_strReaderID)
		{
			Microsoft.Office.Interop.Outlook.MAPIFolder objFolder = null;
			FolderID objSysFolderID = null;

			try
			{
				if (p_objOutlookItem is Microsoft.Office.Interop.Outlook.MailItem)
				{
					// Parent is read through the item's underscore interface and cast to
					// MAPIFolder. Each branch repeats this pattern for its own item type, and a
					// parent that is not a MAPIFolder throws into the catch.
					objFolder = (Microsoft.Office.Interop.Outlook.MAPIFolder)(((Microsoft.Office.Interop.Outlook._MailItem)(Microsoft.Office.Interop.Outlook.MailItem)p_objOutlookItem).Parent);
					// The FolderType here reflects what the item is, not the folder's
					// DefaultItemType. A mail item stored in a contacts folder still yields
					// EmailType, whereas the converters' GetFolderType would give ContactType for
					// that folder.
					objSysFolderID = new FolderID(p_strReaderID, objFolder.StoreID, objFolder.EntryID, FolderType.EmailType);
				}
				else if (p_objOutlookItem is Microsoft.Office.Interop.Outlook.ContactItem)
				{
					objFolder = (Microsoft.Office.Interop.Outlook.MAPIFolder)(((Microsoft.Office.Interop.Outlook._ContactItem)(Microsoft.Office.Interop.Outlook.ContactItem)p_objOutlookItem).Parent);
					objSysFolderID = new FolderID(p_strReaderID, objFolder.StoreID, objFolder.EntryID, FolderType.ContactType);
				}
				else if (p_objOutlookItem is Microsoft.Office.Interop.Outlook.AppointmentItem)
				{
					objFolder = (Microsoft.Office.Interop.Outlook.MAPIFolder)(((Microsoft.Office.Interop.Outlook._AppointmentItem)(Microsoft.Office.Interop.Outlook.AppointmentItem)p_objOutlookItem).Parent);
					objSysFolderID = new FolderID(p_strReaderID, objFolder.StoreID, objFolder.EntryID, FolderType.AppointmentType);
				}
				else if (p_objOutlookItem is Microsoft.Office.Interop.Outlook.TaskItem)
				{
					objFolder = (Microsoft.Office.Interop.Outlook.MAPIFolder)(((Microsoft.Office.Interop.Outlook._TaskItem)(Microsoft.Office.Interop.Outlook.TaskItem)p_objOutlookItem).Parent);
					objSysFolderID = new FolderID(p_strReaderID, objFolder.StoreID, objFolder.EntryID, FolderType.TaskType);
				}
				else if (p_objOutlookItem is Microsoft.Office.Interop.Outlook.NoteItem)
				{
					objFolder = (Microsoft.Office.Interop.Outlook.MAPIFolder)(((Microsoft.Office.Interop.Outlook._NoteItem)(Microsoft.Office.Interop.Outlook.NoteItem)p_objOutlookItem).Parent);
					// Note items are tagged StickyType, the same value GetFolderType returns for a
					// folder whose default item type is olNoteItem.
					objSysFolderID = new FolderID(p_strReaderID, objFolder.StoreID, objFolder.EntryID, FolderType.StickyType);
				}
				else if (p_objOutlookItem is Microsoft.Office.Interop.Outlook.JournalItem)
				{
					objFolder = (Microsoft.Office.Interop.Outlook.MAPIFolder)(((Microsoft.Office.Interop.Outlook._JournalItem)(Microsoft.Office.Interop.Outlook.JournalItem)p_objOutlookItem).Parent);
					objSysFolderID = new FolderID(p_strReaderID, objFolder.StoreID, objFolder.EntryID, FolderType.JournalType);
				}
			}
			catch (Exception e)
			{
			}
			// The result is null for unrecognised item types or when reading the parent folder
			// failed, so callers must test for null before using the ID.
			return objSysFolderID;
		}

		/// <summary>
		/// Converts one Outlook item by picking the converter that matches its runtime COM type,
		/// returning the result as a GenericMessageItem. It returns null if the object is none of
		/// the seven handled types or if a converter throws. The FolderID is written to, not
		/// copied: for every type except mail, its m_FolderType is overwritten before conversion,
		/// so the caller's object is changed by this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GenericMessageItem GetSysMessagingGenericItemFromOutlookItem(GetParams p_objGetPrams, object p_objOutlookItem, FolderID p_strFolderID)
		{
			GenericMessageItem m_objSysMessagingItem = null;
			try
			{
				if (p_objOutlookItem is Microsoft.Office.Interop.Outlook.MailItem)
				{
					// Mail items keep whatever m_FolderType the caller's FolderID already has. The
					// mail converter instead sets a folder type on its own MailID from the parent
					// folder's DefaultItemType.
					m_objSysMessagingItem = GetSysMailItemFromOutlookMail(p_objGetPrams, (Microsoft.Office.Interop.Outlook.MailItem)p_objOutlookItem, p_strFolderID);
				}
				else if (p_objOutlookItem is Microsoft.Office.Interop.Outlook.ContactItem)
				{
					// The folder type is written onto the shared FolderID before the converter
					// runs, so the converter and any other holder of the same FolderID see
					// ContactType. A null FolderID throws on this assignment, and the outer catch
					// turns that into a null result.
					p_strFolderID.m_FolderType = (int)FolderType.ContactType;
					m_objSysMessagingItem = GetSysContactItemFromOutlookContact(p_objGetPrams, (Microsoft.Office.Interop.Outlook.ContactItem)p_objOutlookItem, p_strFolderID);
				}
				else if (p_objOutlookItem is Microsoft.Office.Interop.Outlook.AppointmentItem)
				{
					p_strFolderID.m_FolderType = (int)FolderType.AppointmentType;
					m_objSysMessagingItem = GetSysCalenderItemFromOutlookCalender(p_objGetPrams, (Microsoft.Office.Interop.Outlook.AppointmentItem)p_objOutlookItem, p_strFolderID);
				}
				else if (p_objOutlookItem is Microsoft.Office.Interop.Outlook.TaskItem)
				{
					p_strFolderID.m_FolderType = (int)FolderType.TaskType;
					m_objSysMessagingItem = GetSysTaskItemFromOutlookTask(p_objGetPrams, (Microsoft.Office.Interop.Outlook.TaskItem)p_objOutlookItem, p_strFolderID);
				}
				else if (p_objOutlookItem is Microsoft.Office.Interop.Outlook.NoteItem)
				{
					p_strFolderID.m_FolderType = (int)FolderType.StickyType;
					m_objSysMessagingItem = GetSysNoteItemFromOutlookNote(p_objGetPrams, (Microsoft.Office.Interop.Outlook.NoteItem)p_objOutlookItem, p_strFolderID);
				}
				else if (p_objOutlookItem is Microsoft.Office.Interop.Outlook.JournalItem)
				{
					p_strFolderID.m_FolderType = (int)FolderType.JournalType;
					m_objSysMessagingItem = GetSysJournalItemFromOutlookNote(p_objGetPrams, (Microsoft.Office.Interop.Outlook.JournalItem)p_objOutlookItem, p_strFolderID);
				}
				else if (p_objOutlookItem is Microsoft.Office.Interop.Outlook.ReportItem)
				{
					// Report items are converted into Mail objects and tagged EmailType, so the
					// result has the same class and IPM class as an ordinary mail item.
					p_strFolderID.m_FolderType = (int)FolderType.EmailType;
					m_objSysMessagingItem = GetSysReportItemFromOutlookReportItem(p_objGetPrams, (Microsoft.Office.Interop.Outlook.ReportItem)p_objOutlookItem, p_strFolderID);
				}
			}
			catch (Exception e)
			{
			}
			// Converter exceptions end here and yield null, including those the report converter
			// rethrows and a null FolderID on the mail path.
			return m_objSysMessagingItem;
		}

		/// <summary>
		/// Turns an Outlook ReportItem into a Mail. It copies the fields a report shares with mail
		/// plus recipients and attachments, then builds a MailID and an MD5 value. Unlike most
		/// converters here it rethrows any exception, and GetSysMessagingGenericItemFromOutlookItem
		/// then absorbs that into a null result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private GenericMessageItem GetSysReportItemFromOutlookReportItem(GetParams p_objGetPrams, Microsoft.Office.Interop.Outlook.ReportItem f_objOutlookReportItem, FolderID p_strFolderID)
		{
			Mail objSysReportItem = null;
			Attachment objSysAttachment = new Attachment();
			ArrayList objSysAttachmentCollection = new ArrayList();
			MailManipulator objMailManipulator = null;
			string strHeader = null;
			try
			{
				objSysReportItem = new Mail();
				((GenericMessageItem)objSysReportItem).Attachments = GetAttachmentFromOutlookItem(p_objGetPrams, f_objOutlookReportItem, p_strFolderID);
				objSysReportItem.BillingInformation = f_objOutlookReportItem.BillingInformation;
				objSysReportItem.Body = f_objOutlookReportItem.Body;
				objSysReportItem.Categories = f_objOutlookReportItem.Categories;
				objSysReportItem.Companies = f_objOutlookReportItem.Companies;
				objSysReportItem.ConversationIndex = f_objOutlookReportItem.ConversationIndex;
				objSysReportItem.ConversationTopic = f_objOutlookReportItem.ConversationTopic;
				objSysReportItem.CreationTime = f_objOutlookReportItem.CreationTime;
				// Convert.ToInt32 stores the Outlook enum's numeric value, so olImportanceHigh
				// becomes 2 and olImportanceNormal becomes 1. The same conversion is used for
				// Sensitivity and the other enum-typed fields throughout the file.
				objSysReportItem.Importance = Convert.ToInt32(f_objOutlookReportItem.Importance);
				((GenericMessageItem)objSysReportItem).IsDeleted = false;
				objSysReportItem.LastModificationTime = f_objOutlookReportItem.LastModificationTime;
				objSysReportItem.MessageClass = f_objOutlookReportItem.MessageClass;
				objSysReportItem.Mileage = f_objOutlookReportItem.Mileage;
				objSysReportItem.NoAging = f_objOutlookReportItem.NoAging;
				objSysReportItem.OutlookInternalVersion = f_objOutlookReportItem.OutlookInternalVersion;
				objSysReportItem.OutlookVersion = f_objOutlookReportItem.OutlookVersion;
				objSysReportItem.Parent = Convert.ToString(f_objOutlookReportItem.Parent);
				objSysReportItem.Recipients = AddRecipient(f_objOutlookReportItem);
				objSysReportItem.Sensitivity = Convert.ToInt32(f_objOutlookReportItem.Sensitivity);
				objSysReportItem.Size = f_objOutlookReportItem.Size;
				objSysReportItem.Subject = f_objOutlookReportItem.Subject;
				objSysReportItem.UnRead = f_objOutlookReportItem.UnRead;
				// RemoteEID, the last part of the MailID below, and EntryID all hold the same
				// Outlook EntryID string of the report.
				objSysReportItem.RemoteEID = ((Microsoft.Office.Interop.Outlook._ReportItem)f_objOutlookReportItem).EntryID.ToString();

				// The MailID combines the reader, mailbox and folder IDs held inside the FolderID
				// with the report's EntryID. Its own folder type is then set from the parent
				// folder's DefaultItemType through GetFolderType, so a report in a folder whose
				// default type is olMailItem gets EmailType.
				MailID objMailID1 = new MailID(p_strFolderID.m_objMailboxId.m_strReaderID, p_strFolderID.m_objMailboxId.m_strMailboxID, p_strFolderID.m_strFolderID, f_objOutlookReportItem.EntryID.ToString());
				((GenericItemID)objMailID1).m_objFolderID.m_FolderType = GetFolderType(((Microsoft.Office.Interop.Outlook.MAPIFolder)(((Microsoft.Office.Interop.Outlook._ReportItem)f_objOutlookReportItem).Parent)).DefaultItemType);
				objSysReportItem.m_objMailID = objMailID1;
				objSysReportItem.EntryID = f_objOutlookReportItem.EntryID.ToString();

				((GenericMessageItem)objSysReportItem).IPMClass = Convert.ToString(IPMClassType.EmailType);
				((GenericMessageItem)objSysReportItem).m_objIPMClassType = IPMClassType.EmailType;

				// The MD5 is computed last, after every field including m_objMailID and EntryID
				// has been filled. Whatever GetMD5Value reads from the item is therefore already
				// in place.
				objMailManipulator = new MailManipulator();
				objSysReportItem.MD5 = objMailManipulator.GetMD5Value(objSysReportItem);
			}
			catch (Exception e)
			{
				// Rethrowing, rather than returning a partial Mail, means a report either converts
				// fully or comes back from the dispatcher as null.
				throw e;
			}
			return objSysReportItem;
		}

		/// <summary>
		/// Copies an Outlook JournalItem into a JournalItem, including document flags, duration,
		/// end time, type, recipients and attachments, and gives it a JournalID built from the
		/// FolderID plus the EntryID. Exceptions are swallowed. Because the result object is
		/// created first, a failure partway through returns an item holding only the fields set
		/// before the failing line.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private GenericMessageItem GetSysJournalItemFromOutlookNote(GetParams p_objGetPrams, Microsoft.Office.Interop.Outlook.JournalItem p_objOutlookJournalItem, FolderID p_strFolderID)
		{
			JournalItem objSysJournalItem = null;
			Attachment objSysAttachment = new Attachment();
			ArrayList objSysAttachmentCollection = new ArrayList();
			try
			{
				objSysJournalItem = new JournalItem();
				((GenericMessageItem)objSysJournalItem).Attachments = GetAttachmentFromOutlookItem(p_objGetPrams, p_objOutlookJournalItem, p_strFolderID);
				objSysJournalItem.BillingInformation = p_objOutlookJournalItem.BillingInformation;
				objSysJournalItem.Body = p_objOutlookJournalItem.Body;
				objSysJournalItem.Categories = p_objOutlookJournalItem.Categories;
				objSysJournalItem.Companies = p_objOutlookJournalItem.Companies;
				objSysJournalItem.ContactNames = p_objOutlookJournalItem.ContactNames;
				objSysJournalItem.ConversationIndex = p_objOutlookJournalItem.ConversationIndex;
				objSysJournalItem.ConversationTopic = p_objOutlookJournalItem.ConversationTopic;
				objSysJournalItem.CreationTime = p_objOutlookJournalItem.CreationTime;
				objSysJournalItem.DocPosted = p_objOutlookJournalItem.DocPosted;
				objSysJournalItem.DocPrinted = p_objOutlookJournalItem.DocPrinted;
				objSysJournalItem.DocRouted = p_objOutlookJournalItem.DocRouted;
				objSysJournalItem.DocSaved = p_objOutlookJournalItem.DocSaved;
				objSysJournalItem.Duration = p_objOutlookJournalItem.Duration;
				objSysJournalItem.End = p_objOutlookJournalItem.End;
				objSysJournalItem.EntryID = p_objOutlookJournalItem.EntryID;
				objSysJournalItem.LastModificationTime = p_objOutlookJournalItem.LastModificationTime;
				objSysJournalItem.MessageClass = p_objOutlookJournalItem.MessageClass;
				objSysJournalItem.Mileage = p_objOutlookJournalItem.Mileage;
				objSysJournalItem.NoAging = p_objOutlookJournalItem.NoAging;
				objSysJournalItem.OutlookInternalVersion = p_objOutlookJournalItem.OutlookInternalVersion;
				objSysJournalItem.OutlookVersion = p_objOutlookJournalItem.OutlookVersion;
				((GenericMessageItem)objSysJournalItem).Recipients = AddRecipient(p_objOutlookJournalItem);
				objSysJournalItem.Sensitivity = Convert.ToInt32(p_objOutlookJournalItem.Sensitivity);
				objSysJournalItem.Size = p_objOutlookJournalItem.Size;
				objSysJournalItem.Subject = p_objOutlookJournalItem.Subject;
				objSysJournalItem.Type = p_objOutlookJournalItem.Type;
				objSysJournalItem.UnRead = p_objOutlookJournalItem.UnRead;
				// The JournalID uses the EntryID already copied onto the new item, so it must stay
				// after that assignment. Unlike the mail, report and contact converters, this
				// method sets no folder type on the ID.
				JournalID objSysJournalID = new JournalID(p_strFolderID.m_objMailboxId.m_strReaderID, p_strFolderID.m_objMailboxId.m_strMailboxID, p_strFolderID.m_strFolderID, objSysJournalItem.EntryID);
				objSysJournalItem.Journal_ID = objSysJournalID;

				((GenericMessageItem)objSysJournalItem).m_objIPMClassType = IPMClassType.JournalType;
				((GenericMessageItem)objSysJournalItem).IPMClass = Convert.ToString(IPMClassType.JournalType);
			}
			catch (Exception e)
			{
			}
			// Journal_ID and the IPM class fields are set last, so a null Journal_ID on a returned
			// item shows that copying stopped early.
			return objSysJournalItem;
		}

		/// <summary>
		/// Copies an Outlook NoteItem's text, categories, times and window geometry (Height, Left,
		/// Top, Width) into a NoteItem and attaches a NoteID. No attachments are read for notes,
		/// and BCC is set to an empty string rather than copied. A failure returns the partly
		/// filled item.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private GenericMessageItem GetSysNoteItemFromOutlookNote(GetParams p_objGetparams, Microsoft.Office.Interop.Outlook.NoteItem p_objOutlookNoteItem, FolderID p_strFolderID)
		{
			NoteItem objSysNoteItem = null;
			Attachment objSysAttachment = new Attachment();
			ArrayList objSysAttachmentCollection = new ArrayList();
			try
			{
				objSysNoteItem = new NoteItem();
				objSysNoteItem.BCC = "";
				objSysNoteItem.Body = p_objOutlookNoteItem.Body;
				objSysNoteItem.Categories = p_objOutlookNoteItem.Categories;
				objSysNoteItem.CreationTime = p_objOutlookNoteItem.CreationTime;
				objSysNoteItem.EntryID = p_objOutlookNoteItem.EntryID;
				objSysNoteItem.Height = p_objOutlookNoteItem.Height;
				objSysNoteItem.LastModificationTime = p_objOutlookNoteItem.LastModificationTime;
				objSysNoteItem.Left = p_objOutlookNoteItem.Left;
				objSysNoteItem.MessageClass = p_objOutlookNoteItem.MessageClass;
				objSysNoteItem.Size = p_objOutlookNoteItem.Size;
				objSysNoteItem.Subject = p_objOutlookNoteItem.Subject;
				objSysNoteItem.Top = p_objOutlookNoteItem.Top;
				objSysNoteItem.Width = p_objOutlookNoteItem.Width;
				((GenericMessageItem)objSysNoteItem).Recipients = AddRecipient(p_objOutlookNoteItem);
				// The NoteID is built after EntryID is copied, from the FolderID's reader, mailbox
				// and folder IDs. No folder type is written onto it in this method.
				NoteID objSysNoteID = new NoteID(p_strFolderID.m_objMailboxId.m_strReaderID, p_strFolderID.m_objMailboxId.m_strMailboxID, p_strFolderID.m_strFolderID, objSysNoteItem.EntryID);
				objSysNoteItem.Note_ID = objSysNoteID;

				((GenericMessageItem)objSysNoteItem).m_objIPMClassType = IPMClassType.EmailType;
				((GenericMessageItem)objSysNoteItem).IPMClass = Convert.ToString(IPMClassType.EmailType);
			}
			catch (Exception e)
			{
			}
			return objSysNoteItem;
		}

		/// <summary>
		/// Copies an Outlook TaskItem into a TaskItem: work and completion figures, delegation and
		/// ownership, reminders, dates, recipients and attachments. It then adds a TaskID built
		/// from the FolderID and EntryID. Enum-valued fields are stored as integers, and swallowed
		/// exceptions leave a partly filled task.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private GenericMessageItem GetSysTaskItemFromOutlookTask(GetParams p_objGetparams, Microsoft.Office.Interop.Outlook.TaskItem p_objOutlookTaskItem, FolderID p_strFolderID)
		{
			TaskItem objSysTaskItem = null;
			Attachment objSysAttachment = new Attachment();
			ArrayList objSysAttachmentCollection = new ArrayList();
			try
			{
				objSysTaskItem = new TaskItem();
				objSysTaskItem.ActualWork = p_objOutlookTaskItem.ActualWork;
				((GenericMessageItem)objSysTaskItem).Attachments = GetAttachmentFromOutlookItem(p_objGetparams, p_objOutlookTaskItem, p_strFolderID);
				objSysTaskItem.BillingInformation = p_objOutlookTaskItem.BillingInformation;
				objSysTaskItem.Body = p_objOutlookTaskItem.Body;
				objSysTaskItem.CardData = p_objOutlookTaskItem.CardData;
				objSysTaskItem.Categories = p_objOutlookTaskItem.Categories;
				objSysTaskItem.Companies = p_objOutlookTaskItem.Companies;
				objSysTaskItem.Complete = p_objOutlookTaskItem.Complete;
				objSysTaskItem.ContactNames = p_objOutlookTaskItem.ContactNames;
				objSysTaskItem.Contacts = p_objOutlookTaskItem.Contacts;
				objSysTaskItem.ConversationIndex = p_objOutlookTaskItem.ConversationIndex;
				objSysTaskItem.ConversationTopic = p_objOutlookTaskItem.ConversationTopic;
				objSysTaskItem.CreationTime = p_objOutlookTaskItem.CreationTime;
				objSysTaskItem.DateCompleted = p_objOutlookTaskItem.DateCompleted;
				objSysTaskItem.DelegationState = Convert.ToInt32(p_objOutlookTaskItem.DelegationState);
				objSysTaskItem.Delegator = p_objOutlookTaskItem.Delegator;
				// Convert.ToBoolean of the DownloadState enum is true for any non-zero value, so
				// olFullItem (1) gives true and olHeaderOnly (0) gives false.
				objSysTaskItem.DownloadPictures = Convert.ToBoolean(p_objOutlookTaskItem.DownloadState);
				objSysTaskItem.DueDate = p_objOutlookTaskItem.DueDate;
				objSysTaskItem.EntryID = p_objOutlookTaskItem.EntryID;
				objSysTaskItem.Importance = Convert.ToInt32(p_objOutlookTaskItem.Importance);
				objSysTaskItem.InternetCodepage = p_objOutlookTaskItem.InternetCodepage;
				objSysTaskItem.IsRecurring = p_objOutlookTaskItem.IsRecurring;
				objSysTaskItem.LastModificationTime = p_objOutlookTaskItem.LastModificationTime;
				objSysTaskItem.MessageClass = p_objOutlookTaskItem.MessageClass;
				objSysTaskItem.Mileage = p_objOutlookTaskItem.Mileage;
				objSysTaskItem.NoAging = p_objOutlookTaskItem.NoAging;
				objSysTaskItem.Ordinal = p_objOutlookTaskItem.Ordinal;
				objSysTaskItem.OutlookInternalVersion = p_objOutlookTaskItem.OutlookInternalVersion;
				objSysTaskItem.OutlookVersion = p_objOutlookTaskItem.OutlookVersion;
				objSysTaskItem.Owner = p_objOutlookTaskItem.Owner;
				objSysTaskItem.Ownership = Convert.ToInt32(p_objOutlookTaskItem.Ownership);
				objSysTaskItem.PercentComplete = p_objOutlookTaskItem.PercentComplete;
				((GenericMessageItem)objSysTaskItem).Recipients = AddRecipient(p_objOutlookTaskItem);
				objSysTaskItem.ReminderOverrideDefault = p_objOutlookTaskItem.ReminderOverrideDefault;
				objSysTaskItem.ReminderPlaySound = p_objOutlookTaskItem.ReminderPlaySound;
				objSysTaskItem.ReminderSet = p_objOutlookTaskItem.ReminderSet;
				objSysTaskItem.ReminderSoundFile = p_objOutlookTaskItem.ReminderSoundFile;
				objSysTaskItem.ReminderTime = p_objOutlookTaskItem.ReminderTime;
				objSysTaskItem.Role = p_objOutlookTaskItem.Role;
				objSysTaskItem.SchedulePlusPriority = p_objOutlookTaskItem.SchedulePlusPriority;
				objSysTaskItem.Sensitivity = Convert.ToInt32(p_objOutlookTaskItem.Sensitivity);
				objSysTaskItem.Size = p_objOutlookTaskItem.Size;
				objSysTaskItem.StartDate = p_objOutlookTaskItem.StartDate;
				// The Outlook status number is cast straight into the local Status enum, so both
				// enums must keep the same numbering. For example, olTaskComplete (2) becomes
				// (Status)2.
				objSysTaskItem.Status = (Status)(Convert.ToInt32(p_objOutlookTaskItem.Status));
				objSysTaskItem.StatusOnCompletionRecipients = p_objOutlookTaskItem.StatusOnCompletionRecipients;
				objSysTaskItem.StatusUpdateRecipients = p_objOutlookTaskItem.StatusUpdateRecipients;
				objSysTaskItem.Subject = p_objOutlookTaskItem.Subject;
				objSysTaskItem.TeamTask = p_objOutlookTaskItem.TeamTask;
				objSysTaskItem.TotalWork = p_objOutlookTaskItem.TotalWork;
				objSysTaskItem.UnRead = p_objOutlookTaskItem.UnRead;
				// The TaskID uses the EntryID copied to the item above, so it must follow that
				// assignment.
				TaskID objSysTaskID = new TaskID(p_strFolderID.m_objMailboxId.m_strReaderID, p_strFolderID.m_objMailboxId.m_strMailboxID, p_strFolderID.m_strFolderID, objSysTaskItem.EntryID);
				objSysTaskItem.Task_ID = objSysTaskID;

				((GenericMessageItem)objSysTaskItem).m_objIPMClassType = IPMClassType.TaskType;
				((GenericMessageItem)objSysTaskItem).IPMClass = Convert.ToString(IPMClassType.TaskType);
			}
			catch (Exception e)
			{
			}
			// Task_ID and the IPM class are set after every copied field, so a task returned with
			// a null Task_ID is one whose copy failed partway.
			return objSysTaskItem;
		}

		/// <summary>
		/// Copies an Outlook AppointmentItem into an AppointmentItem. This covers timing in local,
		/// start/end time zone and UTC forms, meeting and online-meeting settings, attendees,
		/// reminders, recipients and attachments, followed by an AppointmentID. Exceptions are
		/// swallowed and leave a partly filled item.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private GenericMessageItem GetSysCalenderItemFromOutlookCalender(
			GetParams p_objGetparams, Microsoft.Office.Interop.Outlook.AppointmentItem p_objAppointmentItem, FolderID p_strFolderID)
		{
			AppointmentItem objSysAppointmentItem = null;
			Attachment objSysAttachment = new Attachment();
			ArrayList objSysAttachmentCollection = new ArrayList();
			try
			{
				objSysAppointmentItem = new AppointmentItem();
				objSysAppointmentItem.AllDayEvent = p_objAppointmentItem.AllDayEvent;
				((GenericMessageItem)objSysAppointmentItem).Attachments = GetAttachmentFromOutlookItem(p_objGetparams, p_objAppointmentItem, p_strFolderID);
				objSysAppointmentItem.BillingInformation = p_objAppointmentItem.BillingInformation;
				objSysAppointmentItem.Body = p_objAppointmentItem.Body;
				objSysAppointmentItem.BusyStatus = Convert.ToInt32(p_objAppointmentItem.BusyStatus);
				objSysAppointmentItem.Categories = p_objAppointmentItem.Categories;
				objSysAppointmentItem.Companies = p_objAppointmentItem.Companies;
				objSysAppointmentItem.ConferenceServerAllowExternal = p_objAppointmentItem.ConferenceServerAllowExternal;
				objSysAppointmentItem.ConferenceServerPassword = p_objAppointmentItem.ConferenceServerPassword;
				objSysAppointmentItem.ConversationIndex = p_objAppointmentItem.ConversationIndex;
				objSysAppointmentItem.ConversationTopic = p_objAppointmentItem.ConversationTopic;
				objSysAppointmentItem.CreationTime = p_objAppointmentItem.CreationTime;
				objSysAppointmentItem.Duration = p_objAppointmentItem.Duration;
				objSysAppointmentItem.End = p_objAppointmentItem.End;
				objSysAppointmentItem.EndInEndTimeZone = p_objAppointmentItem.EndInEndTimeZone;
				// Only the zone's StandardDesignation name string is kept, not the time zone
				// object. Reading it dereferences EndTimeZone, so an exception here stops the copy
				// and every later field stays unset.
				objSysAppointmentItem.EndTimeZone = p_objAppointmentItem.EndTimeZone.StandardDesignation.ToString();
				objSysAppointmentItem.EndUTC = p_objAppointmentItem.EndUTC;
				objSysAppointmentItem.EntryID = p_objAppointmentItem.EntryID;
				objSysAppointmentItem.ForceUpdateToAllAttendees = p_objAppointmentItem.ForceUpdateToAllAttendees;
				objSysAppointmentItem.GlobalAppointmentID = p_objAppointmentItem.GlobalAppointmentID;
				objSysAppointmentItem.Importance = Convert.ToInt32(p_objAppointmentItem.Importance);
				objSysAppointmentItem.InternetCodepage = p_objAppointmentItem.InternetCodepage;
				objSysAppointmentItem.IsOnlineMeeting = p_objAppointmentItem.IsOnlineMeeting;
				objSysAppointmentItem.IsRecurring = p_objAppointmentItem.IsRecurring;
				objSysAppointmentItem.LastModificationTime = p_objAppointmentItem.LastModificationTime;
				objSysAppointmentItem.Location = p_objAppointmentItem.Location;
				objSysAppointmentItem.MeetingStatus = Convert.ToInt32(p_objAppointmentItem.MeetingStatus);
				objSysAppointmentItem.MeetingWorkspaceURL = p_objAppointmentItem.MeetingWorkspaceURL;
				objSysAppointmentItem.MessageClass = p_objAppointmentItem.MessageClass;
				objSysAppointmentItem.Mileage = p_objAppointmentItem.Mileage;
				objSysAppointmentItem.NetMeetingAutoStart = p_objAppointmentItem.NetMeetingAutoStart;
				objSysAppointmentItem.NetMeetingDocPathName = p_objAppointmentItem.NetMeetingDocPathName;
				objSysAppointmentItem.NetMeetingOrganizerAlias = p_objAppointmentItem.NetMeetingOrganizerAlias;
				objSysAppointmentItem.NetMeetingServer = p_objAppointmentItem.NetMeetingServer;
				objSysAppointmentItem.NetMeetingType = Convert.ToInt32(p_objAppointmentItem.NetMeetingType);
				objSysAppointmentItem.NetShowURL = p_objAppointmentItem.NetShowURL;
				objSysAppointmentItem.NoAging = p_objAppointmentItem.NoAging;
				objSysAppointmentItem.OptionalAttendees = p_objAppointmentItem.OptionalAttendees;
				objSysAppointmentItem.Organizer = p_objAppointmentItem.Organizer;
				objSysAppointmentItem.OutlookInternalVersion = p_objAppointmentItem.OutlookInternalVersion;
				objSysAppointmentItem.OutlookVersion = p_objAppointmentItem.OutlookVersion;
				objSysAppointmentItem.Recipients = AddRecipient(p_objAppointmentItem);
				// RecurrenceState is stored as the enum member name, such as "olApptNotRecurring".
				// BusyStatus, MeetingStatus and the other enum fields are stored as numbers
				// instead.
				objSysAppointmentItem.RecurrenceState = (p_objAppointmentItem.RecurrenceState).ToString();
				objSysAppointmentItem.ReminderMinutesBeforeStart = p_objAppointmentItem.ReminderMinutesBeforeStart;
				objSysAppointmentItem.ReminderOverrideDefault = p_objAppointmentItem.ReminderOverrideDefault;
				objSysAppointmentItem.ReminderPlaySound = p_objAppointmentItem.ReminderPlaySound;
				objSysAppointmentItem.ReminderSet = p_objAppointmentItem.ReminderSet;
				objSysAppointmentItem.ReminderSoundFile = p_objAppointmentItem.ReminderSoundFile;
				objSysAppointmentItem.ReplyTime = p_objAppointmentItem.ReplyTime;
				objSysAppointmentItem.RequiredAttendees = p_objAppointmentItem.RequiredAttendees;
				objSysAppointmentItem.Resources = p_objAppointmentItem.Resources;
				objSysAppointmentItem.ResponseRequested = p_objAppointmentItem.ResponseRequested;
				objSysAppointmentItem.ResponseStatus = Convert.ToInt32(p_objAppointmentItem.ResponseStatus);
				objSysAppointmentItem.Sensitivity = Convert.ToInt32(p_objAppointmentItem.Sensitivity);
				objSysAppointmentItem.Size = p_objAppointmentItem.Size;
				objSysAppointmentItem.Start = p_objAppointmentItem.Start;
				objSysAppointmentItem.StartInStartTimeZone = p_objAppointmentItem.StartInStartTimeZone;
				objSysAppointmentItem.StartTimeZone = p_objAppointmentItem.StartTimeZone.StandardDesignation.ToString();
				objSysAppointmentItem.StartUTC = p_objAppointmentItem.StartUTC;
				objSysAppointmentItem.Subject = p_objAppointmentItem.Subject;
				objSysAppointmentItem.UnRead = p_objAppointmentItem.UnRead;
				// The AppointmentID is built from the FolderID's reader, mailbox and folder IDs
				// and the EntryID copied above. No folder type is set on it here.
				AppointmentID objSysAppointmentID = new AppointmentID(p_strFolderID.m_objMailboxId.m_strReaderID, p_strFolderID.m_objMailboxId.m_strMailboxID, p_strFolderID.m_strFolderID, objSysAppointmentItem.EntryID.ToString());
				objSysAppointmentItem.Appointment_ID = objSysAppointmentID;

				((GenericMessageItem)objSysAppointmentItem).IPMClass = Convert.ToString(IPMClassType.AppointmentType);
				((GenericMessageItem)objSysAppointmentItem).m_objIPMClassType = IPMClassType.AppointmentType;
			}
			catch (Exception e)
			{
			}
			return objSysAppointmentItem;
		}

		/// <summary>
		/// Copies an Outlook MailItem into a Mail: addressing, bodies in plain and HTML form,
		/// flags, receipts, reminders, sender and delivery details, voting, recipients and
		/// attachments. It then builds a MailID whose folder type comes from the parent folder,
		/// computes an MD5 through MailManipulator and sets the IPM class. Being internal, it can
		/// be called directly within the assembly without the dispatcher, and any exception returns
		/// null instead of a partial Mail.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Mail GetSysMailItemFromOutlookMail(GetParams p_objGetParams, Microsoft.Office.Interop.Outlook.MailItem f_objOutlookMailItem, FolderID p_strFolderID)
		{
			Mail objSysMailItem = null;
			Attachment objSysAttachment = new Attachment();
			ArrayList objSysAttachmentCollection = new ArrayList();
			MailManipulator objMailManipulator = null;
			try
			{
				objSysMailItem = new Mail();
				objSysMailItem.AlternateRecipientAllowed = f_objOutlookMailItem.AlternateRecipientAllowed;
				objSysMailItem.AutoForwarded = f_objOutlookMailItem.AutoForwarded;
				((GenericMessageItem)objSysMailItem).Attachments = GetAttachmentFromOutlookItem(p_objGetParams, f_objOutlookMailItem, p_strFolderID);
				objSysMailItem.BCC = f_objOutlookMailItem.BCC;
				objSysMailItem.BillingInformation = f_objOutlookMailItem.BillingInformation;
				objSysMailItem.Body = f_objOutlookMailItem.Body;
				// BodyFormat keeps the numeric OlBodyFormat value, for example 2 for HTML. Both
				// Body and HTMLBody are copied regardless of format.
				objSysMailItem.BodyFormat = Convert.ToInt32(f_objOutlookMailItem.BodyFormat);
				objSysMailItem.Categories = f_objOutlookMailItem.Categories;
				objSysMailItem.CC = f_objOutlookMailItem.CC;
				objSysMailItem.Companies = f_objOutlookMailItem.Companies;
				objSysMailItem.ConversationIndex = f_objOutlookMailItem.ConversationIndex;
				objSysMailItem.ConversationTopic = f_objOutlookMailItem.ConversationTopic;
				objSysMailItem.CreationTime = f_objOutlookMailItem.CreationTime;
				objSysMailItem.DeferredDeliveryTime = f_objOutlookMailItem.DeferredDeliveryTime;
				objSysMailItem.DeleteAfterSubmit = f_objOutlookMailItem.DeleteAfterSubmit;
				objSysMailItem.ExpiryTime = f_objOutlookMailItem.ExpiryTime;
				objSysMailItem.FlagDueBy = f_objOutlookMailItem.FlagDueBy;
				objSysMailItem.FlagIcon = Convert.ToInt32(f_objOutlookMailItem.FlagIcon);
				objSysMailItem.FlagRequest = f_objOutlookMailItem.FlagRequest;
				objSysMailItem.Flags = Convert.ToInt32(f_objOutlookMailItem.FlagStatus);
				objSysMailItem.FlagStatus = Convert.ToInt32(f_objOutlookMailItem.FlagStatus);
				objSysMailItem.HTMLBody = f_objOutlookMailItem.HTMLBody;
				objSysMailItem.Importance = Convert.ToInt32(f_objOutlookMailItem.Importance);
				objSysMailItem.InternetCodepage = f_objOutlookMailItem.InternetCodepage;
				((GenericMessageItem)objSysMailItem).IsDeleted = false;
				objSysMailItem.LastModificationTime = f_objOutlookMailItem.LastModificationTime;
				objSysMailItem.MessageClass = f_objOutlookMailItem.MessageClass;
				objSysMailItem.Mileage = f_objOutlookMailItem.Mileage;
				objSysMailItem.NoAging = f_objOutlookMailItem.NoAging;
				objSysMailItem.OriginatorDeliveryReportRequested = f_objOutlookMailItem.OriginatorDeliveryReportRequested;
				objSysMailItem.OutlookInternalVersion = f_objOutlookMailItem.OutlookInternalVersion;
				objSysMailItem.OutlookVersion = f_objOutlookMailItem.OutlookVersion;
				objSysMailItem.Parent = Convert.ToString(f_objOutlookMailItem.Parent);
				objSysMailItem.ReadReceiptRequested = f_objOutlookMailItem.ReadReceiptRequested;
				objSysMailItem.ReceivedByEntryID = f_objOutlookMailItem.ReceivedByEntryID;
				objSysMailItem.ReceivedByName = f_objOutlookMailItem.ReceivedByName;
				objSysMailItem.ReceivedDateTime = f_objOutlookMailItem.ReceivedTime;
				objSysMailItem.ReceivedOnBehalfOfEntryID = f_objOutlookMailItem.ReceivedOnBehalfOfEntryID;
				objSysMailItem.ReceivedOnBehalfOfName = f_objOutlookMailItem.ReceivedOnBehalfOfName;
				objSysMailItem.RecipientReassignmentProhibited = f_objOutlookMailItem.RecipientReassignmentProhibited;
				objSysMailItem.Recipients = AddRecipient(f_objOutlookMailItem);
				objSysMailItem.ReminderOverrideDefault = f_objOutlookMailItem.ReminderOverrideDefault;
				objSysMailItem.ReminderPlaySound = f_objOutlookMailItem.ReminderPlaySound;
				objSysMailItem.ReminderSet = f_objOutlookMailItem.ReminderSet;
				objSysMailItem.ReminderSoundFile = f_objOutlookMailItem.ReminderSoundFile;
				objSysMailItem.ReminderTime = f_objOutlookMailItem.ReminderTime;
				objSysMailItem.ReplyRecipientNames = f_objOutlookMailItem.ReplyRecipientNames;
				objSysMailItem.ReplyTo = f_objOutlookMailItem.ReplyRecipientNames;
				objSysMailItem.SenderEmailAddress = f_objOutlookMailItem.SenderEmailAddress;
				objSysMailItem.SenderEmailType = f_objOutlookMailItem.SenderEmailType;
				objSysMailItem.SenderName = f_objOutlookMailItem.SenderName;
				objSysMailItem.Sensitivity = Convert.ToInt32(f_objOutlookMailItem.Sensitivity);
				objSysMailItem.Sent = f_objOutlookMailItem.Sent;
				objSysMailItem.SentOn = f_objOutlookMailItem.SentOn;
				objSysMailItem.SentOnBehalfOfName = f_objOutlookMailItem.SentOnBehalfOfName;
				objSysMailItem.Size = f_objOutlookMailItem.Size;
				objSysMailItem.Subject = f_objOutlookMailItem.Subject;
				// Submitted is stored as the text of the boolean, "True" or "False", not as a
				// bool.
				objSysMailItem.Submitted = Convert.ToString(f_objOutlookMailItem.Submitted);
				objSysMailItem.To = f_objOutlookMailItem.To;
				objSysMailItem.UnRead = f_objOutlookMailItem.UnRead;
				objSysMailItem.VotingOptions = f_objOutlookMailItem.VotingOptions;
				objSysMailItem.VotingResponse = f_objOutlookMailItem.VotingResponse;
				// RemoteEID, the last part of the MailID and EntryID all carry the same Outlook
				// EntryID string.
				objSysMailItem.RemoteEID = f_objOutlookMailItem.EntryID.ToString();

				// The MailID's folder type comes from the parent folder's DefaultItemType, so a
				// mail in a folder whose default type is olContactItem gets ContactType here.
				// GetFolderIDFromOutlookItem would report EmailType for the same item. If Parent
				// is not a MAPIFolder, the cast throws and the whole conversion returns null.
				MailID objMailId = new MailID(p_strFolderID.m_objMailboxId.m_strReaderID, p_strFolderID.m_objMailboxId.m_strMailboxID, p_strFolderID.m_strFolderID, f_objOutlookMailItem.EntryID.ToString());
				((GenericItemID)objMailId).m_objFolderID.m_FolderType = GetFolderType(((Microsoft.Office.Interop.Outlook.MAPIFolder)(f_objOutlookMailItem.Parent)).DefaultItemType);
				// The MD5 is computed before m_objMailID and EntryID are assigned, so those two
				// values are not yet on the item when GetMD5Value runs. Moving these lines could
				// change the resulting hash if GetMD5Value reads those fields.
				objMailManipulator = new MailManipulator();
				objSysMailItem.MD5 = objMailManipulator.GetMD5Value(objSysMailItem);
				objSysMailItem.m_objMailID = objMailId;
				// The two IPM class assignments that follow store the enum in m_objIPMClassType
				// and its name as text in IPMClass. Convert.ToString on an enum returns the member
				// name, here "EmailType".
				objSysMailItem.EntryID = f_objOutlookMailItem.EntryID.ToString();

				((GenericMessageItem)objSysMailItem).IPMClass = Convert.ToString(IPMClassType.EmailType);
				((GenericMessageItem)objSysMailItem).m_objIPMClassType = IPMClassType.EmailType;
			}
			catch (Exception e)
			{
				// Any failure discards the partial Mail, so a caller gets either a complete item
				// or null.
				objSysMailItem = null;
			}
			return objSysMailItem;
		}

		/// <summary>
		/// Builds a unique .eml path in the destination folder by naming the file after a fresh
		/// GUID, giving &lt;destination&gt;\&lt;guid&gt;.eml. The path is returned through the ref
		/// parameter, which keeps its previous value if building the path throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GenerateEmlFilePath(Mail f_objSysMessagingMailItem, ref string f_strEmlFilePath)
		{
			try
			{
				string strRemoteEid = Guid.NewGuid().ToString();
				f_strEmlFilePath = Common.m_objFastSearchInputParams.m_strAppDestinationPath + "\\" + strRemoteEid + ".eml";
			}
			catch (Exception e)
			{
			}
		}

		/// <summary>
		/// Collects an item's recipients as DistListEntry objects holding address, display name and
		/// EntryID. Only appointment, mail, journal and task items are matched. For any other
		/// object the collection variable stays null, reading Count throws, the outer catch absorbs
		/// it and the method returns null. An item with no recipients also yields null rather than
		/// an empty list, so callers storing the result must accept null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ArrayList AddRecipient(object p_objOutlookItem)
		{
			ArrayList objRecipientCollection = null;
			Microsoft.Office.Interop.Outlook.Recipients objOutlookRecipient = null;
			try
			{
				if (p_objOutlookItem is Microsoft.Office.Interop.Outlook.AppointmentItem)
				{
					objOutlookRecipient = ((Microsoft.Office.Interop.Outlook._AppointmentItem)(Microsoft.Office.Interop.Outlook.AppointmentItem)p_objOutlookItem).Recipients;
				}
				else if (p_objOutlookItem is Microsoft.Office.Interop.Outlook.MailItem)
				{
					objOutlookRecipient = ((Microsoft.Office.Interop.Outlook._MailItem)(Microsoft.Office.Interop.Outlook.MailItem)p_objOutlookItem).Recipients;
				}
				else if (p_objOutlookItem is Microsoft.Office.Interop.Outlook.JournalItem)
				{
					objOutlookRecipient = ((Microsoft.Office.Interop.Outlook._JournalItem)(Microsoft.Office.Interop.Outlook.JournalItem)p_objOutlookItem).Recipients;
				}
				else if (p_objOutlookItem is Microsoft.Office.Interop.Outlook.TaskItem)
				{
					objOutlookRecipient = ((Microsoft.Office.Interop.Outlook._TaskItem)(Microsoft.Office.Interop.Outlook.TaskItem)p_objOutlookItem).Recipients;
				}
				if (objOutlookRecipient.Count > 0)
				{
					objRecipientCollection = new ArrayList();
					foreach (Microsoft.Office.Interop.Outlook.Recipient l_objRecipient in objOutlookRecipient)
					{
						// Each recipient is read in its own try, so one whose Address, Name or
						// EntryID cannot be read is left out while the rest are still added.
						// Nothing checks for duplicates, so a repeated recipient appears twice.
						try
						{
							DistListEntry objSysRecipient = new DistListEntry();
							objSysRecipient.EmailID = l_objRecipient.Address;
							objSysRecipient.Name = l_objRecipient.Name;
							objSysRecipient.EntryID = l_objRecipient.EntryID;
							objRecipientCollection.Add(objSysRecipient);
						}
						catch (Exception e)
						{
						}
					}
				}
			}
			catch (Exception e)
			{
			}
			// The list holds recipients in the order the Outlook Recipients collection enumerates
			// them.
			return objRecipientCollection;
		}

		/// <summary>
		/// Maps the OlItemType a folder reports as its default into the program's FolderType
		/// number. Mail, contact, appointment, task, journal and note map one to one. Every other
		/// value, such as olPostItem or olDistributionListItem, falls to the default and is treated
		/// as EmailType, so the result is always one of the six FolderType values listed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private int GetFolderType(Microsoft.Office.Interop.Outlook.OlItemType OlItemType)
		{
			int iFolderType = 0;
			try
			{
				switch (OlItemType)
				{
					case Microsoft.Office.Interop.Outlook.OlItemType.olMailItem:
						iFolderType = (int)(FolderType.EmailType);
						break;
					case Microsoft.Office.Interop.Outlook.OlItemType.olContactItem:
						iFolderType = (int)(FolderType.ContactType);
						break;
					case Microsoft.Office.Interop.Outlook.OlItemType.olAppointmentItem:
						iFolderType = (int)(FolderType.AppointmentType);
						break;
					case Microsoft.Office.Interop.Outlook.OlItemType.olTaskItem:
						iFolderType = (int)(FolderType.TaskType);
						break;
					case Microsoft.Office.Interop.Outlook.OlItemType.olJournalItem:
						iFolderType = (int)(FolderType.JournalType);
						break;
					case Microsoft.Office.Interop.Outlook.OlItemType.olNoteItem:
						iFolderType = (int)(FolderType.StickyType);
						break;
					default:
						iFolderType = (int)(FolderType.EmailType);
						break;
				}
			}
			catch (Exception e)
			{
				throw (e);
			}
			return iFolderType;
		}

		/// <summary>
		/// Copies an Outlook ContactItem into a ContactItem field by field. This covers names and
		/// their display variants, up to three e-mail addresses, business, home, mailing and other
		/// addresses, phone and fax numbers, personal details, reminders, user fields and
		/// attachments. It then builds a ContactID whose folder type comes from the parent folder
		/// and sets the IPM class. Swallowed exceptions leave the contact filled only up to the
		/// failing line.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ContactItem GetSysContactItemFromOutlookContact(GetParams p_objGetparams, Microsoft.Office.Interop.Outlook.ContactItem f_objContactItem, FolderID p_strFolderID)
		{
			ContactItem m_objSysContactItem = null;
			Attachment objSysAttachment = new Attachment();
			ArrayList objSysAttachmentCollection = new ArrayList();
			try
			{
				m_objSysContactItem = new ContactItem();
				m_objSysContactItem.Anniversary = f_objContactItem.Anniversary;
				m_objSysContactItem.AssistantName = f_objContactItem.AssistantName;
				m_objSysContactItem.AssistantTelephoneNumber = f_objContactItem.AssistantTelephoneNumber;
				((GenericMessageItem)m_objSysContactItem).Attachments = GetAttachmentFromOutlookItem(p_objGetparams, f_objContactItem, p_strFolderID);
				((GenericMessageItem)m_objSysContactItem).Recipients = AddRecipient(f_objContactItem);
				// AutoForwarded is fixed to false for contacts rather than read from the Outlook
				// item.
				m_objSysContactItem.AutoForwarded = false;
				m_objSysContactItem.BillingInformation = f_objContactItem.BillingInformation;
				m_objSysContactItem.Birthday = f_objContactItem.Birthday;
				m_objSysContactItem.Body = f_objContactItem.Body;
				m_objSysContactItem.Business2TelephoneNumber = f_objContactItem.Business2TelephoneNumber;
				m_objSysContactItem.BusinessAddress = f_objContactItem.BusinessAddress;
				m_objSysContactItem.BusinessAddressCity = f_objContactItem.BusinessAddressCity;
				m_objSysContactItem.BusinessAddressCountry = f_objContactItem.BusinessAddressCountry;
				m_objSysContactItem.BusinessAddressPostalCode = f_objContactItem.BusinessAddressPostalCode;
				m_objSysContactItem.BusinessAddressPostOfficeBox = f_objContactItem.BusinessAddressPostOfficeBox;
				m_objSysContactItem.BusinessAddressState = f_objContactItem.BusinessAddressState;
				m_objSysContactItem.BusinessAddressStreet = f_objContactItem.BusinessAddressStreet;
				m_objSysContactItem.BusinessFaxNumber = f_objContactItem.BusinessFaxNumber;
				m_objSysContactItem.BusinessHomePage = f_objContactItem.BusinessHomePage;
				m_objSysContactItem.BusinessTelephoneNumber = f_objContactItem.BusinessTelephoneNumber;
				m_objSysContactItem.CallbackTelephoneNumber = f_objContactItem.CallbackTelephoneNumber;
				m_objSysContactItem.CarTelephoneNumber = f_objContactItem.CarTelephoneNumber;
				m_objSysContactItem.Categories = f_objContactItem.Categories;
				m_objSysContactItem.Children = f_objContactItem.Children;
				m_objSysContactItem.Companies = f_objContactItem.Companies;
				m_objSysContactItem.CompanyAndFullName = f_objContactItem.CompanyAndFullName;
				m_objSysContactItem.CompanyLastFirstNoSpace = f_objContactItem.CompanyLastFirstNoSpace;
				m_objSysContactItem.CompanyLastFirstSpaceOnly = f_objContactItem.CompanyLastFirstSpaceOnly;
				m_objSysContactItem.CompanyMainTelephoneNumber = f_objContactItem.CompanyMainTelephoneNumber;
				m_objSysContactItem.CompanyName = f_objContactItem.CompanyName;
				m_objSysContactItem.ComputerNetworkName = f_objContactItem.ComputerNetworkName;
				m_objSysContactItem.ConversationIndex = f_objContactItem.ConversationIndex;
				m_objSysContactItem.ConversationTopic = f_objContactItem.ConversationTopic;
				m_objSysContactItem.CreationTime = f_objContactItem.CreationTime;
				m_objSysContactItem.CustomerID = f_objContactItem.CustomerID;
				m_objSysContactItem.Department = f_objContactItem.Department;
				// As in the task converter, only a non-zero DownloadState such as olFullItem (1)
				// gives true.
				m_objSysContactItem.DownloadPictures = Convert.ToBoolean(f_objContactItem.DownloadState);
				m_objSysContactItem.Email1Address = f_objContactItem.Email1Address;
				m_objSysContactItem.Email1AddressType = f_objContactItem.Email1AddressType;
				m_objSysContactItem.Email1DisplayName = f_objContactItem.Email1DisplayName;
				m_objSysContactItem.Email1EntryID = f_objContactItem.Email1EntryID;
				m_objSysContactItem.Email2Address = f_objContactItem.Email2Address;
				m_objSysContactItem.Email2AddressType = f_objContactItem.Email2AddressType;
				m_objSysContactItem.Email2DisplayName = f_objContactItem.Email2DisplayName;
				m_objSysContactItem.Email2EntryID = f_objContactItem.Email2EntryID;
				m_objSysContactItem.Email3Address = f_objContactItem.Email3Address;
				m_objSysContactItem.Email3AddressType = f_objContactItem.Email3AddressType;
				m_objSysContactItem.Email3DisplayName = f_objContactItem.Email3DisplayName;
				m_objSysContactItem.Email3EntryID = f_objContactItem.Email3EntryID;
				m_objSysContactItem.EntryID = f_objContactItem.EntryID;
				m_objSysContactItem.FileAs = f_objContactItem.FileAs;
				m_objSysContactItem.FirstName = f_objContactItem.FirstName;
				m_objSysContactItem.FTPSite = f_objContactItem.FTPSite;
				m_objSysContactItem.FullName = f_objContactItem.FullName;
				m_objSysContactItem.FullNameAndCompany = f_objContactItem.FullNameAndCompany;
				m_objSysContactItem.Gender = Convert.ToInt32(f_objContactItem.Gender);
				m_objSysContactItem.GovernmentIDNumber = f_objContactItem.GovernmentIDNumber;
				m_objSysContactItem.HasPicture = f_objContactItem.HasPicture;
				m_objSysContactItem.Hobby = f_objContactItem.Hobby;
				m_objSysContactItem.Home2TelephoneNumber = f_objContactItem.Home2TelephoneNumber;
				m_objSysContactItem.HomeAddress = f_objContactItem.HomeAddress;
				m_objSysContactItem.HomeAddressCity = f_objContactItem.HomeAddressCity;
				m_objSysContactItem.HomeAddressCountry = f_objContactItem.HomeAddressCountry;
				// HomeAddressCountryCode is set to an empty string rather than copied from the
				// Outlook contact.
				m_objSysContactItem.HomeAddressCountryCode = string.Empty;
				m_objSysContactItem.HomeAddressPostalCode = f_objContactItem.HomeAddressPostalCode;
				m_objSysContactItem.HomeAddressPostOfficeBox = f_objContactItem.HomeAddressPostOfficeBox;
				m_objSysContactItem.HomeAddressState = f_objContactItem.HomeAddressState;
				m_objSysContactItem.HomeAddressStreet = f_objContactItem.HomeAddressStreet;
				m_objSysContactItem.HomeFaxNumber = f_objContactItem.HomeFaxNumber;
				m_objSysContactItem.HomeTelephoneNumber = f_objContactItem.HomeTelephoneNumber;
				m_objSysContactItem.IMAddress = f_objContactItem.IMAddress;
				m_objSysContactItem.Importance = Convert.ToInt32(f_objContactItem.Importance);
				m_objSysContactItem.Initials = f_objContactItem.Initials;
				m_objSysContactItem.InternetFreeBusyAddress = f_objContactItem.InternetFreeBusyAddress;
				m_objSysContactItem.ISDNNumber = f_objContactItem.ISDNNumber;
				m_objSysContactItem.JobTitle = f_objContactItem.JobTitle;
				m_objSysContactItem.Journal = f_objContactItem.Journal;
				m_objSysContactItem.Language = f_objContactItem.Language;
				m_objSysContactItem.LastFirstAndSuffix = f_objContactItem.LastFirstAndSuffix;
				m_objSysContactItem.LastFirstNoSpace = f_objContactItem.LastFirstNoSpace;
				m_objSysContactItem.LastFirstNoSpaceAndSuffix = f_objContactItem.LastFirstNoSpaceAndSuffix;
				m_objSysContactItem.LastFirstNoSpaceCompany = f_objContactItem.LastFirstNoSpaceCompany;
				m_objSysContactItem.LastFirstSpaceOnly = f_objContactItem.LastFirstSpaceOnly;
				m_objSysContactItem.LastFirstSpaceOnlyCompany = f_objContactItem.LastFirstSpaceOnlyCompany;
				m_objSysContactItem.LastModificationTime = f_objContactItem.LastModificationTime;
				m_objSysContactItem.LastName = f_objContactItem.LastName;
				m_objSysContactItem.LastNameAndFirstName = f_objContactItem.LastNameAndFirstName;
				m_objSysContactItem.MailingAddress = f_objContactItem.MailingAddress;
				m_objSysContactItem.MailingAddressCity = f_objContactItem.MailingAddressCity;
				m_objSysContactItem.MailingAddressCountry = f_objContactItem.MailingAddressCountry;
				m_objSysContactItem.MailingAddressPostalCode = f_objContactItem.MailingAddressPostalCode;
				m_objSysContactItem.MailingAddressPostOfficeBox = f_objContactItem.MailingAddressPostOfficeBox;
				m_objSysContactItem.MailingAddressState = f_objContactItem.MailingAddressState;
				m_objSysContactItem.MailingAddressStreet = f_objContactItem.MailingAddressStreet;
				m_objSysContactItem.ManagerName = f_objContactItem.ManagerName;
				m_objSysContactItem.MiddleName = f_objContactItem.MiddleName;
				m_objSysContactItem.MessageClass = f_objContactItem.MessageClass;
				m_objSysContactItem.Mileage = f_objContactItem.Mileage;
				m_objSysContactItem.MobileTelephoneNumber = f_objContactItem.MobileTelephoneNumber;
				m_objSysContactItem.NetMeetingAlias = f_objContactItem.NetMeetingAlias;
				m_objSysContactItem.NetMeetingServer = f_objContactItem.NetMeetingServer;
				m_objSysContactItem.NickName = f_objContactItem.NickName;
				m_objSysContactItem.NoAging = f_objContactItem.NoAging;
				m_objSysContactItem.OfficeLocation = f_objContactItem.OfficeLocation;
				m_objSysContactItem.OrganizationalIDNumber = f_objContactItem.OrganizationalIDNumber;
				m_objSysContactItem.OtherAddress = f_objContactItem.OtherAddress;
				m_objSysContactItem.OtherAddressCity = f_objContactItem.OtherAddressCity;
				m_objSysContactItem.OtherAddressCountry = f_objContactItem.OtherAddressCountry;
				m_objSysContactItem.OtherAddressPostalCode = f_objContactItem.OtherAddressPostalCode;
				m_objSysContactItem.OtherAddressPostOfficeBox = f_objContactItem.OtherAddressPostOfficeBox;
				m_objSysContactItem.OtherAddressState = f_objContactItem.OtherAddressState;
				m_objSysContactItem.OtherAddressStreet = f_objContactItem.OtherAddressStreet;
				m_objSysContactItem.OtherFaxNumber = f_objContactItem.OtherFaxNumber;
				m_objSysContactItem.OtherTelephoneNumber = f_objContactItem.OtherTelephoneNumber;
				m_objSysContactItem.OutlookInternalVersion = f_objContactItem.OutlookInternalVersion;
				m_objSysContactItem.OutlookVersion = f_objContactItem.OutlookVersion;
				m_objSysContactItem.PagerNumber = f_objContactItem.PagerNumber;
				m_objSysContactItem.PersonalHomePage = f_objContactItem.PersonalHomePage;
				m_objSysContactItem.PrimaryTelephoneNumber = f_objContactItem.PrimaryTelephoneNumber;
				m_objSysContactItem.Profession = f_objContactItem.Profession;
				m_objSysContactItem.RadioTelephoneNumber = f_objContactItem.RadioTelephoneNumber;
				m_objSysContactItem.ReferredBy = f_objContactItem.ReferredBy;
				m_objSysContactItem.ReminderOverrideDefault = f_objContactItem.ReminderOverrideDefault;
				m_objSysContactItem.ReminderSet = f_objContactItem.ReminderSet;
				m_objSysContactItem.ReminderSoundFile = f_objContactItem.ReminderSoundFile;
				m_objSysContactItem.ReminderTime = f_objContactItem.ReminderTime;
				m_objSysContactItem.SelectedMailingAddress = Convert.ToInt32(f_objContactItem.SelectedMailingAddress);
				m_objSysContactItem.Sensitivity = Convert.ToInt32(f_objContactItem.Sensitivity);
				m_objSysContactItem.Size = f_objContactItem.Size;
				m_objSysContactItem.Spouse = f_objContactItem.Spouse;
				m_objSysContactItem.Subject = f_objContactItem.Subject;
				m_objSysContactItem.Suffix = f_objContactItem.Suffix;
				m_objSysContactItem.TelexNumber = f_objContactItem.TelexNumber;
				m_objSysContactItem.Title = f_objContactItem.Title;
				m_objSysContactItem.TTYTDDTelephoneNumber = f_objContactItem.TTYTDDTelephoneNumber;
				m_objSysContactItem.UnRead = f_objContactItem.UnRead;
				m_objSysContactItem.User1 = f_objContactItem.User1;
				m_objSysContactItem.User2 = f_objContactItem.User2;
				m_objSysContactItem.User3 = f_objContactItem.User3;
				m_objSysContactItem.User4 = f_objContactItem.User4;
				m_objSysContactItem.UserCertificate = f_objContactItem.UserCertificate;
				m_objSysContactItem.WebPage = f_objContactItem.WebPage;
				m_objSysContactItem.YomiCompanyName = f_objContactItem.YomiCompanyName;
				m_objSysContactItem.YomiFirstName = f_objContactItem.YomiFirstName;
				m_objSysContactItem.YomiLastName = f_objContactItem.YomiLastName;
				// The ContactID takes the EntryID copied earlier. Its folder type is then set from
				// the containing folder's DefaultItemType through GetFolderType, so a folder whose
				// default is olContactItem gives ContactType and an unlisted type gives EmailType.
				ContactID objSysContactID = new ContactID(p_strFolderID.m_objMailboxId.m_strReaderID, p_strFolderID.m_objMailboxId.m_strMailboxID, p_strFolderID.m_strFolderID, m_objSysContactItem.EntryID);
				((GenericItemID)objSysContactID).m_objFolderID.m_FolderType = GetFolderType(((Microsoft.Office.Interop.Outlook.MAPIFolder)(f_objContactItem.Parent)).DefaultItemType);
				m_objSysContactItem.Contact_ID = objSysContactID;
				((GenericMessageItem)m_objSysContactItem).IPMClass = Convert.ToString(IPMClassType.ContactType);
				((GenericMessageItem)m_objSysContactItem).m_objIPMClassType = IPMClassType.ContactType;
			}
			catch (Exception e)
			{
			}
			// The contact is returned even when copying stopped early. Contact_ID is still null in
			// that case if the failure came before the ID was built.
			return m_objSysContactItem;
		}
	}
}
