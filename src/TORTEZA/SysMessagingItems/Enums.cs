/*
 * Enumerations shared by the messaging items: folder and item kinds, task status, the parts of a
 * calendar recurrence, the document kind, and the GDI+ property item types and EXIF/GPS tag ids
 * that ImageItem reads from a picture.
 */
using System;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Kind of items a folder holds.
    /// </summary>
    [Serializable]
    public enum FolderType
    {
        OTHER_FOLDER = 0,
        EMAIL_FOLDER,
        APPOINTMENT_FOLDER,
        CONTACT_FOLDER,
        TASK_FOLDER,
        JOURNAL_FOLDER,
        NOTES_FOLDER
    }

    /// <summary>
    /// Kind of item, from its message class.
    /// </summary>
    [Serializable]
    public enum IPMClassType
    {
        IPM_MAIL = 0,
        IPM_APPOINTMENT,
        IPM_CONTACT,
        IPM_TASK,
        IPM_NOTE,
        IPM_JOURNAL,
        IPM_DISTLIST
    }

    /// <summary>
    /// Status of a task.
    /// </summary>
    [Serializable]
    public enum Status
    {
        NotStarted = 0,
        InProgress,
        Completed,
        WaitingOnSomeone,
        Deferred
    }

    /// <summary>
    /// Recurrence pattern of a calendar item.
    /// </summary>
    [Serializable]
    public enum RecType
    {
        Daily = 0,
        Weekly,
        Monthly,
        Yearly,
        Custom
    }

    /// <summary>
    /// Whether a monthly or yearly recurrence falls on a day number or on a weekday of a week.
    /// </summary>
    [Serializable]
    public enum RecSubType
    {
        DayOfMonth = 0,
        DayOfWeek
    }

    [Serializable]
    public enum Weeks
    {
        First = 0,
        Second,
        Third,
        Fourth,
        Last
    }

    [Serializable]
    public enum WeekDays
    {
        Sunday = 0,
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday
    }

    [Serializable]
    public enum Months
    {
        January = 1,
        February,
        March,
        April,
        May,
        June,
        July,
        August,
        September,
        October,
        November,
        December
    }

    /// <summary>
    /// Where an occurrence falling on a non-working day moves to.
    /// </summary>
    [Serializable]
    public enum MoveRecurrence
    {
        DontMove = 0,
        MoveForward,
        MoveBackward
    }

    [Serializable]
    public enum AppoinmentType
    {
        Appointment = 0,
        Meeting
    }

    [Serializable]
    public enum DocumentType
    {
        Other = 0,
        Image
    }

    /// <summary>
    /// GDI+ value types of a PropertyItem.
    /// </summary>
    public enum PropertyTagType
    {
        Byte = 1,
        ASCII = 2,
        Int16 = 3,
        Int32 = 4,
        Rational = 5,
        Undefined = 7,
        SLONG = 9,
        SRational = 10
    }

    /// <summary>
    /// GDI+ ids of the EXIF and GPS tags of a picture.
    /// </summary>
    public enum PropertyTagId
    {
        GPSVersion = 0x0000,
        GpsLatitude = 0x0002,
        GPSLongitude = 0x0004,
        GPSAltitudeRef = 0x0005,
        GPSAltitude = 0x0006,
        GPSTimeStamp = 0x0007,
        GPSDOP = 0x000B,
        GPSSpeed = 0x000D,
        GPSTrack = 0x000F,
        GPSImgDirection = 0x0011,
        GPSDestLatitude = 0x0014,
        GPSDestLongitude = 0x0016,
        GPSDestBearing = 0x0018,
        GPSDestDistance = 0x001A,
        NewSubfileType = 0x00FE,
        ImageWidth = 0x0100,
        ImageHeight = 0x0101,
        StripOffsets = 0x0111,
        StripBytesCount = 0x0117,
        T4Option = 0x0124,
        T6Option = 0x0125,
        JPEGProc = 0x0200,
        ExposureTime = 0x829A,
        FNumber = 0x829D,
        IFD = 0x8769,
        GpsIFD = 0x8825,
        ExifVersion = 0x9000,
        ComponentsConfiguration = 0x9101,
        CompressedBitsPerPixel = 0x9102,
        ShutterSpeed = 0x9201,
        Aperture = 0x9202,
        BrightnessValue = 0x9203,
        ExposureBiasValue = 0x9204,
        MaxAperture = 0x9205,
        SubjectDistance = 0x9206,
        FocalLength = 0x920A,
        MakerNote = 0x927C,
        UserComment = 0x9286,
        FlashPixVersion = 0xA000,
        ColorSpace = 0xA001,
        PixelXDimension = 0xA002,
        PixelYDimension = 0xA003,
        Interop = 0xA005,
        FlashEnergy = 0xA20B,
        FocalPlaneXResolution = 0xA20E,
        FocalPlaneYResolution = 0xA20F,
        ExposureIndex = 0xA215,
        FileSource = 0xA300,
        SceneType = 0xA301
    }
}
