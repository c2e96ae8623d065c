namespace MapControl.Classes
{
    class Enums
    {
    }
}
