/*
 * Names resource keys as public constants whose values equal their own names. It also keeps one
 * process-wide culture name, initially en-US, which ResourceFetcher passes with every lookup.
 */
namespace SelriVel.UI.MailPreview
{
    public class ResourceMapper
    {
        // Fields
        public const string MAILCONTROL_LBLHEADER_FROM = "MAILCONTROL_LBLHEADER_FROM";
        /// <summary>
        /// ResourceFetcher.tryGetFieldValue finds these constants by reflection, so a constant's
        /// name is what callers pass in.
        /// </summary>
        public const string MAILCONTROL_LBLHEADER_TO = "MAILCONTROL_LBLHEADER_TO";
        public const string MAILCONTROL_LBLHEADER_CC = "MAILCONTROL_LBLHEADER_CC";
        public const string MAILCONTROL_LBLHEADER_BCC = "MAILCONTROL_LBLHEADER_BCC";
        public const string MAILCONTROL_LBLHEADER_SUBJECT = "MAILCONTROL_LBLHEADER_SUBJECT";
        public const string MAILCONTROL_LBLHEADER_ATTACHMENT = "MAILCONTROL_LBLHEADER_ATTACHMENT";
        public const string MAILCONTROL_LBLHEADER_DATETIME = "MAILCONTROL_LBLHEADER_DATETIME";
        public const string SYSPDFPREVIEW_UTIL_MSG_PDFEXCEPTION = "SYSPDFPREVIEW_UTIL_MSG_PDFEXCEPTION";
        /// <summary>
        /// This is static, so a new language applies to all fetchers at once. Any string, including
        /// null, is stored unchecked.
        /// </summary>
        private static string selectedLanguage;
        // Properties
        public static string SelectedLanguage{
            get {
                return selectedLanguage;
            }


            set {
                selectedLanguage = value;
            }

        }


        // Methods
        static ResourceMapper() {
            selectedLanguage = "en-US";
        }

    }


}
