/*
 * Defines an abstract factory, derived from IReaderFactory, that returns IReader2 readers.
 * IReader2 extends IReader with one event per non-mail item type, list methods over arrays of IDs,
 * and getters that return a single typed item.
 */
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;

namespace TORTEZA.Reader.Reader2 
{
	public abstract class IReaderFactory2 : IReaderFactory
	{
		/// <summary>
		/// Takes the creation parameters plus a string key and returns the extended reader type.
		/// </summary>
		public abstract IReader2 CreateInstance(CreateParam p_objCreateInstanceParams, string p_strkey);
		public abstract object InitialiseSession();
		/// <summary>
		/// Protected, so only derived factories can construct it.
		/// </summary>
		protected IReaderFactory2() { }
	}

	/// <summary>
	/// Each delegate receives a single item of one type and backs the matching IReader2 event.
	/// </summary>
	public delegate void ContactFound(ContactItem p_objContact);
	public delegate void CalendarFound(AppointmentItem p_objAppointment);
	public delegate void TaskFound(TaskItem p_objTask);
	public delegate void NoteFound(NoteItem p_objNote);
	public delegate void JournalFound(JournalItem p_objJournal);
	public delegate void DistributionListFound(DistListItem p_objDistList);

	public interface IReader2 : IReader
	{
		event CalendarFound eventCalendarFound;
		event ContactFound eventContactFound;
		event TaskFound eventTaskFound;
		event NoteFound eventNoteFound;
		event JournalFound eventJournalFound;
		event DistributionListFound eventDistListFound;
		/// <summary>
		/// List methods take GetParams and an ID array and return a uint. GetFolderItems instead
		/// takes a single FolderID.
		/// </summary>
		uint GetContactList(GetParams p_objGetParams, ContactID[] p_objContactIDs);
		uint GetCalendarList(GetParams p_objGetParams, AppointmentID[] p_objCalendarIDs);
		uint GetNoteList(GetParams p_objGetParams, NoteID[] p_objNotesIDs);
		uint GetTaskList(GetParams p_objGetParams, TaskID[] p_objTaskIDs);
		uint GetJournalList(GetParams p_objGetParams, JournalID[] p_objJournalIDs);
		uint GetMailList(GetParams p_objGetParams, MailID[] p_objMailId);
		uint GetDistributionItemsList(GetParams p_objGetParams, DistributionListID[] p_objMailId);
		uint GetFolderItems(GetParams p_objGetParams, FolderID p_objFolderIds);
		JournalItem GetJournal(GetParams p_objGetParams, JournalID p_objJournalID);
		NoteItem GetNote(GetParams p_objGetParams, NoteID p_objNoteID);
		TaskItem GetTask(GetParams p_objGetParams, TaskID p_objTaskID);
		ContactItem GetContact(GetParams p_objGetParams, ContactID p_objContactID);
		AppointmentItem GetCalendar(GetParams p_objGetParams, AppointmentID p_objCalendarID);
		DistListItem GetDistributionList(GetParams p_objGetParams, DistributionListID p_objDistributionListID);
		/// <summary>
		/// Unlike the other getters, GetMail returns Mail rather than an Item class.
		/// </summary>
		Mail GetMail(GetParams p_objGetParams, MailID p_objMailId);
	}
}
