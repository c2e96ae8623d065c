/*
 * Plain data holder for one attachment's file name, size, virus result and position; the
 * properties are auto-implemented with no validation.
 */
namespace GalneVan.Widgets.BriroNex
{
    public class AttachmentItem
    {
        public string FileName
        {
            get;
            set;
        }

        public int Size
        {
            get;
            set;
        }

        public int VirusResult
        {
            get;
            set;
        }

        public int Position
        {
            get;
            set;
        }
    }
}
