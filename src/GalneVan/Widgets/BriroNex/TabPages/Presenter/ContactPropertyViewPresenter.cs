/*
 * Turns one contact item into a CustomPropertyGridClass list for a property grid. InitViewDetails
 * casts its argument to ContactItem. For each field it looks up a display name, category and
 * description by resource key and appends a CustomProperty holding that field's value. Entries are
 * added in one fixed order, and their category keys are additional info, dates, home, message
 * flags, notes, other, personal, sender, subject and work. The constructor only records the
 * runtime type name for logging. Failures in both methods are logged through
 * MainUserControl.LogError and not rethrown.
 */
using System;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    /// <summary>
    /// Keeps no state besides its logging name, so one instance can build lists for any number of
    /// contacts in turn; its only work is the InitViewDetails override of ViewPresenter.
    /// </summary>
    internal class ContactPropertyViewPresenter : ViewPresenter
    {
        /// <summary>
        /// Source name passed to LogError. It starts as a literal so that a log call made when the
        /// constructor's reassignment fails still has a name.
        /// </summary>
        private string CLASS_NAME = "ContactPropertyViewPresenter";

        public ContactPropertyViewPresenter()
        {
            try
            {
                // Replaces the literal with the runtime type name, so a subclass logs under its
                // own name, not this one.
                CLASS_NAME = Convert.ToString(GetType().Name);
            }
            catch (Exception exec)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", exec);
            }
        }

        /// <summary>
        /// Returns the filled property list for a ContactItem. It returns null when p_objectToView
        /// is null or not a ContactItem, and in the second case the failed cast is logged. If a
        /// step after the list is created throws, the list built so far is returned, holding only
        /// the entries added before the failure.
        /// </summary>
        internal override object InitViewDetails(object p_objectToView)
        {
            // name, category and description are reused for every entry and are reassigned before
            // each CustomProperty is built, so no text carries over from one entry to the next;
            // their initial empty strings are never read.
            ContactItem contactItem = null;
            string name = "";
            string category = "";
            string description = "";
            CustomProperty ctmProp = null;
            CustomPropertyGridClass prplist = null;

            try
            {
                // A direct cast: a null argument yields a null contactItem, while an object of
                // another type throws InvalidCastException, which the catch at the end logs.
                contactItem = (ContactItem)p_objectToView;

                // With a null item nothing is built and prplist stays null, which is what the
                // caller receives.
                if (contactItem != null)
                {
                    // Created only after the item is known to be non-null, so a null return means
                    // no ContactItem was given, the cast failed, or this constructor threw.
                    prplist = new CustomPropertyGridClass();

                    // Message class
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_MSGCLASS");
                    // The message class entry is the only one filed under the additional-info
                    // category key.
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_ADDINFO");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_MSGCLASS");

                    // Every entry in this method passes the same two true flags; only the value
                    // and the three resource strings change. MessageClass here and Importance
                    // below are passed as they are, while most other values go through
                    // Convert.ToString first.
                    ctmProp = new CustomProperty(name, contactItem.MessageClass, true, true, category, description);
                    prplist.Add(ctmProp);

                    // Creation Date
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_CREATIONDATE");
                    // The creation, sent and received entries all use the same dates category key,
                    // so a grid that groups by category shows them together.
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_DATES");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_CREATIONDATE");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.CreationTime), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Sent Date
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_SENTDATE");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_DATES");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_SENTDATE");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.SentOn), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Rcvd Date
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_RECEIVEDDATE");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_DATES");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_RECEIVEDDATE");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.ReceivedTime), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Home Address
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_HOMEADDR");
                    // The home address entries that follow all share the home category key; each
                    // value is converted to text before it is stored.
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_HOME");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_HOMEADDR");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.HomeAddress), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Home address city
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_HOMECITY");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_HOME");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_HOMECITY");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.HomeAddressCity), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Home address country
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_HOMECOUNTRY");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_HOME");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_HOMECOUNTRY");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.HomeAddressCountry), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Home address fax
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_HOMEFAX");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_HOME");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_HOMEFAX");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.HomeFaxNumber), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Home mobile
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_HOMEMOBILE");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_HOME");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_HOMEMOBILE");

                    // The home mobile entry reads MobileTelephoneNumber.
                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.MobileTelephoneNumber), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Home phone
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_HOMEPHONE");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_HOME");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_HOMEPHONE");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.HomeTelephoneNumber), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Home State
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_HOMESTATE");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_HOME");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_HOMESTATE");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.HomeAddressState), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Home website
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_HOMEWEBSITE");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_HOME");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_HOMEWEBSITE");

                    // The home website entry reads the WebPage property.
                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.WebPage), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Home zip
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_HOMEZIP");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_HOME");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_HOMEZIP");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.HomeAddressPostalCode), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Attachment
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_MSG_ATTACH");
                    // The attachment, read and importance entries share the message-flag category
                    // key.
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_MSG_FLAG");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_MSG_ATTACH");

                    // The value is the literal "YES" only when the Attachments collection exists
                    // and has at least one element. For example, a Count of 0 or a null collection
                    // gives "NO", and a Count of 2 gives "YES". These literals are not taken from
                    // resources, unlike the labels.
                    string att = "NO";
                    // The item is read through a GenericMessageItem cast to reach Attachments; the
                    // null check must come first because Count is read only when the collection
                    // exists.
                    if (((GenericMessageItem)contactItem).Attachments != null && ((GenericMessageItem)contactItem).Attachments.Count > 0)
                        att = "YES";

                    ctmProp = new CustomProperty(name, att, true, true, category, description);
                    prplist.Add(ctmProp);

                    // Message Unread
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_MSG_READ");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_MSG_FLAG");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_MSG_READ");

                    // Maps the UnRead flag straight to text: UnRead true gives "YES" and false
                    // gives "NO". One branch always overwrites the initial "NO".
                    string read = "NO";
                    if (contactItem.UnRead == false)
                        read = "NO";
                    else
                        read = "YES";

                    ctmProp = new CustomProperty(name, read, true, true, category, description);
                    prplist.Add(ctmProp);

                    // Importance
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_MSG_IMP");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_MSG_FLAG");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_MSG_IMP");

                    // Importance is handed over as its own object, not as a string, so the grid
                    // receives whatever type the item exposes.
                    ctmProp = new CustomProperty(name, contactItem.Importance, true, true, category, description);
                    prplist.Add(ctmProp);

                    // Notes
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_NOTES");
                    // The contact's Body is shown as the single entry in the notes category.
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_NOTES");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_NOTES");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.Body), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Other email
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_OTHEREMAIL");
                    // The other email and other phone entries share the other category key.
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_OTHER");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_OTHEREMAIL");

                    // The other email entry always holds an empty string; no contact field is read
                    // for it.
                    ctmProp = new CustomProperty(name, "", true, true, category, description);
                    prplist.Add(ctmProp);

                    // Other phone
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_OTHERPHONE");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_OTHER");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_OTHERPHONE");

                    // The other phone entry reads OtherTelephoneNumber.
                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.OtherTelephoneNumber), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Joins the three addresses with "; ", skipping any that are null or empty.
                    // For example, Email1 "a@x", an empty Email2 and Email3 "c@x" give "a@x; c@x".
                    // When all three are empty the result is an empty string.
                    string email = "";
                    if (!string.IsNullOrEmpty(contactItem.Email1Address))
                        email += contactItem.Email1Address;
                    if (!string.IsNullOrEmpty(contactItem.Email2Address))
                        email += "; " + contactItem.Email2Address;
                    if (!string.IsNullOrEmpty(contactItem.Email3Address))
                        email += "; " + contactItem.Email3Address;

                    // Personal emails
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_PERSONAL_EMAILS");
                    // The combined email string is filed under the personal category, alongside
                    // the name entries that follow.
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_PERSONAL");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_PERSONAL_EMAILS");

                    ctmProp = new CustomProperty(name, Convert.ToString(email), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Personal salutation
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_WORK_TITLE");

                    // Personal First name
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_PERSONAL_FIRST");
                    // The personal name entries read FirstName, MiddleName, LastName and NickName
                    // in that order.
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_PERSONAL");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_PERSONAL_FIRST");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.FirstName), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Personal middle name
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_PERSONAL_MIDNAME");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_PERSONAL");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_PERSONAL_MIDNAME");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.MiddleName), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Personal Last name
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_PERSONAL_LASTNAME");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_PERSONAL");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_PERSONAL_LASTNAME");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.LastName), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Personal Nickname
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_PERSONAL_NICKNAME");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_PERSONAL");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_PERSONAL_NICKNAME");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.NickName), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Sender From
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_SENDER_FROM");
                    // The sender entries read the item's sender address, its address type and the
                    // sender name.
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_SENDER");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_SENDER_FROM");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.SenderEmailAddress), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Sender Email type
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_SENDER_EMAILTYPE");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_SENDER");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_SENDER_EMAILTYPE");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.SenderEmailType), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Sender Name
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_SENDER_Name");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_SENDER");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_SENDER_Name");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.SenderName), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Subejct
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_SUBJECT");
                    // Subject is the only entry under the subject category key.
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_SUBJECT");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_SUBJECT");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.Subject), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Work organization
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_WORK_ORG");
                    // The work entries that follow all share the work category key. The
                    // organization entry reads OrganizationalIDNumber and the title entry reads
                    // Title.
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_WORK");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_WORK_ORG");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.OrganizationalIDNumber), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Work Salutation
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_WORK_TITLE");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_WORK");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_WORK_TITLE");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.Title), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Work Address
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_WORK_ADDR");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_WORK");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_WORK_ADDR");

                    // The work address, city, country, state and ZIP entries read the item's
                    // Business address fields.
                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.BusinessAddress), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Work City
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_WORK_CITY");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_WORK");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_WORK_CITY");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.BusinessAddressCity), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Work Country
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_WORK_COUNTRY");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_WORK");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_WORK_COUNTRY");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.BusinessAddressCountry), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Work Fax
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_WORK_FAX");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_WORK");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_WORK_FAX");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.BusinessFaxNumber), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Work mobile
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_WORK_MOBILE");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_WORK");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_WORK_MOBILE");

                    // The work mobile entry takes Business2TelephoneNumber, while the work phone
                    // entry below takes BusinessTelephoneNumber.
                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.Business2TelephoneNumber), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Work phone
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_WORK_PHONE");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_WORK");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_WORK_PHONE");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.BusinessTelephoneNumber), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Work State
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_WORK_STATE");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_WORK");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_WORK_STATE");

                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.BusinessAddressState), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Work website
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_WORK_WEB");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_WORK");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_WORK_WEB");

                    // The work website entry reads BusinessHomePage.
                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.BusinessHomePage), true, true, category, description);
                    prplist.Add(ctmProp);

                    // Work ZIP
                    name = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DISPNAME_WORK_ZIP");
                    category = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_CATEGORY_WORK");
                    description = ResourceFetcher.GetString("CONTACTPROPERTYDETAILS_DESCRIP_WORK_ZIP");

                    // This is the last entry; the grid's list order follows the order of the Add
                    // calls in this method.
                    ctmProp = new CustomProperty(name, Convert.ToString(contactItem.BusinessAddressPostalCode), true, true, category, description);
                    prplist.Add(ctmProp);
                }
            }
            catch (Exception exec)
            {
                // The exception is logged and not rethrown, so the caller gets null or a partly
                // filled list instead of an exception.
                MainUserControl.LogError(CLASS_NAME, "InitViewDetails", exec);
            }

            // The value is null when no ContactItem was built from the argument. Otherwise it is
            // the list, complete or partial.
            return prplist;
        }
    }
}
