/*
 * Result of an operation: a status code plus an untyped payload.
 */
namespace MapControl.Classes
{
    public class Status
    {
        public OperationStatus statusCode;
        public object Tag;
    }
}
