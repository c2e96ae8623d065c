/*
 * Address parts for a place, all strings. Unlike the string fields in the other classes, these
 * start as null rather than empty, so readers must handle null.
 */
namespace MapControl.Classes
{
    public class SysPlacemark
    {
        public string Address;
        public string AdministrativeAreaName;
        public string CountryName;
        public string CountryNameCode;
        public string DistrictName;
        public string HouseNo;
        public string LocalityName;
        public string Neighborhood;
        public string PostalCodeNumber;
        public string StreetNumber;
        public string SubAdministrativeAreaName;
        public string ThoroughfareName;
    }
}
