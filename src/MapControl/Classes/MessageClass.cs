/*
 * Internal label constants for address fields; being const, their values are fixed at compile time
 * and visible only inside this assembly.
 */
namespace MapControl.Classes
{
    class MessageClass
    {
        internal const string HouseNo = "House No";
        internal const string District = "District";
        internal const string Country = "Country";
        internal const string Area = "Area";
        internal const string City = "City";
        internal const string IP = "IP";
    }
}
