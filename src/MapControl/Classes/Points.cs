/*
 * A latitude/longitude pair; the constructor stores both values as given, with no range check.
 */
namespace MapControl.Classes
{
    public class Points
    {
        public double Latitude;
        public double Longitude;

        public Points(double pLatitude, double pLongitude)
        {
            Latitude = pLatitude;
            Longitude = pLongitude;
        }
    }
}
