/*
 * Where an IP address lies, as the host answers the preview's OnGetIPDetails request: the e-mail
 * hop view places each relay of a mail's route on its map by these coordinates.
 */
namespace GalneVan.Widgets.BriroNex
{
    public class IPDetails
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
