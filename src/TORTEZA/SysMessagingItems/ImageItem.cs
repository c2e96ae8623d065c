/*
 * Reads the metadata tags of a GDI+ image and stores them as readable text on a document item. A
 * GetImageItem overload receives a file path, a byte array or an Image, and GetImageProperties
 * walks the image's property items. Each item goes to a handler chosen by its value type (ASCII,
 * 16-bit, 32-bit, rational, undefined or single byte). The handler reads fixed byte offsets with
 * BitConverter, picks the target property by tag id, and passes coded values through small lookup
 * methods that return a constant description or echo the code unchanged. Clone copies the results
 * from one item to another. Errors are logged and swallowed at every level, so a bad tag leaves
 * its property null while the other tags are still read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel.Design;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

using Logger;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Holds the readable metadata of one picture on a document item, mapping raw EXIF/TIFF tag
    /// codes to descriptions. The GetImageItem overloads fill file details (name, size, dates) on
    /// this instance but put the tag values on a new ImageItem that they return.
    /// </summary>
    public class ImageItem : GenericDocumentItem
    {
        #region Constants
        /// <summary>
        /// Passed as the first argument of every LogError call in the class, so each log entry
        /// carries this class label next to a per-method label.
        /// </summary>
        private const string CLASS_NAME = "ImageItem";
        #region GPS Altitude Reference
        
        /// <summary>
        /// Above sea level
        /// </summary>
        internal const string GPSALTREF_ABOVE_SEA_LEVEL = "Above sea level";
        /// <summary>
        /// Below sea level
        /// </summary>
        internal const string GPSALTREF_BELOW_SEA_LEVEL = "Below sea level";

        #endregion GPS Altitude Reference

        #region GPS Latitude Reference
        /// <summary>
        /// NaN
        /// </summary>
        internal const string NAN = "NaN";
        #endregion GPS Latitude Reference

        #region Focal Plane Resolution Unit
        
        /// <summary>
        /// Millimeters in Focal plane resolution Unit.
        /// </summary>
        internal const string FPRUNIT_MM = "mm";
        #endregion Focal Plane Resolution Unit

        #region Shutter Speed Value
        
        /// <summary>
        /// AV in shutter speed.
        /// </summary>
        internal const string SSV_AV = "AV";

        /// <summary>
        /// Equal in shutter speed.
        /// </summary>
        internal const string SSV_EQUAL = "=";

        /// <summary>
        /// APEX in shutter speed.
        /// </summary>
        internal const string SSV_APEX = "APEX";
        #endregion Shutter Speed Value

        #region Exposure Program
    
        /// <summary>
        /// Normal Process.
        /// </summary>
        internal const string ExposureProgram_NormalProcess = "Normal process";

        /// <summary>
        /// Custom Process.
        /// </summary>
        internal const string ExposureProgram_CustomProcess = "Custom process";

        #endregion Exposure Program

        #region Light Source

        /// <summary>
        /// Unknown in light source.
        /// </summary>
        internal const string LIGHTSOURCE_UKNOWN = "Unknown";

        /// <summary>
        /// Daylight in light source.
        /// </summary>
        internal const string LIGHTSOURCE_DAYLIGHT = "Daylight";

        /// <summary>
        /// Fluorescent lamp in light source.
        /// </summary>
        internal const string LIGHTSOURCE_FLOURESCENT_LAMP = "Fluorescent";

        /// <summary>
        /// Tungsten Light in light source.
        /// </summary>
        internal const string LIGHTSOURCE_Tungsten_Light = "Tungsten (incandescent light)";

        /// <summary>
        /// Flash in light source.
        /// </summary>
        internal const string LIGHTSOURCE_FLASH = "Flash";

        /// <summary>
        /// Fine Weather in light source.
        /// </summary>
        internal const string LIGHTSOURCE_FINE_WEATHER = "Fine weather";

        /// <summary>
        /// Cloudy weather.
        /// </summary>
        internal const string LIGHTSOURCE_CLOUDY_WEATHER = "Cloudy weather";

        /// <summary>
        /// Shade in light source.
        /// </summary>
        internal const string LIGHTSOURCE_SHADE = "Shade";

        /// <summary>
        /// daylight fluorescent in light source.
        /// </summary>
        internal const string LIGHTSOURCE_DAYLIGHT_FLUORESCENT = "Daylight fluorescent (D 5700 - 7100K)";

        /// <summary>
        /// day white fluorescent in light source.
        /// </summary>
        internal const string LIGHTSOURCE_DAY_WHITE_FLUORESCENT = "Day white fluorescent (N 4600 - 5400K)";

        /// <summary>
        /// cool white fluorescent in light source.
        /// </summary>
        internal const string LIGHTSOURCE_COOL_WHITE_FLUORESCENT = "Cool white fluorescent (W 3900 - 4500K)";

        /// <summary>
        /// white fluorescent in light source.
        /// </summary>
        internal const string LIGHTSOURCE_WHITE_FLUORESCENT = "White fluorescent (WW 3200 - 3700K)";


        /// <summary>
        /// standard light A in light source.
        /// </summary>
        internal const string LIGHTSOURCE_STANDARD_LIGHT_A = "Standard light A";


        /// <summary>
        /// standard light B in light source.
        /// </summary>
        internal const string LIGHTSOURCE_STANDARD_LIGHT_B = "Standard light B";

        /// <summary>
        /// standard light C in light source.
        /// </summary>
        internal const string LIGHTSOURCE_STANDARD_LIGHT_C = "Standard light C";


        /// <summary>
        /// D55 in light source.
        /// </summary>
        internal const string LIGHTSOURCE_D55 = "D55";

        /// <summary>
        /// D65 in light source.
        /// </summary>
        internal const string LIGHTSOURCE_D65 = "D65";

        /// <summary>
        /// D75 in light source.
        /// </summary>
        internal const string LIGHTSOURCE_D75 = "D75";

        /// <summary>
        /// D50 in light source.
        /// </summary>
        internal const string LIGHTSOURCE_D50 = "D50";


        /// <summary>
        /// ISO studio tungsten in light source.
        /// </summary>
        internal const string LIGHTSOURCE_ISO_STUDIO_TUNGSTEN = "ISO studio tungsten";

        /// <summary>
        /// other light source in light source.
        /// </summary>
        internal const string LIGHTSOURCE_OTHER_LIGHT_SOURCE = "Other light source";
        #endregion Light Source

        #region GPS Altitude Reference
        /// <summary>
        /// North latitude
        /// </summary>
        internal const string LATITUDE_N_North_Latitude = "North latitude";

        /// <summary>
        /// South latitude
        /// </summary>
        internal const string LATITUDE_S_South_Latitude = "South latitude";

        /// <summary>
        /// East longitude
        /// </summary>
        internal const string LONGITUDE_E_East_Longitude = "East longitude";

        /// <summary>
        /// West longitude
        /// </summary>
        internal const string LONGITUDE_W_West_Longitude = "West longitude";

        /// <summary>
        /// kilometers
        /// </summary>
        internal const string Kilometers = "Kilometers";

        /// <summary>
        /// miles
        /// </summary>
        internal const string Miles = "Miles";

        /// <summary>
        /// Knots
        /// </summary>
        internal const string Knots = "Knots";

        /// <summary>
        /// true direction
        /// </summary>
        internal const string True_direction = "True direction";

        /// <summary>
        /// Magnetic direction
        /// </summary>
        internal const string Magnetic_direction = "Magnetic direction";

        /// <summary>
        /// per hour
        /// </summary>
        internal const string Per_Hour = "per hour";

        /// <summary>
        /// 2 Dimensional Measurement
        /// </summary>
        internal const string Two_Dim_Measurement = "2-dimensional measurement";

        /// <summary>
        /// 3 Dimensional Measurement
        /// </summary>
        internal const string Three_Dim_Measurement = "3-dimensional measurement";

        #endregion GPS Altitude Reference

        #region Color Space
        /// <summary>
        /// srgb color space
        /// </summary>
        internal const string COLORSPACE_SRGB_ColorSpace = "sRGB";

        /// <summary>
        /// uncalibrated
        /// </summary>
        internal const string COLORSPACE_UNCALIBRATED = "Uncalibrated";
        #endregion Color Space

        #region GPS Differential
        /// <summary>
        /// Measurement without differential correction
        /// </summary>
        internal const string GPSDIFFERENTIAL_WITHOUT_DIFFERENTIAL = "Measurement without differential correction";

        /// <summary>
        /// Differential correction applied
        /// </summary>
        internal const string GPSDIFFERENTIAL_WITH_DIFFERENTIAL = "Differential correction applied";
        #endregion GPS Differential

        #region Subject Distance Range
        /// <summary>
        /// Macro
        /// </summary>
        internal const string SUBJECTDISTANCERANGE_MACRO = "Macro";

        /// <summary>
        /// Close View
        /// </summary>
        internal const string SUBJECTDISTANCERANGE_CLOSE_VIEW = "Close view";

        /// <summary>
        /// Distant View
        /// </summary>
        internal const string SUBJECTDISTANCERANGE_DISTANT_VIEW = "Distant view";
        #endregion Subject Distance Range

        #region Sharpness
        /// <summary>
        /// Normal in Sharpness.
        /// </summary>
        internal const string SHARPNESS_NORMAL = "Normal";

        /// <summary>
        /// Soft in Sharpness.
        /// </summary>
        internal const string SHARPNESS_SOFT = "Soft";

        /// <summary>
        /// Hard in Sharpness.
        /// </summary>
        internal const string SHARPNESS_HARD = "Hard";
        #endregion Sharpness

        #region Saturation
        /// <summary>
        ///  Low saturation
        /// </summary>
        internal const string SATURATION_LOW_SATURATION = "Low saturation";

        /// <summary>
        ///  High saturation
        /// </summary>
        internal const string SATURATION_HIGH_SATURATION = "High saturation";
        #endregion Saturation          

        #region Contrast
        /// <summary>
        /// Standard
        /// </summary>
        internal const string CONTRAST_STANDARD = "Standard";
        #endregion Contrast

        #region Scene Capture Type
        
        /// <summary>
        /// Landscape
        /// </summary>
        internal const string SCENE_CAPTURE_TYPE_LANDSCAPE = "Landscape";

        /// <summary>
        /// Portrait
        /// </summary>
        internal const string SCENE_CAPTURE_TYPE_PORTRAIT = "Portrait";

        /// <summary>
        /// Night scene
        /// </summary>
        internal const string SCENE_CAPTURE_TYPE_NIGHT_SCENE = "Night scene";
        #endregion Scene Capture Type

        #region Gain Control
        
        /// <summary>
        /// None
        /// </summary>
        internal const string GAINCONTROL_NONE = "None";

        /// <summary>
        /// Low gain up
        /// </summary>
        internal const string GAINCONTROL_LOW_GAIN_UP = "Low gain up";

        /// <summary>
        /// High gain up
        /// </summary>
        internal const string GAINCONTROL_HIGH_GAIN_UP = "High gain up";

        /// <summary>
        /// Low gain down
        /// </summary>
        internal const string GAINCONTROL_LOW_GAIN_DOWN = "Low gain down";

        /// <summary>
        /// High gain down
        /// </summary>
        internal const string GAINCONTROL_HIGH_GAIN_DOWN = "High gain down";
        #endregion Gain Control

        #region White Balance
        
        /// <summary>
        /// Auto white balance
        /// </summary>
        internal const string WHITEBALANCE_AUTO = "Auto white balance";

        /// <summary>
        /// Manual white balance
        /// </summary>
        internal const string WHITEBALANCE_MANUAL = "Manual white balance";
        #endregion White Balance

        #region GPS Status
        
        /// <summary>
        /// A = measurement is in process 
        /// </summary>
        internal const string GPS_STATUS_A_IN_PROGRESS = "Measurement is in progress";

        /// <summary>
        /// Status=V, movementmeaurement is =interoperability
        /// </summary>
        internal const string GPS_STATUS_V_INTEROPERABILITY = "Measurement is Interoperability";
        #endregion GPS Status

        #region Exposure Program
        
        /// <summary>
        /// Not defined
        /// </summary>
        internal const string EXPOSUREPROGRAM_NOT_DEFINED = "Not defined";

        /// <summary>
        /// Manual
        /// </summary>
        internal const string EXPOSUREPROGRAM_MANUAL = "Manual";

        /// <summary>
        /// Normal program
        /// </summary>
        internal const string EXPOSUREPROGRAM_NORMAL_PROGRAM = "Normal program";

        /// <summary>
        /// Aperture priority
        /// </summary>
        internal const string EXPOSUREPROGRAM_APERTURE_PRIORITY = "Aperture Priority";

        /// <summary>
        /// Shutter priority
        /// </summary>
        internal const string EXPOSUREPROGRAM_SHUTTER_PRIORITY = "Shutter Priority";

        /// <summary>
        /// Creative program
        /// </summary>
        internal const string EXPOSUREPROGRAM_CREATIVEPROGRAM = "Creative program";

        /// <summary>
        /// Action program
        /// </summary>
        internal const string EXPOSUREPROGRAM_ACTIONPROGRAM = "Action program";

        /// <summary>
        /// Portrait mode
        /// </summary>
        internal const string EXPOSUREPROGRAM_PORTRAITMODE = "Portrait mode";

        /// <summary>
        /// Landscape mode
        /// </summary>
        internal const string EXPOSUREPROGRAM_LANDSCAPEMODE = "Landscape mode";

        /// <summary>
        /// Blub mode
        /// </summary>
        internal const string EXPOSUREPROGRAM_BLUB = "Blub";

        #endregion Exposure Program

        #region YCbCrPositioning
        
        /// <summary>
        /// Centered
        /// </summary>
        internal const string YCBCRPOSITIONING_CENTERED = "Centered";

        /// <summary>
        /// cosited
        /// </summary>
        internal const string YCBCRPOSITIONING_COSITED = "CoSited";

        #endregion YCbCrPositioning

        #region Metering Mode

        #region Average
        /// <summary>
        /// Average
        /// </summary>
        internal const string METERINGMODE_AVERAGE = "Average";
        #endregion Average

        #region Center Weighted Average
        /// <summary>
        /// Center weighted Average
        /// </summary>
        internal const string METERINGMODE_CENTERWEIGHTEDAVERAGE = "CenterWeightedAverage";
        #endregion Center Weighted Average

        #region Spot
        /// <summary>
        /// Spot
        /// </summary>
        internal const string METERINGMODE_SPOT = "Spot";
        #endregion Spot

        #region Multi Spot
        /// <summary>
        /// Multi Spot
        /// </summary>
        internal const string METERINGMODE_MULTISPOT = "MultiSpot";
        #endregion Multi Spot

        #region Pattern
        /// <summary>
        /// Pattern
        /// </summary>
        internal const string METERINGMODE_PATTERN = "Pattern";
        #endregion Pattern

        #region Partial
        /// <summary>
        /// Partial
        /// </summary>
        internal const string METERINGMODE_PARTIAL = "Partial";
        #endregion Partial

        #region Other
        /// <summary>
        /// Other
        /// </summary>
        internal const string METERINGMODE_Other = "Other";
        #endregion Other

        #endregion Metering Mode

        #region Flash Status

        /// <summary>
        /// Flash did not fire.
        /// </summary>
        internal const string FLASHSTATUS_FLASH_DID_NOT_FIRE = "Flash did not fire";


        /// <summary>
        /// Flash fired.
        /// </summary>
        internal const string FLASHSTATUS_FLASH_FIRED = "Flash fired";


        /// <summary>
        /// Strobe return light not detected.
        /// </summary>
        internal const string STROBE_RETURN_LIGHT_NOT_DETECTED = "Strobe return light not detected";


        /// <summary>
        /// Strobe return light detected.
        /// </summary>
        internal const string STROBE_RETURN_LIGHT_DETECTED = "Strobe return light detected";


        /// <summary>
        /// Flash fired, compulsory flash mode.
        /// </summary>
        internal const string FLASHFIRED_COMPULSORY_FLASH_MODE = "Flash fired, compulsory flash mode";


        /// <summary>
        /// Flash fired, compulsory flash mode, return light not detected.
        /// </summary>
        internal const string FLASHFIRED_COMPULSORY_FLASH_MODE_RETURN_LIGHT_NOT_DETECTED = "Flash fired, compulsory flash mode, return light not detected";


        /// <summary>
        /// Flash fired, compulsory flash mode, return light detected.
        /// </summary>
        internal const string FLASHFIRED_COMPULSORY_FLASH_MODE_RETURN_LIGHT_DETECTED = "Flash fired, compulsory flash mode, return light detected";


        /// <summary>
        /// Flash did not fire, compulsory flash mode.
        /// </summary>
        internal const string FLASHDIDNOTFIRE_COMPULSORY_FLASH_MODE = "Flash did not fire, compulsory flash mode";


        /// <summary>
        /// Flash did not fire, auto mode.
        /// </summary>
        internal const string FLASHDIDNOTFIRE_AUTOMODE = "Flash did not fire, auto mode";


        /// <summary>
        /// Flash fired, auto mode.
        /// </summary>
        internal const string FLASHFIRED_AUTO_MODE = "Flash fired, auto mode";


        /// <summary>
        /// Flash fired, auto mode, return light not detected.
        /// </summary>
        internal const string FLASHFIRED_AUTOMODE_RETURN_LIGHT_NOT_DETECTED = "Flash fired, auto mode, return light not detected";


        /// <summary>
        /// Flash fired, auto mode, return light detected.
        /// </summary>
        internal const string FLASHFIRED_AUTO_MODE_RETURN_LIGHT_DETECTED = "Flash fired, auto mode, return light detected";


        /// <summary>
        /// No flash function.
        /// </summary>
        internal const string NO_FLASH_FUNCTION = "No flash function";


        /// <summary>
        /// Flash fired, red eye reduction mode.
        /// </summary>
        internal const string FLASHFIRED_RED_EYE_REDUCTION_MODE = "Flash fired, red-eye reduction mode";


        /// <summary>
        /// Flash fired, red eye reduction mode, return light not detected.
        /// </summary>
        internal const string FLASHFIRED_RED_EYE_REDUCTION_MODE_RETURN_LIGHT_NOT_DETECTED = "Flash fired, red-eye reduction mode, return light not detected";


        /// <summary>
        /// Flash fired, red eye reduction mode, return light detected.
        /// </summary>
        internal const string FLASHFIRED_RED_EYE_REDUCTION_MODE_RETURN_LIGHT_DETECTED = "Flash fired, red-eye reduction mode, return light detected";


        /// <summary>
        /// Flash fired, compulsory flash mode, red eye reduction mode.
        /// </summary>
        internal const string FLASHFIRED_COMPULSORY_FLASH_MODE_RED_EYE_REDUCTION_MODE = "Flash fired, compulsory flash mode, red-eye reduction mode";


        /// <summary>
        /// Flash fired, compulsory flash mode, red eye reduction mode, return light not.
        /// </summary>
        internal const string FLASHFIRED_COMPULSORY_FLASH_MODE_RED_EYE_REDUCTION_MODE_RETURN_LIGHT_NOT_DETECT = "Flash fired, compulsory flash mode, red-eye reduction mode, return light not detected";


        /// <summary>
        /// Flash didn't fired.
        /// </summary>
        internal const string FLASH_NOT_FIRED = "Flash did not fire";


        /// <summary>
        /// Flash fired, compulsory flash mode, red eye reduction mode, return light detected.
        /// </summary>
        internal const string FLASHFIRED_COMPULSORY_FLASH_MODE_RED_EYE_REDUCTION_MODE_RETURN_DETECTED = "Flash fired, compulsory flash mode, red-eye reduction mode, return light detected";


        /// <summary>
        /// Flash fired, auto mode, red eye reduction mode.
        /// </summary>
        internal const string FLASHFIRED_AUTO_MODE_RED_EYE_REDUCTION_MODE = "Flash fired, auto mode, red-eye reduction mode";


        /// <summary>
        /// Flash fired, auto mode, return light not detected, red eye reduction mode.
        /// </summary>
        internal const string FLASHFIRED_AUTO_MODE_RETURN_LIGHT_NOT_DETECT_RED_EYE_REDUCTION_MODE = "Flash fired, auto mode, return light not detected, red-eye reduction mode";


        /// <summary>
        /// Flash fired, auto mode, return light detected, red eye reduction mode.
        /// </summary>
        internal const string FLASHFIRED_AUTO_MODE_RETURN_LIGHT_DETECTED_RED_EYE_REDUCTION_MODE = "Flash fired, auto mode, return light detected, red-eye reduction mode";
        #endregion Flash Status

        #region Resolution Unit
        
        /// <summary>
        /// None
        /// </summary>
        internal const string RESOLUTIONUNIT_NONE = "None";

        /// <summary>
        /// Inches
        /// </summary>
        internal const string RESOLUTIONUNIT_INCHES = "inches";

        /// <summary>
        /// Centimetre
        /// </summary>
        internal const string RESOLUTIONUNIT_CM = "cm";

        /// <summary>
        /// Millimetre
        /// </summary>
        internal const string RESOLUTIONUNIT_MM = "mm";

        /// <summary>
        /// micrometre
        /// </summary>
        internal const string RESOLUTIONUNIT_UM = "um";
        #endregion Resolution Unit

        #region Compression Unit

        /// <summary>
        /// Uncompressed
        /// </summary>
        internal const string COMPRESSION_UNCOMPRESSED = "Uncompressed";


        /// <summary>
        /// CCITTRLE
        /// </summary>
        internal const string COMPRESSION_CCITTRLE = "CCITT 1D";


        /// <summary>
        /// CCITTFAX3
        /// </summary>
        internal const string COMPRESSION_CCITTFAX3 = "T4/Group 3 Fax";


        /// <summary>
        /// T6/Group 4 Fax
        /// </summary>
        internal const string COMPRESSION_T6_GROUP4_FAX = "T6/Group 4 Fax";

        /// <summary>
        /// LZW
        /// </summary>
        internal const string COMPRESSION_LZW = "LZW";


        /// <summary>
        /// OldJpeg
        /// </summary>
        internal const string COMPRESSION_OLDJPEGCOMPRESSION = "JPEG (old-style)";


        /// <summary>
        /// JpegCompression
        /// </summary>
        internal const string COMPRESSION_JPEGCOMPRESSION = "JPEG";

        /// <summary>
        /// Jbig Color Compression
        /// </summary>
        internal const string COMPRESSION_JBIGCOLORCOMPRESSION = "JBIG Color";

        /// <summary>
        /// Deflate
        /// </summary>
        internal const string COMPRESSION_DEFLATE = "Adobe Deflate";

        /// <summary>
        /// JBig Black And White
        /// </summary>
        internal const string COMPRESSION_JBIGBLACKANDWHITE = "JBIG B&W";

        /// <summary>
        /// Kodak 262
        /// </summary>
        internal const string COMPRESSION_KODAK_262 = "Kodak 262";

        /// <summary>
        /// Next
        /// </summary>
        internal const string COMPRESSION_NEXT = "Next";

        /// <summary>
        /// Sony ARW compression
        /// </summary>
        internal const string COMPRESSION_SONY_ARW_COMPRESSED = "Sony ARW Compressed";

        /// <summary>
        /// packed RAW
        /// </summary>
        internal const string COMPRESSION_PACKED_RAW = "Packed RAW";

        /// <summary>
        /// Samsung SRW compression
        /// </summary>
        internal const string COMPRESSION_SAMSUNG_SRW_COMPRESSED = "Samsung SRW Compressed";

        /// <summary>
        /// CCITTIRLE compression
        /// </summary>
        internal const string COMPRESSION_CCITTIRLE = "CCIRLEW";

        /// <summary>
        /// PackBits
        /// </summary>
        internal const string COMPRESSION_PACKBITS = "PackBits";

        /// <summary>
        /// Thunderscan
        /// </summary>
        internal const string COMPRESSION_THUNDERSCAN = "Thunderscan";

        /// <summary>
        /// Kodak KDC compression
        /// </summary>
        internal const string COMPRESSION_KODAK_KDC_COMPRESSED = "Kodak KDC Compressed";

        /// <summary>
        /// IT8 CT
        /// </summary>
        internal const string COMPRESSION_IT8CTPAD = "IT8CTPAD";

        /// <summary>
        /// IT8 LW
        /// </summary>
        internal const string COMPRESSION_IT8LW = "IT8LW";

        /// <summary>
        /// IT8 MP
        /// </summary>
        internal const string COMPRESSION_IT8MP = "IT8MP";

        /// <summary>
        /// IT8 BL
        /// </summary>
        internal const string COMPRESSION_IT8BL = "IT8BL";

        /// <summary>
        /// PixarFilm
        /// </summary>
        internal const string COMPRESSION_PIXARFILM = "PixarFilm";

        /// <summary>
        /// Pixar log
        /// </summary>
        internal const string COMPRESSION_PIXARLOG = "PixarLog";

        /// <summary>
        /// Deflate
        /// </summary>
        internal const string COMPRESSION_DELFATE = "Deflate";

        /// <summary>
        /// DCS
        /// </summary>
        internal const string COMPRESSION_DCS = "DCS";

        /// <summary>
        /// JBIG 
        /// </summary>
        internal const string COMPRESSION_JBIG = "JBIG";

        /// <summary>
        /// SGILog
        /// </summary>
        internal const string COMPRESSION_SGILOG = "SGILog";

        /// <summary>
        /// SGILOG24
        /// </summary>
        internal const string COMPRESSION_SGILOG242 = "SGILog24";

        /// <summary>
        /// JPEG2000
        /// </summary>
        internal const string COMPRESSION_JPEG2000 = "JPEG 2000";

        /// <summary>
        /// Nikon NEF compression
        /// </summary>
        internal const string COMPRESSION_NIKON_NEF = "Nikon NEF Compressed";

        /// <summary>
        /// JBIG2 TIFF FX
        /// </summary>
        internal const string COMPRESSION_JBIG2TIFFFX = "JBIG2 TIFF FX";

        /// <summary>
        /// MDI Binary Level Codec
        /// </summary>
        internal const string COMPRESSION_MDI_BINARY_LEVEL_CODEC = "Microsoft Document Imaging (MDI) Binary Level Codec";

        /// <summary>
        /// MDI Progressive Transform Codec
        /// </summary>
        internal const string COMPRESSION_MDI_PROGRESSIVE_TRANSFORM_CODEC = "Microsoft Document Imaging (MDI) Progressive Transform Codec";

        /// <summary>
        /// MDI Vector
        /// </summary>
        internal const string COMPRESSION_MDI_VECTOR = "Microsoft Document Imaging (MDI) Vector";

        /// <summary>
        /// Lossy JPEG
        /// </summary>
        internal const string COMPRESSION_LOSSY_JPEG = "Lossy JPEG";

        /// <summary>
        /// Kodak DCR
        /// </summary>
        internal const string COMPRESSION_KODAK_DCR_COMPRESSED = "Kodak DCR Compressed";

        /// <summary>
        /// Pentax PEF compression
        /// </summary>
        internal const string COMPRESSION_PENTAX_PEF_COMPRESSED = "Pentax PEF Compressed";


        #endregion Compression Unit

        #region ExifFileSource

        /// <summary>
        /// Film Scanner
        /// </summary>
        internal const string EXIFSOURCE_FILM_SCANNER = "Film Scanner";

        /// <summary>
        /// Reflection Print Scanner
        /// </summary>
        internal const string EXIFSOURCE_REFLECTION_PRINT_SCANNER = "Reflection Print Scanner";

        /// <summary>
        /// Digital Camera
        /// </summary>
        internal const string EXIFSOURCE_DIGITAL_CAMERA = "Digital Camera";

        #endregion ExifFileSource

        #region Exif Color Space

        /// <summary>
        /// Unknown color space
        /// </summary>
        internal const string COLORSPACE_UNKNOWN = "Unknown";

        /// <summary>
        /// Gray Gamma 2.2
        /// </summary>
        internal const string COLORSPACE_GRAY_GAMMA = "Gray Gamma 2.2";

        /// <summary>
        /// sRGB
        /// </summary>
        internal const string COLORSPACE_SRGB = "sRGB";

        /// <summary>
        /// Adobe RGB
        /// </summary>
        internal const string COLORSPACE_ADOBE_RGB = "Adobe RGB";

        /// <summary>
        /// ProPhoto RGB
        /// </summary>
        internal const string COLORSPACE_PROPHOTO_RGB = "ProPhoto RGB";

        #endregion Exif Color Space

        #region Exif Scene Type

        /// <summary>
        /// Directly photographed.
        /// </summary>
        internal const string EXIFSCENETYPE_DIRECTLY_PHOTOGRAPHED = "Directly photographed.";

        /// <summary>
        /// Monochrome area
        /// </summary>
        internal const string SENSING_METHOD_MONOCHROME_AREA = "Monochrome area";

        /// <summary>
        /// One chip color area
        /// </summary>
        internal const string SENSING_METHOD_ONECHIP_COLOR_AREA = "One-chip color area";

        /// <summary>
        /// Two chip color area
        /// </summary>
        internal const string SENSING_METHOD_TWOCHIP_COLOR_AREA = "Two-chip color area";

        /// <summary>
        /// Three chip color area
        /// </summary>
        internal const string SENSING_METHOD_THREECHIP_COLOR_AREA = "Three-chip color area";

        /// <summary>
        /// Color sequential area
        /// </summary>
        internal const string SENSING_METHOD_COLOR_SEQUENTIAL_AREA = "Color sequential area";

        /// <summary>
        /// Monochrome linear
        /// </summary>
        internal const string SENSING_METHOD_MONOCHROME_LINEAR = "Monochrome linear";

        /// <summary>
        /// Trilinear
        /// </summary>
        internal const string SENSING_METHOD_TRILINEAR = "Trilinear";

        /// <summary>
        /// Color sequential linear
        /// </summary>
        internal const string SENSING_METHOD_COLOR_SEQUENTIAL = "Color sequential linear";

        #endregion Exif Scene Type

        #region Norme

        /// <summary>
        /// Normal
        /// </summary>
        internal const string NORMAL = "Normal";
        #endregion Norme

        #region Reserved

        /// <summary>
        /// Reserved
        /// </summary>
        internal const string RESERVED = "Reserved";
        #endregion Reserved

        #region Ratio1_1Decimal
        /// <summary>
        /// 0.1
        /// </summary>
        internal const string RATIO1_1DECIMAL = "0.1";
        #endregion Ratio1_1Decimal

        #region Ratio2_2Decimal
        /// <summary>
        /// 0.00
        /// </summary>
        internal const string RATIO1_2DECIMAL = "0.00";
        #endregion Ratio2_2Decimal

        #region Ratio4_4Decimal
        /// <summary>
        /// 0.0001
        /// </summary>
        internal const string RATIO1_4DECIMAL = "0.0001";
        #endregion Ratio4_4Decimal

        #region Ratio5_5Decimal
        /// <summary>
        /// 1e-05
        /// </summary>
        internal const string RATIO5_5DECIMAL = "1e-05";
        #endregion Ratio5_5Decimal

        #region Ratio6_6Decimal
        /// <summary>
        /// 1e-06
        /// </summary>
        internal const string RATIO6_6DECIMAL = "1e-06";
        #endregion Ratio6_6Decimal

        #region CMYK
        /// <summary>
        /// CMYK
        /// </summary>
        internal const string CMYK = "CMYK";
        #endregion CMYK

        #region Not CMYK
        /// <summary>
        /// Not CMYK
        /// </summary>
        internal const string NOT_CMYK = "Not CMYK";
        #endregion Not CMYK

        #region Jpeg Proc
        
        /// <summary>
        /// Baseline
        /// </summary>
        internal const string BASELINE = "Baseline";

        /// <summary>
        /// Lossless
        /// </summary>
        internal const string LOSSLESS = "Lossless";
        #endregion Jpeg Proc

        #region NewSubfileType
        /// <summary>
        /// Full resolution image
        /// </summary>
        internal const string FULL_RESOLUTION_IMAGE = "Full-resolution Image";

        /// <summary>
        /// Reduced-resolution image
        /// </summary>
        internal const string REDUCED_RESOLUTION_IMAGE = "Reduced-resolution image";

        /// <summary>
        /// Single page of multi-page image
        /// </summary>
        internal const string SINGLE_PAGE_OF_MULTI_PAGE_IMAGE = "Single page of multi-page image";

        /// <summary>
        /// Single page of multi-page reduced-resolution image
        /// </summary>
        internal const string SINGLE_PAGE_OF_MULTI_PAGE_REDUCED_RESOLUTION_IMAGE = "Single page of multi-page reduced-resolution image";

        /// <summary>
        /// Transparency mask
        /// </summary>
        internal const string TRANSPARENCY_MASK = "Transparency mask";

        /// <summary>
        /// Transparency mask of reduced resolution image
        /// </summary>
        internal const string TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_IMAGE = "Transparency mask of reduced-resolution image";

        /// <summary>
        /// Transparency mask of multi-page
        /// </summary>
        internal const string TRANSPARENCY_MASK_OF_MULTI_PAGE_IMAGE = "Transparency mask of multi-page image";

        /// <summary>
        /// Transparency mask of reduced-resolution multi page image
        /// </summary>
        internal const string TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_MULTI_PAGE_IMAGE = "Transparency mask of reduced-resolution multi-page image";

        /// <summary>
        /// Alternate reduced resolution image
        /// </summary>
        internal const string ALTERNATE_REDUCED_RESOLUTION_IMAGE = "Alternate reduced-resolution image";


        /// <summary>
        /// Invalid
        /// </summary>
        internal const string INVALID = "Invalid";
        #endregion NewSubfileType

        #region Orientation
        /// <summary>
        /// Horizontal (normal)
        /// </summary>
        internal const string ORIENTATION_HORIZONTAL_NORMAL = "Horizontal (normal)";

        /// <summary>
        /// Mirror horizontal
        /// </summary>
        internal const string ORIENTATION_MIRROR_HORIZONTAL = "Mirror horizontal";

        /// <summary>
        /// Rotate 180
        /// </summary>
        internal const string ORIENTATION_ROTATE_180 = "Rotate 180";

        /// <summary>
        /// Mirror vertical
        /// </summary>
        internal const string ORIENTATION_MIRROR_VERTICAL = "Mirror vertical";

        /// <summary>
        /// Mirror horizontal and rotate 270
        /// </summary>
        internal const string ORIENTATION_MIRROR_HORIZONTAL_AND_ROTATE_270_CW = "Mirror horizontal and rotate 270 CW";

        /// <summary>
        /// Rotate 90 CW
        /// </summary>
        internal const string ORIENTATION_ROTATE_90_CW = "Rotate 90 CW";

        /// <summary>
        /// Mirror horizontal and rotate 90
        /// </summary>
        internal const string ORIENTATION_MIRROR_HORIZONTAL_AND_ROTATE_90_CW = "Mirror horizontal and rotate 90 CW";

        /// <summary>
        /// Rotate 270
        /// </summary>
        internal const string ORIENTATION_ROTATE_270_CW = "Rotate 270 CW";
        #endregion Orientation

        #region PhotometricInterpretationDescription

        /// <summary>
        /// WhiteIsZero
        /// </summary>
        internal const string PHOTOMETRIC_INTERPRETATION_WHITEISZERO = "WhiteIsZero";

        /// <summary>
        /// BlackIsZero
        /// </summary>
        internal const string PHOTOMETRIC_INTERPRETATION_BLACKISZERO = "BlackIsZero";

        /// <summary>
        /// RGB
        /// </summary>
        internal const string PHOTOMETRIC_INTERPRETATION_RGB = "RGB";

        /// <summary>
        /// RGB Palette
        /// </summary>
        internal const string PHOTOMETRIC_INTERPRETATION_RGB_PALETTE = "RGB Palette";

        /// <summary>
        /// Transparency Mask
        /// </summary>
        internal const string PHOTOMETRIC_INTERPRETATION_TRANSPARENCY_MASK = "Transparency Mask";

        /// <summary>
        /// CMYK
        /// </summary>
        internal const string PHOTOMETRIC_INTERPRETATION_CMYK = "CMYK";

        /// <summary>
        /// YCbCr
        /// </summary>
        internal const string PHOTOMETRIC_INTERPRETATION_YCBCR = "YCbCr";

        /// <summary>
        /// CIELab
        /// </summary>
        internal const string PHOTOMETRIC_INTERPRETATION_CIELAB = "CIELab";

        /// <summary>
        /// ICC Lab
        /// </summary>
        internal const string PHOTOMETRIC_INTERPRETATION_ICCLAB = "ICCLab";

        /// <summary>
        /// ITULab
        /// </summary>
        internal const string PHOTOMETRIC_INTERPRETATION_ITULAB = "ITULab";

        /// <summary>
        /// Color Filter Array
        /// </summary>
        internal const string PHOTOMETRIC_INTERPRETATION_COLOR_FILTER_ARRAY = "Color Filter Array";

        /// <summary>
        /// PixarLogL
        /// </summary>
        internal const string PHOTOMETRIC_INTERPRETATION_PIXAR_LOGL = "Pixar LogL";

        /// <summary>
        /// PixarLogLuv
        /// </summary>
        internal const string PHOTOMETRIC_INTERPRETATION_PIXAR_LOGLUV = "Pixar LogLuv";

        /// <summary>
        /// LinearRaw
        /// </summary>
        internal const string PHOTOMETRIC_INTERPRETATION_LINEAR_RAW = "Linear Raw";


        #endregion PhotometricInterpretationDescription

        #region PlanarConfigurationDescription
        /// <summary>
        /// Chunky
        /// </summary>
        internal const string CHUNKY = "Chunky";

        /// <summary>
        /// Planar
        /// </summary>
        internal const string PLANAR = "Planar";
        #endregion PlanarConfigurationDescription

        #region PredictorValueDescription
        /// <summary>
        /// None
        /// </summary>
        internal const string PREDICTOR_NONE = "None";

        /// <summary>
        /// Horizontal Differencing
        /// </summary>
        internal const string HORIZONTAL_DIFFERENCING = "Horizontal differencing";
        #endregion Predictor Value Description

        #region SampleFormatDescription

        /// <summary>
        /// Unsigned
        /// </summary>
        internal const string UNSIGNED = "Unsigned";

        /// <summary>
        /// Signed
        /// </summary>
        internal const string SIGNED = "Signed ";

        /// <summary>
        /// Float
        /// </summary>
        internal const string FLOAT = "Float";


        /// <summary>
        /// Undefined
        /// </summary>
        internal const string UNDEFINED = "Undefined ";


        /// <summary>
        /// ComplexInt
        /// </summary>
        internal const string COMPLEXINT = "Complex int";


        /// <summary>
        /// ComplexFloat
        /// </summary>
        internal const string COMPLEXFLOAT = "Complex float";
        #endregion SampleFormatDescription

        #region T4Option
        /// <summary>
        /// 2-dimensional encoding
        /// </summary>
        internal const string TWO_DIMENSIONAL_CODING = "2-Dimensional encoding";

        /// <summary>
        /// Uncompressed
        /// </summary>
        internal const string T4OPTION_UNCOMPRESSED = "Uncompressed";
        #endregion T4Option

        #region T6Option
        /// <summary>
        /// FILL_BITS
        /// </summary>
        internal const string FILL_BITS = "Fill bits added";

        /// <summary>
        /// Uncompressed
        /// </summary>
        internal const string T6OPTION_UNCOMPRESSED = "Uncompressed";
        #endregion T6Option

        #region ThreshHolding
        /// <summary>
        /// No dithering or halftoning
        /// </summary>
        internal const string NO_DITHERING_OR_HALFTONING = "No dithering or halftoning";

        /// <summary>
        /// Ordered dither or halftone
        /// </summary>
        internal const string ORDERED_DITHER_OR_HALFTONE = "Ordered dither or halftone";

        /// <summary>
        /// Random dither
        /// </summary>
        internal const string RANDOMIZED_DITHER = "Randomized dither";
        #endregion ThreshHolding
        #endregion Constants

        #region Private Fields
        /// <summary>
        /// Every failure in this class is logged through this logger and then swallowed, so callers
        /// see null or unset values instead of exceptions.
        /// </summary>
        private Logger.ExceptionLogger m_LoggerMain = new Logger.ExceptionLogger("");
        /// <summary>
        /// The string fields stay null when the picture has no matching tag or its value could not
        /// be read.
        /// </summary>
        private string m_ImageItemFocalPlaneYResolution = null;
        /// <summary>
        /// Each field backs the property of the same meaning below. Clone writes these fields
        /// directly instead of going through the internal setters, so any logic added to a setter
        /// would not run during a clone.
        /// </summary>
        private string m_ImageItemISOSpeedRatings = null;
        private string m_ImageItemFocalPlaneXResolution = null;
        private string m_ImageItemFocalPlaneResolutionUnit = null;
        private string m_ImageItemDateTime = null;
        private string m_ImageItemCompression = null;
        private string m_ImageItemExposureProgram = null;
        private string m_ImageItemFileSource = null;
        private string m_ImageItemFlashStatus = null;
        private string m_ImageItemArtist = null;
        private string m_ImageItemBitsPerSample = null;
        private string m_ImageItemCopyRight = null;
        private string m_ImageItemCamMake = null;
        private string m_ImageItemCamModel = null;
        private string m_ImageItemAperture = null;
        private string m_ImageItemBrightness = null;
        private string m_ImageItemColorSpace = null;
        private string m_ImageItemCompressedBitsPerPixel = null;
        private string m_ImageItemComponentsConfig = null;
        private string m_ImageItemDateTimeDigitized = null;
        private string m_ImageItemSubSecTimeDigitized = null;
        private string m_ImageItemDateTimeOriginal = null;
        private string m_ImageItemSubSecTimeOriginal = null;
        private string m_ImageItemSubSecTime = null;
        private string m_ImageItemExposureBiasValue = null;
        private string m_ImageItemExposureTime = null;
        private string m_ImageItemFlashEnergy = null;
        private string m_ImageItemFocalLength = null;
        private string m_ImageItemFlashpixVersion = null;
        private string m_ImageItemLightSource = null;
        private string m_ImageItemMakerNote = null;
        private string m_ImageItemMaxApertureValue = null;
        private string m_ImageItemMeteringMode = null;
        private string m_ImageItemRelatedSoundFile = null;
        private string m_ImageItemSceneType = null;
        private string m_ImageItemSensingMethod = null;
        private string m_ImageItemShutterSpeedValue = null;
        private string m_ImageItemSpectralSensitivity = null;
        private string m_ImageItemSubjectDistance = null;
        private string m_ImageItemSubjectLocation = null;
        private string m_ImageItemUserComment = null;
        private string m_ImageItemExifVersion = null;
        private string m_ImageItemExtraSamples = null;
        private string m_ImageItemFillOrder = null;
        private string m_ImageItemGPSAltitude = null;
        private string m_ImageItemGPSAltitudeRef = null;
        private string m_ImageItemGPSDestinationBearing = null;
        private string m_ImageItemGPSDestinationBearingRef = null;
        private string m_ImageItemGPSDestinationDistance = null;
        private string m_ImageItemGPSDestinationDistanceRef = null;
        private string m_ImageItemGPSDestinationLatitude = null;
        private string m_ImageItemGPSDestinationLatitudeRef = null;
        private string m_ImageItemGPSDestinationLongitude = null;
        private string m_ImageItemGPSDestinationLongitudeRef = null;
        private string m_ImageItemGPSDOP = null;
        private string m_ImageItemGPSMeasureMode = null;
        private string m_ImageItemGPSStatus = null;
        private string m_ImageItemGPSTimeStamp = null;
        private string m_ImageItemGPSDirection = null;
        private string m_ImageItemGPSImgDirectionRef = null;
        private string m_ImageItemGPSLatitude = null;
        private string m_ImageItemGPSLatitudeRef = null;
        private string m_ImageItemGPSLongitude = null;
        private string m_ImageItemGPSLongitudeRef = null;
        private string m_ImageItemGPSMapDatum = null;
        private string m_ImageItemGPSSpeed = null;
        private string m_ImageItemGPSSpeedRef = null;
        private string m_ImageItemGPSTrack = null;
        private string m_ImageItemGPSTrackRef = null;
        private string m_ImageItemGPSVersion = null;
        private string m_ImageItemGrayResponseUnit = null;
        private string m_ImageItemGPSDifferential = null;
        private string m_ImageItemGPSDateStamp = null;
        private string m_ImageItemHalftoneHints = null;
        private string m_ImageItemHostComputer = null;
        private string m_ImageItemImageDescription = null;
        private string m_ImageItemInkNames = null;
        private string m_ImageItemInkset = null;
        private string m_ImageItemJPEGProc = null;
        private string m_ImageItemJPEGRestartInterval = null;
        private string m_ImageItemNewSubfileType = null;
        private string m_ImageItemNumberOfInks = null;
        private string m_ImageItemOrientation = null;
        private string m_ImageItemPhotometricInterp = null;
        private string m_ImageItemPlanarConfig = null;
        private string m_ImageItemPredictor = null;
        private string m_ImageItemResolutionUnit = null;
        private string m_ImageItemRowsPerStrip = null;
        private string m_ImageItemSampleFormat = null;
        private string m_ImageItemSamplesPerPixel = null;
        private string m_ImageItemSMaxSampleValue = null;
        private string m_ImageItemSMinSampleValue = null;
        private string m_ImageItemSoftwareUsed = null;
        private string m_ImageItemStripBytesCount = null;
        private string m_ImageItemStripOffsets = null;
        private string m_ImageItemSceneCaptureType = null;
        private string m_ImageItemSharpness = null;
        private string m_ImageItemT4Option = null;
        private string m_ImageItemT6Option = null;
        private string m_ImageItemTargetPrinter = null;
        private string m_ImageItemThreshHolding = null;
        private string m_ImageItemTileByteCounts = null;
        private string m_ImageItemTileLength = null;
        private string m_ImageItemTileOffset = null;
        private string m_ImageItemTileWidth = null;
        private string m_ImageItemTransferRange = null;
        private string m_ImageItemYCbCrPositioning = null;
        private string m_ImageItemComponentsConfiguration = null;
        private string m_ImageItemCustomRendered = null;
        private string m_ImageItemWhiteBalanceMode = null;
        private string m_ImageItemGainControl = null;
        private string m_ImageItemContrast = null;
        private string m_ImageItemSaturation = null;
        private string m_ImageItemFNumber = null;
        private string m_ImageItemInterop = null;
        private string m_ImageItemIFD = null;
        private string m_ImageItemPixelXDimension = null;
        private string m_ImageItemExposureIndex = null;
        private string m_ImageItemPixelYDimension = null;
        private string m_ImageItemGpsIFD = null;
        /// <summary>
        /// -1 marks "not read from the image"; only the Int32 and Int16 tag handlers overwrite
        /// these four values.
        /// </summary>
        private Int32 mm_ImageItemCellHeight = -1;
        private Int32 mm_ImageItemCellWidth = -1;
        private Int32 mm_ImageItemImageHeight = -1;
        private Int32 mm_ImageItemImageWidth = -1;
        #endregion Private Fields

        #region Constructor
        /// <summary>
        /// Creates an empty item with every string null and the four Int32 values at their initial
        /// -1. GetImageProperties builds its result this way and then fills only the properties
        /// whose tags it finds. NoInlining here and on every accessor keeps each one as a separate
        /// call in stack traces, so the JIT does not fold it into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ImageItem()
        {
        }
        #endregion Constructor

        #region Public Properties

        /// <summary>
        /// Artist
        /// </summary>
        public string Artist
        {
            // Filled from ASCII tag id 315 exactly as stored, minus the closing NUL that Len
            // counts. Any byte above 127 becomes '?' through ASCIIEncoding.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemArtist; }
            // The setter is internal, so code outside this assembly can only read the value.
            // Inside the assembly, the tag handlers and any other caller may overwrite it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemArtist = value; }
        }

        /// <summary>
        /// Contrast
        /// </summary>
        public string Contrast
        {
            // Set from the 16-bit tag id 41992 through GetContrast. For example, code 1 reads
            // "Soft", and a code outside 0–2, such as 7, stays as "7".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemContrast; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemContrast = value; }
        }

        /// <summary>
        /// BitsPerSample
        /// </summary>
        public string BitsPerSample
        {
            // Holds only the first 16-bit entry of tag 258 as decimal text. A picture stored with
            // 16,16,16 reads "16", and the other entries are not kept.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemBitsPerSample; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemBitsPerSample = value; }
        }
        
        /// <summary>
        /// Cell height
        /// </summary>
        public Int32 CellHeight
        {
            // Written only from the 16-bit tag id 265. SetSlongInt32PropertyValue has no branch
            // for this property, so a 32-bit tag carrying the same id leaves it untouched.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.mm_ImageItemCellHeight; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.mm_ImageItemCellHeight = value; }
        }

        /// <summary>
        /// Cell width
        /// </summary>
        public Int32 CellWidth
        {
            // Counterpart of CellHeight. It is written only from the 16-bit tag id 264 and widened
            // to Int32 from the unsigned value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.mm_ImageItemCellWidth; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.mm_ImageItemCellWidth = value; }
        }
       
        /// <summary>
        /// Custom Rendered
        /// </summary>
        public string CustomRendered
        {
            // Set from the 16-bit tag id 41985 through GetCustomRenderedString. Code 0 reads
            // "Normal process", code 1 reads "Custom process", and any other code stays as its
            // decimal text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemCustomRendered; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemCustomRendered = value; }
        }

        /// <summary>
        /// Compression
        /// </summary>
        public string Compression
        {
            // Set from the 16-bit tag id 259 through GetCompression. For example, code 5 reads
            // "LZW" and 32773 reads "PackBits". Codes missing from that table, such as 11, stay as
            // "11".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemCompression; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemCompression = value; }
        }

        /// <summary>
        /// Saturation
        /// </summary>
        public string Saturation
        {
            // Set from the 16-bit tag id 41993 through GetSaturation. Code 0 reads "Normal", which
            // is the same NORMAL text used for contrast and fill order.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemSaturation; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemSaturation = value; }
        }


        /// <summary>
        /// FNumber
        /// </summary>
        public string FNumber
        {
            // Built by GetFNumber from a rational tag, keeping both the quotient and the raw
            // fraction. For example, 56/10 reads "f / 5.6 (56 / 10)".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemFNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemFNumber = value; }
        }


        /// <summary>
        /// Copy right
        /// </summary>
        public string Copyright
        {
            // Taken from ASCII tag 33432. Only the last byte counted in Len is dropped, so a value
            // holding several NUL-separated strings keeps the inner NUL characters in the text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemCopyRight; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemCopyRight = value; }
        }

        /// <summary>
        /// Date Time
        /// </summary>
        public string DateTime
        {
            // Raw text from ASCII tag 306, with no parsing into a date. The same string is also
            // copied into Created on the ImageItem that read the image, not on the item that is
            // returned.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemDateTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemDateTime = value; }
        }

        /// <summary>
        /// Camera Make
        /// </summary>
        public string CameraMake
        {
            // Raw text from ASCII tag 271. It is not trimmed, so any trailing spaces written into
            // the tag stay in the value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemCamMake; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemCamMake = value; }
        }


        /// <summary>
        /// CameraModel
        /// </summary>
        public string CameraModel
        {
            // Raw text from ASCII tag 272, kept untrimmed like CameraMake.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemCamModel; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemCamModel = value; }
        }

        /// <summary>
        /// White Balance
        /// </summary>
        public string WhiteBalance
        {
            // Set from the 16-bit tag id 41987 through GetWhiteBalanceString. Code 0 reads "Auto
            // white balance", code 1 reads "Manual white balance", and a code such as 2 stays "2".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemWhiteBalanceMode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemWhiteBalanceMode = value; }
        }

        /// <summary>
        /// Aperture
        /// </summary>
        public string Aperture
        {
            // Built by GetApertureValue, which divides an unsigned rational and wraps the result.
            // For example, 600/100 reads "AV = 6 APEX". The decimal separator follows the current
            // culture.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemAperture; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemAperture = value; }
        }


        /// <summary>
        /// Brightness
        /// </summary>
        public string Brightness
        {
            // Signed fraction text from GetBrightnessValue, with no division. For example,
            // -150/100 reads "-150 / 100".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemBrightness; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemBrightness = value; }
        }


        /// <summary>
        /// ColorSpace
        /// </summary>
        public string ColorSpace
        {
            // Has two writers. A 32-bit tag with the ColorSpace id goes through GetColorSpace
            // (codes 0–4), while the 16-bit tag id 40961 goes through GetColorSpaceString (1 is
            // sRGB, anything else Uncalibrated). If both appear, the one later in the property
            // list wins.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemColorSpace; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemColorSpace = value; }
        }
       
        /// <summary>
        /// CompressedBitsPerPixel
        /// </summary>
        public string CompressedBitsPerPixel
        {
            // Unsigned fraction text from GetCompressedBitsPerPixel. It is neither reduced nor
            // divided, so 2/1 reads "2 / 1".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemCompressedBitsPerPixel; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemCompressedBitsPerPixel = value; }
        }

        /// <summary>
        /// ComponentsConfiguration
        /// </summary>
        public string ComponentsConfiguration
        {
            // Comma-separated channel names decoded from the undefined-type tag. For example,
            // bytes {1, 5, 6, 0} read "Y,G,B,(0)".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemComponentsConfiguration; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemComponentsConfiguration = value; }
        }
        
        /// <summary>
        /// DateTimeDigitized
        /// </summary>
        public string DateTimeDigitized
        {
            // Raw text from ASCII tag 36868, with no parsing.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemDateTimeDigitized; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemDateTimeDigitized = value; }
        }

        /// <summary>
        /// SubSecondTimeDigitized
        /// </summary>
        public string SubSecTimeDigitized
        {
            // Fraction-of-second text from ASCII tag 37522. It is kept apart from
            // DateTimeDigitized, so a caller that needs the full time must join the two strings.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemSubSecTimeDigitized; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemSubSecTimeDigitized = value; }
        }

        /// <summary>
        /// DateTimeOriginal
        /// </summary>
        public string DateTimeOriginal
        {
            // Raw text from ASCII tag 36867. Unlike DateTime, it does not feed Created.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemDateTimeOriginal; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemDateTimeOriginal = value; }
        }

        /// <summary>
        /// SubSecTimeOriginal
        /// </summary>
        public string SubSecTimeOriginal
        {
            // Fraction-of-second text from ASCII tag 37521, the companion of DateTimeOriginal.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemSubSecTimeOriginal; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemSubSecTimeOriginal = value; }
        }


        /// <summary>
        /// SubSecTime
        /// </summary>
        public string SubSecTime
        {
            // Fraction-of-second text from ASCII tag 37520, the companion of DateTime.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemSubSecTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemSubSecTime = value; }
        }

        /// <summary>
        /// ExposureBiasValue
        /// </summary>
        public string ExposureBiasValue
        {
            // Signed fraction text from GetExposureBiasValue. For example, 0/1 reads "0 / 1"
            // rather than "0".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemExposureBiasValue; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemExposureBiasValue = value; }
        }
       
        /// <summary>
        /// ExposureIndex
        /// </summary>
        public string ExposureIndex
        {
            // Set from a rational-type tag by GetExposureIndex, which joins the decimal text of
            // every raw byte instead of dividing. For example, bytes 100,0,0,0,1,0,0,0 read
            // "1000001000".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemExposureIndex; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemExposureIndex = value; }
        }

        /// <summary>
        /// ExposureProgram
        /// </summary>
        public string ExposureProgram
        {
            // Set from the 16-bit tag id 34850 through GetExposureProgramString. For example, code
            // 2 reads "Normal program", and code 10 stays "10".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemExposureProgram; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemExposureProgram = value; }
        }


        /// <summary>
        /// ExposureTime
        /// </summary>
        public string ExposureTime
        {
            // Unsigned fraction text from GetExposureTime. It is not reduced, so 10/600 stays "10
            // / 600".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemExposureTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemExposureTime = value; }
        }
        
        /// <summary>
        /// FileSource
        /// </summary>
        public string FileSource
        {
            // Taken from the first byte of the undefined-type FileSource tag. Byte 3 reads
            // "Digital Camera", and other bytes stay as decimal text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemFileSource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemFileSource = value; }
        }

        /// <summary>
        /// GainControl
        /// </summary>
        public string GainControl
        {
            // Set from the 16-bit tag id 41991 through GetGainControl. Codes 0–4 map to text, and
            // others are echoed.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGainControl; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGainControl = value; }
        }
       
        /// <summary>
        /// FlashStatus
        /// </summary>
        public string FlashStatus
        {
            // Text from GetFlashStatus for the 16-bit tag id 37385. For example, 16 (hex 10) reads
            // "Flash did not fire, compulsory flash mode". Values missing from its table stay as
            // decimal text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemFlashStatus; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemFlashStatus = value; }
        }


        /// <summary>
        /// FlashEnergy
        /// </summary>
        public string FlashEnergy
        {
            // Decimal quotient from GetFlashBeamCandlePowerSeconds. For example, 150/10 reads
            // "15".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemFlashEnergy; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemFlashEnergy = value; }
        }


        /// <summary>
        /// FocalLength
        /// </summary>
        public string FocalLength
        {
            // Quotient plus the raw fraction from GetFocalLength. For example, 35/1 reads "35 mm
            // (35 / 1)".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemFocalLength; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemFocalLength = value; }
        }

        /// <summary>
        /// FocalPlane Resolution Unit
        /// </summary>
        public string FocalPlaneResolutionUnit
        {
            // Set from the 16-bit tag id 37392 through GetFocalPlaneResolutionUnit. Code 2 reads
            // "inches" and code 3 reads "cm".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemFocalPlaneResolutionUnit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemFocalPlaneResolutionUnit = value; }
        }

        /// <summary>
        /// FocalPlaneXResolution
        /// </summary>
        public string FocalPlaneXResolution
        {
            // Quotient from GetFocalPlaneXResolution. For example, 48000/10 reads "4800". It stays
            // null when the tag value is empty.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemFocalPlaneXResolution; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemFocalPlaneXResolution = value; }
        }

        /// <summary>
        /// FocalPlaneYResolution
        /// </summary>
        public string FocalPlaneYResolution
        {
            // Quotient from GetFocalPlaneYResolution, built the same way as the X value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemFocalPlaneYResolution; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemFocalPlaneYResolution = value; }
        }

        /// <summary>
        /// FlashPixVersion
        /// </summary>
        public string FlashpixVersion
        {
            // The undefined-type value decoded with the system code page. The characters
            // '0','1','0','0' read "0100".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemFlashpixVersion; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemFlashpixVersion = value; }
        }


        /// <summary>
        /// IFD, 
        /// </summary>
        public string IFD
        {
            // Decimal text of the first 32-bit value of the tag with the IFD id. Only the number
            // is kept; nothing is read from the location it refers to.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemIFD; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemIFD = value; }
        }

        /// <summary>
        /// Interop
        /// </summary>
        public string Interop
        {
            // Decimal text of the first 32-bit value of the tag with the Interop id, kept as a
            // number only.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemInterop; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemInterop = value; }
        }

        /// <summary>
        /// ISOSpeedRatings
        /// </summary>
        public string ISOSpeedRatings
        {
            // First 16-bit value of tag 34855 as decimal text, for example "400". Any later values
            // in the same tag are dropped.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemISOSpeedRatings; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemISOSpeedRatings = value; }
        }

        /// <summary>
        /// LightSource
        /// </summary>
        public string LightSource
        {
            // Set from the 16-bit tag id 37384 through GetExifLightSource. For example, 21 reads
            // "D65" and 0 reads "Unknown".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemLightSource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemLightSource = value; }
        }

        /// <summary>
        /// MakerNote
        /// </summary>
        public string MakerNote
        {
            // A length summary only. A 512-byte note reads "EXIF UNDEFINED (512)", and the
            // contents are not kept.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemMakerNote; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemMakerNote = value; }
        }

        /// <summary>
        /// MaxApertureValue
        /// </summary>
        public string MaxApertureValue
        {
            // Built by GetMaxApertureVal. For example, 170/100 reads "AV = 1.7 APEX", with the
            // decimal separator taken from the current culture.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemMaxApertureValue; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemMaxApertureValue = value; }
        }

        /// <summary>
        /// MeteringMode
        /// </summary>
        public string MeteringMode
        {
            // Set from the 16-bit tag id 37383 through GetMeteringModeString. For example, 5 reads
            // "Pattern" and 255 reads "Other".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemMeteringMode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemMeteringMode = value; }
        }

        /// <summary>
        /// PixelXDimension
        /// </summary>
        public string PixelXDimension
        {
            // Decimal text written only when the tag arrives as a 32-bit type. No case in
            // SetInt16PropertyValue sets this property, so a 16-bit value leaves it null.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemPixelXDimension; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemPixelXDimension = value; }
        }

        /// <summary>
        /// PixelYDimension
        /// </summary>
        public string PixelYDimension
        {
            // Decimal text written only from a 32-bit tag, in the same way as PixelXDimension.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemPixelYDimension; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemPixelYDimension = value; }
        }

        /// <summary>
        /// RelatedSoundFile
        /// </summary>
        public string RelatedSoundFile
        {
            // Raw text from ASCII tag 40964, kept as stored.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemRelatedSoundFile; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemRelatedSoundFile = value; }
        }

        /// <summary>
        /// SceneType
        /// </summary>
        public string SceneType
        {
            // Taken from the first byte of the undefined-type SceneType tag. Byte 1 reads
            // "Directly photographed.", and any other byte stays as decimal text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemSceneType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemSceneType = value; }
        }

        /// <summary>
        /// SensingMethod
        /// </summary>
        public string SensingMethod
        {
            // Set from the 16-bit tag id 37399 through GetSensingMethod. For example, 2 reads
            // "One-chip color area".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemSensingMethod; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemSensingMethod = value; }
        }


        /// <summary>
        /// ShutterSpeedValue
        /// </summary>
        public string ShutterSpeedValue
        {
            // Built by GetShutterSpeed, which reads both halves as signed values. For example,
            // -100/100 reads "AV = -1 APEX".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemShutterSpeedValue; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemShutterSpeedValue = value; }
        }

        /// <summary>
        /// SpectralSensitivity
        /// </summary>
        public string SpectralSensitivity
        {
            // Raw text from ASCII tag 34852.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemSpectralSensitivity; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemSpectralSensitivity = value; }
        }

        /// <summary>
        /// SubjectDistance
        /// </summary>
        public string SubjectDistance
        {
            // Has two writers. The rational handler stores a decimal quotient such as "3.5". The
            // 16-bit range tag 41996 stores range text such as "Macro", but only while this
            // property is still null, so which value survives depends on tag order.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemSubjectDistance; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemSubjectDistance = value; }
        }

        /// <summary>
        /// SubjectLocation
        /// </summary>
        public string SubjectLocation
        {
            // First 16-bit value of tag 37396 as text. For a multi-value tag such as 1024,768,
            // only "1024" is kept.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemSubjectLocation; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemSubjectLocation = value; }
        }

        /// <summary>
        /// UserComment
        /// </summary>
        public string UserComment
        {
            // The whole undefined-type value decoded with the system code page, with nothing
            // skipped or trimmed. Any leading marker bytes and trailing NULs in the value
            // therefore appear in the text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemUserComment; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemUserComment = value; }
        }

        /// <summary>
        /// ExifVersion
        /// </summary>
        public string ExifVersion
        {
            // The undefined-type value decoded with the system code page. For example, the
            // characters '0','2','3','0' read "0230".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemExifVersion; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemExifVersion = value; }
        }

        /// <summary>
        /// ExtraSamples
        /// </summary>
        public string ExtraSamples
        {
            // First 16-bit value of tag 338 as decimal text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemExtraSamples; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemExtraSamples = value; }
        }

        /// <summary>
        /// FillOrder
        /// </summary>
        public string FillOrder
        {
            // Set from the 16-bit tag id 266 through GetFillOrder. Code 1 reads "Normal" and code
            // 2 reads "Reserved".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemFillOrder; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemFillOrder = value; }
        }

        /// <summary>
        /// GPSAltitude
        /// </summary>
        public string GPSAltitude
        {
            // Unsigned fraction text from GetGPSAltitude, not divided. For example, 1500/10 reads
            // "1500 / 10".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSAltitude; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSAltitude = value; }
        }

        /// <summary>
        /// GPSAltitth Level Reference
        /// </summary>
        public string GPSAltitudeRef
        {
            // Written only from a Byte-type tag. Bytes 0 and 1 map to text. Any other byte leaves
            // the value null instead of echoing the code, unlike most lookups here.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSAltitudeRef; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSAltitudeRef = value; }
        }

        /// <summary>
        /// GPSDestinationBearing
        /// </summary>
        public string GPSDestBearing
        {
            // Unsigned fraction text from GetGPSDestinationBearing. For example, 18050/100 reads
            // "18050 / 100".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSDestinationBearing; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSDestinationBearing = value; }
        }

        /// <summary>
        /// GPSDestBearingRef
        /// </summary>
        public string GPSDestBearingRef
        {
            // Set from ASCII tag 23 through GetGPSDestBearingRef. "T" reads "True direction" and
            // "M" reads "Magnetic direction".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSDestinationBearingRef; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSDestinationBearingRef = value; }
        }

        /// <summary>
        /// GPSDestDistance
        /// </summary>
        public string GPSDestDistance
        {
            // Unsigned fraction text from GetGPSDestinationDistance. Its unit comes from
            // GPSDestDistanceRef.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSDestinationDistance; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSDestinationDistance = value; }
        }

        /// <summary>
        /// GPSDestDistanceRef
        /// </summary>
        public string GPSDestDistanceRef
        {
            // Set from ASCII tag 25 through GetGPSDestDistanceRef. "K" reads "Kilometers", "M"
            // reads "Miles" and "N" reads "Knots".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSDestinationDistanceRef; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSDestinationDistanceRef = value; }
        }

        /// <summary>
        /// GPSDestLatitude
        /// </summary>
        public string GPSDestLatitude
        {
            // Formatted by GetGPSLatitude, so it has the same degrees-minutes-seconds text as
            // GpsLatitude and carries no sign.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSDestinationLatitude; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSDestinationLatitude = value; }
        }

        /// <summary>
        /// GPSDestLatitudeRef
        /// </summary>
        public string GPSDestLatitudeRef
        {
            // Set from ASCII tag 19 through GetGPSDestLatitudeRef. "N" or "S" map to text, and
            // other values are echoed.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSDestinationLatitudeRef; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSDestinationLatitudeRef = value; }
        }

        /// <summary>
        /// GPSDestLongitude
        /// </summary>
        public string GPSDestLongitude
        {
            // Formatted by GetGPSLongitude in the same way as GPSLongitude.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSDestinationLongitude; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSDestinationLongitude = value; }
        }

        /// <summary>
        /// GPSDestLongitudeRef
        /// </summary>
        public string GPSDestLongitudeRef
        {
            // Set from ASCII tag 21 through GetGPSLongitudeRef, using the E/W table of the
            // picture's own longitude.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSDestinationLongitudeRef; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSDestinationLongitudeRef = value; }
        }


        /// <summary>
        /// GPSDOP
        /// </summary>
        public string GPSDOP
        {
            // Unsigned fraction text from GetGPSDOP. For example, 25/10 reads "25 / 10".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSDOP; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSDOP = value; }
        }

        /// <summary>
        /// GPSMeasureMode
        /// </summary>
        public string GPSMeasureMode
        {
            // Set from ASCII tag 10. "2" reads "2-dimensional measurement" and "3" reads
            // "3-dimensional measurement".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSMeasureMode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSMeasureMode = value; }
        }

        /// <summary>
        /// GPSStatus
        /// </summary>
        public string GPSStatus
        {
            // Set from ASCII tag 9. "A" and "V" map to text, and anything else is echoed.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSStatus; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSStatus = value; }
        }

        /// <summary>
        /// GPSTimeStamp
        /// </summary>
        public string GPSTimeStamp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSTimeStamp; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSTimeStamp = value; }
        }
        
        /// <summary>
        /// IFD
        /// </summary>
        public string GpsIFD
        {
            // Decimal text of the first 32-bit value of the tag with the GpsIFD id, kept as a
            // number only.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGpsIFD; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGpsIFD = value; }
        }

        /// <summary>
        /// GPSDirection
        /// </summary>
        public string GPSImgDirection
        {
            // Unsigned fraction text from GetGPSImgDirection. For example, 27000/100 reads "27000
            // / 100".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSDirection; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSDirection = value; }
        }

        /// <summary>
        /// GPSImgDirectionRef
        /// </summary>
        public string GPSImgDirectionRef
        {
            // Set from ASCII tag 16 through GetGPSImgDirectionRef, where "T" means true and "M"
            // means magnetic.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSImgDirectionRef; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSImgDirectionRef = value; }
        }

        /// <summary>
        /// GPSLatitude
        /// </summary>
        public string GpsLatitude
        {
            // Text from GetGPSLatitude. For example, 48/1, 51/1, 24/1 reads "48° 51' 24". It
            // carries no sign, so north or south comes only from GPSLatitudeRef.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSLatitude; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSLatitude = value; }
        }

        /// <summary>
        /// GPSLatitudeRef
        /// </summary>
        public string GPSLatitudeRef
        {
            // Set from ASCII tag 1 through GetGPSLatitudeRef. "N" reads "North latitude" and "S"
            // reads "South latitude".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSLatitudeRef; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSLatitudeRef = value; }
        }

        /// <summary>
        /// GPSLongitude
        /// </summary>
        public string GPSLongitude
        {
            // Text from GetGPSLongitude in degrees, minutes and seconds. East or west comes only
            // from GpsLongitudeRef.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSLongitude; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSLongitude = value; }
        }

        /// <summary>
        /// GPSLongitudeRef
        /// </summary>
        public string GpsLongitudeRef
        {
            // Set from ASCII tag 3 through GetGPSLongitudeRef. "E" and "W" map to text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSLongitudeRef; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSLongitudeRef = value; }
        }


        /// <summary>
        /// GPSMapDatum
        /// </summary>
        public string GPSMapDatum
        {
            // Raw text from ASCII tag 18, kept as stored.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSMapDatum; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSMapDatum = value; }
        }

        /// <summary>
        /// GPSSpeed
        /// </summary>
        public string GPSSpeed
        {
            // Unsigned fraction text from GetGPSSpeed. Its unit comes from GPSSpeedRef.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSSpeed; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSSpeed = value; }
        }

        /// <summary>
        /// GPSSpeedRef
        /// </summary>
        public string GPSSpeedRef
        {
            // Set from ASCII tag 12 through GetGPSSpeedRef. For example, "K" reads "Kilometers per
            // hour".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSSpeedRef; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSSpeedRef = value; }
        }

        /// <summary>
        /// GPSTrack
        /// </summary>
        public string GPSTrack
        {
            // Unsigned fraction text from GetGPSTrack, not divided.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSTrack; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSTrack = value; }
        }

        /// <summary>
        /// GPSTrackRef
        /// </summary>
        public string GPSTrackRef
        {
            // Set from ASCII tag 14 through GetGPSTrackRef, where "T" means true and "M" means
            // magnetic.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSTrackRef; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSTrackRef = value; }
        }

        /// <summary>
        /// GPSVersion
        /// </summary>
        public string GPSVersion
        {
            // Hex digits of the first four bytes, wrapped in parentheses. For example, {2, 3, 0,
            // 0} reads "(2, 3, 0, 0)", and a byte of 10 shows as "A".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSVersion; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSVersion = value; }
        }


        /// <summary>
        /// GrayResponseUnit
        /// </summary>
        public string GrayResponseUnit
        {
            // Set from the 16-bit tag id 290 through GetGrayResponseUnit. For example, code 1
            // reads "0.1".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGrayResponseUnit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGrayResponseUnit = value; }
        }

        /// <summary>
        /// GPSDifferential
        /// </summary>
        public string GPSDifferential
        {
            // Set from the 16-bit tag id 30. Code 0 reads "Measurement without differential
            // correction" and code 1 reads "Differential correction applied".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSDifferential; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSDifferential = value; }
        }

        /// <summary>
        /// GPSDateStamp
        /// </summary>
        public string GPSDateStamp
        {
            // Raw text from ASCII tag 29, with no parsing.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemGPSDateStamp; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemGPSDateStamp = value; }
        }
        
        /// <summary>
        /// HalftoneHints
        /// </summary>
        public string HalftoneHints
        {
            // First 16-bit value of tag 321 as decimal text. Later values are dropped.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemHalftoneHints; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemHalftoneHints = value; }
        }


        /// <summary>
        /// HostComputer
        /// </summary>
        public string HostComputer
        {
            // Raw text from ASCII tag 316.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemHostComputer; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemHostComputer = value; }
        }

        /// <summary>
        /// ImageDescription
        /// </summary>
        public string ImageDescription
        {
            // Raw text from ASCII tag 270.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemImageDescription; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemImageDescription = value; }
        }

        /// <summary>
        /// ImageHeight
        /// </summary>
        public Int32 ImageHeight
        {
            // Written only from a 32-bit tag. SetInt16PropertyValue has no case for this property,
            // so a height stored as a 16-bit value leaves it unset.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.mm_ImageItemImageHeight; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.mm_ImageItemImageHeight = value; }
        }

        /// <summary>
        /// ImageWidth
        /// </summary>
        public Int32 ImageWidth
        {
            // Written only from a 32-bit tag, in the same way as ImageHeight.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.mm_ImageItemImageWidth; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.mm_ImageItemImageWidth = value; }
        }

        /// <summary>
        /// InkNames
        /// </summary>
        public string InkNames
        {
            // Raw text from ASCII tag 333. If several names are separated by NULs, the separators
            // stay in the string.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemInkNames; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemInkNames = value; }
        }

        /// <summary>
        /// Ink set
        /// </summary>
        public string Inkset
        {
            // Set from the 16-bit tag id 332. Code 1 reads "CMYK" and code 2 reads "Not CMYK".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemInkset; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemInkset = value; }
        }

        /// <summary>
        /// JPEG Proc
        /// </summary>
        public string JPEGProc
        {
            // Written only from a 32-bit tag through GetJPEGProc. Code 1 reads "Baseline" and code
            // 14 reads "Lossless".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemJPEGProc; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemJPEGProc = value; }
        }

        /// <summary>
        /// JPEG Restart Interval
        /// </summary>
        public string JPEGRestartInterval
        {
            // First 16-bit value of tag 515 as decimal text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemJPEGRestartInterval; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemJPEGRestartInterval = value; }
        }

        /// <summary>
        /// New Subfile Type
        /// </summary>
        public string NewSubfileType
        {
            // Written only from a 32-bit tag through GetNewSubfileType. For example, 1 reads
            // "Reduced-resolution image".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemNewSubfileType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemNewSubfileType = value; }
        }


        /// <summary>
        /// Number Of Inks
        /// </summary>
        public string NumberOfInks
        {
            // First 16-bit value of tag 334 as decimal text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemNumberOfInks; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemNumberOfInks = value; }
        }

        /// <summary>
        /// Orientation
        /// </summary>
        public string Orientation
        {
            // Set from the 16-bit tag id 274 through GetOrientation. For example, 6 reads "Rotate
            // 90 CW".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemOrientation; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemOrientation = value; }
        }

        /// <summary>
        /// PhotometricInterp
        /// </summary>
        public string PhotometricInterp
        {
            // Set from the 16-bit tag id 262 through GetPhotometricInterp. For example, 2 reads
            // "RGB" and 6 reads "YCbCr".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemPhotometricInterp; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemPhotometricInterp = value; }
        }

        /// <summary>
        /// PlanarConfiguration
        /// </summary>
        public string PlanarConfig
        {
            // Set from the 16-bit tag id 284. Code 1 reads "Chunky" and code 2 reads "Planar".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemPlanarConfig; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemPlanarConfig = value; }
        }


        /// <summary>
        /// Predictor
        /// </summary>
        public string Predictor
        {
            // Set from the 16-bit tag id 317. Code 1 reads "None" and code 2 reads "Horizontal
            // differencing".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemPredictor; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemPredictor = value; }
        }

        /// <summary>
        /// ResolutionUnit
        /// </summary>
        public string ResolutionUnit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemResolutionUnit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemResolutionUnit = value; }
        }

        /// <summary>
        /// RowsPerStrip
        /// </summary>
        public string RowsPerStrip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemRowsPerStrip; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemRowsPerStrip = value; }
        }

        /// <summary>
        /// SampleFormat
        /// </summary>
        public string SampleFormat
        {
            // Set from the 16-bit tag id 339 through GetSampleFormat. Some results end in a space.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemSampleFormat; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemSampleFormat = value; }
        }

        /// <summary>
        /// SamplesPerPixel
        /// </summary>
        public string SamplesPerPixel
        {
            // First 16-bit value of tag 277 as decimal text. For example, an RGB picture reads
            // "3".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemSamplesPerPixel; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemSamplesPerPixel = value; }
        }

        /// <summary>
        /// SMaxSampleValue
        /// </summary>
        public string SMaxSampleValue
        {
            // First 16-bit value of tag 341 as decimal text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemSMaxSampleValue; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemSMaxSampleValue = value; }
        }

        /// <summary>
        /// SMinSampleValue
        /// </summary>
        public string SMinSampleValue
        {
            // First 16-bit value of tag 340 as decimal text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemSMinSampleValue; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemSMinSampleValue = value; }
        }

        /// <summary>
        /// SoftwareUsed
        /// </summary>
        public string SoftwareUsed
        {
            // Raw text from ASCII tag 305.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemSoftwareUsed; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemSoftwareUsed = value; }
        }

        /// <summary>
        /// StripBytesCount
        /// </summary>
        public string StripBytesCount
        {
            // Only the first 32-bit value of the tag, as decimal text. The counts of later strips
            // are not kept.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemStripBytesCount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemStripBytesCount = value; }
        }

        /// <summary>
        /// StripOffsets
        /// </summary>
        public string StripOffsets
        {
            // Only the first 32-bit offset of the tag, as decimal text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemStripOffsets; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemStripOffsets = value; }
        }

        /// <summary>
        /// SceneCaptureType
        /// </summary>
        public string SceneCaptureType
        {
            // Set from the 16-bit tag id 41990. Code 0 reads "Standard" and code 3 reads "Night
            // scene".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemSceneCaptureType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemSceneCaptureType = value; }
        }

        /// <summary>
        /// Sharpness
        /// </summary>
        public string Sharpness
        {
            // Set from the 16-bit tag id 41994. Codes 0–2 read "Normal", "Soft" and "Hard".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemSharpness; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemSharpness = value; }
        }

        /// <summary>
        /// T4Option
        /// </summary>
        public string T4Option
        {
            // Written only from a 32-bit tag through GetT4Option. The whole value is matched at
            // once, so a value that combines flags, such as 5, is not split and stays "5".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemT4Option; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemT4Option = value; }
        }

        /// <summary>
        /// T6Option
        /// </summary>
        public string T6Option
        {
            // Written only from a 32-bit tag through GetT6Option, which matches the whole value in
            // the same way.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemT6Option; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemT6Option = value; }
        }

        /// <summary>
        /// TargetPrinter
        /// </summary>
        public string TargetPrinter
        {
            // Raw text from ASCII tag 337.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemTargetPrinter; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemTargetPrinter = value; }
        }

        /// <summary>
        /// ThreshHoldings
        /// </summary>
        public string ThreshHolding
        {
            // Set from the 16-bit tag id 263 through GetThreshHolding. Codes 1–3 map to text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemThreshHolding; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemThreshHolding = value; }
        }

        /// <summary>
        /// TileByteCounts
        /// </summary>
        public string TileByteCounts
        {
            // First 16-bit value of tag 325 as decimal text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemTileByteCounts; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemTileByteCounts = value; }
        }

        /// <summary>
        /// TileLength
        /// </summary>
        public string TileLength
        {
            // First 16-bit value of tag 323 as decimal text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemTileLength; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemTileLength = value; }
        }

        /// <summary>
        /// TileOffset
        /// </summary>
        public string TileOffset
        {
            // First 16-bit value of tag 324 as decimal text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemTileOffset; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemTileOffset = value; }
        }

        /// <summary>
        /// TileWidth
        /// </summary>
        public string TileWidth
        {
            // First 16-bit value of tag 322 as decimal text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemTileWidth; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemTileWidth = value; }
        }

        /// <summary>
        /// TransferRange
        /// </summary>
        public string TransferRange
        {
            // First 16-bit value of tag 342 as decimal text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemTransferRange; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemTransferRange = value; }
        }

        /// <summary>
        /// YCbCrPositioning
        /// </summary>
        public string YCbCrPositioning
        {
            // Set from the 16-bit tag id 531. Code 1 reads "Centered" and code 2 reads "CoSited".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.m_ImageItemYCbCrPositioning; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.m_ImageItemYCbCrPositioning = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Set all field values from given bean
        /// </summary>
        /// <param name="source">source contact item bean</param>
        /// <returns>Returns true/false based on bean value updated.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Clone(object source)
        {
            // Copies every value from another ImageItem by reference. A source that is not an
            // ImageItem makes the cast throw, which is logged and gives false.
            try
            {
                ImageItem _ImageItem = (ImageItem)source;

                // A null source casts to null without throwing, so this check is what turns it
                // into a false result.
                if (_ImageItem == null)
                    return false;

                // The cast and the null check run before any assignment. When either fails, no
                // field of this instance has changed.
                this.m_ImageItemDateTime = _ImageItem.DateTime;
                this.m_ImageItemFocalPlaneResolutionUnit = _ImageItem.FocalPlaneResolutionUnit;
                this.m_ImageItemISOSpeedRatings = _ImageItem.ISOSpeedRatings;
                this.m_ImageItemFocalPlaneXResolution = _ImageItem.FocalPlaneXResolution;
                this.m_ImageItemFocalPlaneYResolution = _ImageItem.FocalPlaneYResolution;
                this.m_ImageItemCompression = _ImageItem.Compression;
                this.m_ImageItemExposureProgram = _ImageItem.ExposureProgram;
                this.m_ImageItemFileSource = _ImageItem.FileSource;
                this.m_ImageItemFlashStatus = _ImageItem.FileSource;
                this.m_ImageItemArtist = _ImageItem.Artist;
                this.m_ImageItemBitsPerSample = _ImageItem.BitsPerSample;
                this.m_ImageItemCopyRight = _ImageItem.Copyright;
                this.m_ImageItemCamMake = _ImageItem.CameraMake;
                this.m_ImageItemCamModel = _ImageItem.CameraModel;
                this.m_ImageItemAperture = _ImageItem.Aperture;
                this.m_ImageItemBrightness = _ImageItem.Brightness;
                this.m_ImageItemColorSpace = _ImageItem.ColorSpace;
                this.m_ImageItemCompressedBitsPerPixel = _ImageItem.CompressedBitsPerPixel;
                this.m_ImageItemComponentsConfig = _ImageItem.ComponentsConfiguration;
                this.m_ImageItemDateTimeDigitized = _ImageItem.DateTimeDigitized;
                this.m_ImageItemSubSecTimeDigitized = _ImageItem.SubSecTimeDigitized;
                this.m_ImageItemDateTimeOriginal = _ImageItem.DateTimeOriginal;
                this.m_ImageItemSubSecTimeOriginal = _ImageItem.SubSecTimeOriginal;
                this.m_ImageItemSubSecTime = _ImageItem.SubSecTime;
                this.m_ImageItemExposureBiasValue = _ImageItem.ExposureBiasValue;
                this.m_ImageItemExposureTime = _ImageItem.ExposureTime;
                this.m_ImageItemFlashEnergy = _ImageItem.FlashEnergy;
                this.m_ImageItemFocalLength = _ImageItem.FocalLength;
                this.m_ImageItemFlashpixVersion = _ImageItem.FlashpixVersion;
                this.m_ImageItemLightSource = _ImageItem.LightSource;
                this.m_ImageItemMakerNote = _ImageItem.MakerNote;
                this.m_ImageItemMaxApertureValue = _ImageItem.MaxApertureValue;
                this.m_ImageItemMeteringMode = _ImageItem.MeteringMode;
                this.m_ImageItemRelatedSoundFile = _ImageItem.RelatedSoundFile;
                this.m_ImageItemSceneType = _ImageItem.SceneType;
                this.m_ImageItemSensingMethod = _ImageItem.SensingMethod;
                this.m_ImageItemShutterSpeedValue = _ImageItem.ShutterSpeedValue;
                this.m_ImageItemSpectralSensitivity = _ImageItem.SpectralSensitivity;
                this.m_ImageItemSubjectDistance = _ImageItem.SubjectDistance;
                this.m_ImageItemSubjectLocation = _ImageItem.SubjectLocation;
                this.m_ImageItemUserComment = _ImageItem.UserComment;
                this.m_ImageItemExifVersion = _ImageItem.ExifVersion;
                this.m_ImageItemExtraSamples = _ImageItem.ExtraSamples;
                this.m_ImageItemFillOrder = _ImageItem.FillOrder;
                this.m_ImageItemGPSAltitude = _ImageItem.GPSAltitude;
                this.m_ImageItemGPSAltitudeRef = _ImageItem.GPSAltitudeRef;
                this.m_ImageItemGPSDestinationBearing = _ImageItem.GPSDestBearing;
                this.m_ImageItemGPSDestinationBearingRef = _ImageItem.GPSDestBearingRef;
                this.m_ImageItemGPSDestinationDistance = _ImageItem.GPSDestDistance;
                this.m_ImageItemGPSDestinationDistanceRef = _ImageItem.GPSDestDistanceRef;
                this.m_ImageItemGPSDestinationLatitude = _ImageItem.GPSDestLatitude;
                this.m_ImageItemGPSDestinationLatitudeRef = _ImageItem.GPSDestLatitudeRef;
                this.m_ImageItemGPSDestinationLongitude = _ImageItem.GPSDestLongitude;
                this.m_ImageItemGPSDestinationLongitudeRef = _ImageItem.GPSDestLongitudeRef;
                this.m_ImageItemGPSDOP = _ImageItem.GPSDOP;
                this.m_ImageItemGPSMeasureMode = _ImageItem.GPSMeasureMode;
                this.m_ImageItemGPSStatus = _ImageItem.GPSStatus;
                this.m_ImageItemGPSTimeStamp = _ImageItem.GPSTimeStamp;
                this.m_ImageItemGPSDirection = _ImageItem.GPSImgDirection;
                this.m_ImageItemGPSImgDirectionRef = _ImageItem.GPSImgDirectionRef;
                this.m_ImageItemGPSLatitude = _ImageItem.GpsLatitude;
                this.m_ImageItemGPSLatitudeRef = _ImageItem.GPSLatitudeRef;
                this.m_ImageItemGPSLongitude = _ImageItem.GPSLongitude;
                this.m_ImageItemGPSLongitudeRef = _ImageItem.GpsLongitudeRef;
                this.m_ImageItemGPSMapDatum = _ImageItem.GPSMapDatum;
                this.m_ImageItemGPSSpeed = _ImageItem.GPSSpeed;
                this.m_ImageItemGPSSpeedRef = _ImageItem.GPSSpeedRef;
                this.m_ImageItemGPSTrack = _ImageItem.GPSTrack;
                this.m_ImageItemGPSTrackRef = _ImageItem.GPSTrackRef;
                this.m_ImageItemGPSVersion = _ImageItem.GPSVersion;
                this.m_ImageItemGrayResponseUnit = _ImageItem.GrayResponseUnit;
                this.m_ImageItemGPSDifferential = _ImageItem.GPSDifferential;
                this.m_ImageItemGPSDateStamp = _ImageItem.GPSDateStamp;
                this.m_ImageItemHalftoneHints = _ImageItem.HalftoneHints;
                this.m_ImageItemHostComputer = _ImageItem.HostComputer;
                this.m_ImageItemImageDescription = _ImageItem.ImageDescription;
                this.m_ImageItemInkNames = _ImageItem.InkNames;
                this.m_ImageItemInkset = _ImageItem.Inkset;
                this.m_ImageItemJPEGProc = _ImageItem.JPEGProc;
                this.m_ImageItemJPEGRestartInterval = _ImageItem.JPEGRestartInterval;
                this.m_ImageItemNewSubfileType = _ImageItem.NewSubfileType;
                this.m_ImageItemNumberOfInks = _ImageItem.NumberOfInks;
                this.m_ImageItemOrientation = _ImageItem.Orientation;
                this.m_ImageItemPhotometricInterp = _ImageItem.PhotometricInterp;
                this.m_ImageItemPlanarConfig = _ImageItem.PlanarConfig;
                this.m_ImageItemPredictor = _ImageItem.Predictor;
                this.m_ImageItemResolutionUnit = _ImageItem.ResolutionUnit;
                this.m_ImageItemRowsPerStrip = _ImageItem.RowsPerStrip;
                this.m_ImageItemSampleFormat = _ImageItem.SampleFormat;
                this.m_ImageItemSamplesPerPixel = _ImageItem.SamplesPerPixel;
                this.m_ImageItemSMaxSampleValue = _ImageItem.SMaxSampleValue;
                this.m_ImageItemSMinSampleValue = _ImageItem.SMinSampleValue;
                this.m_ImageItemSoftwareUsed = _ImageItem.SoftwareUsed;
                this.m_ImageItemStripBytesCount = _ImageItem.StripBytesCount;
                this.m_ImageItemStripOffsets = _ImageItem.StripOffsets;
                this.m_ImageItemSceneCaptureType = _ImageItem.SceneCaptureType;
                this.m_ImageItemSharpness = _ImageItem.Sharpness;
                this.m_ImageItemT4Option = _ImageItem.T4Option;
                this.m_ImageItemT6Option = _ImageItem.T6Option;
                this.m_ImageItemTargetPrinter = _ImageItem.TargetPrinter;
                this.m_ImageItemThreshHolding = _ImageItem.ThreshHolding;
                this.m_ImageItemTileByteCounts = _ImageItem.TileByteCounts;
                this.m_ImageItemTileLength = _ImageItem.TileLength;
                this.m_ImageItemTileOffset = _ImageItem.TileOffset;
                this.m_ImageItemTileWidth = _ImageItem.TileWidth;
                this.m_ImageItemTransferRange = _ImageItem.TransferRange;
                this.m_ImageItemYCbCrPositioning = _ImageItem.YCbCrPositioning;
                // ComponentsConfiguration is read once into the legacy field above and again here;
                // both fields end up with the same value.
                this.m_ImageItemComponentsConfiguration  = _ImageItem.ComponentsConfiguration;
                // The four Int32 values are copied by value, so a source that never read a size
                // passes its -1 on unchanged.
                this.mm_ImageItemCellHeight = _ImageItem.CellHeight;
                this.mm_ImageItemCellWidth = _ImageItem.CellWidth;
                this.m_ImageItemExposureIndex = _ImageItem.ExposureIndex;
                this.mm_ImageItemImageHeight = _ImageItem.ImageHeight;
                this.mm_ImageItemImageWidth = _ImageItem.ImageWidth;
                this.m_ImageItemIFD = _ImageItem.IFD;
                this.m_ImageItemInterop = _ImageItem.Interop;
                this.m_ImageItemPixelXDimension = _ImageItem.PixelXDimension;
                this.m_ImageItemPixelYDimension = _ImageItem.PixelYDimension;
                this.m_ImageItemGpsIFD = _ImageItem.GpsIFD;
                this.m_ImageItemCustomRendered = _ImageItem.CustomRendered;
                this.m_ImageItemWhiteBalanceMode = _ImageItem.WhiteBalance;
                this.m_ImageItemGainControl = _ImageItem.GainControl;
                this.m_ImageItemFlashStatus = _ImageItem.FlashStatus;
                // Reads the source's private field directly, which C# allows between instances of
                // the same class. It holds the same value that the Contrast property returns.
                m_ImageItemContrast = _ImageItem.m_ImageItemContrast;
                m_ImageItemSaturation = _ImageItem.Saturation;
                m_ImageItemFNumber = _ImageItem.FNumber;
                // Only fields declared in ImageItem are copied. This override does not call
                // base.Clone, so Name, Size, Created and the other inherited values on this
                // instance stay as they were.
                return true;
            }
            catch (Exception ex)
            {
                // No exception escapes Clone, so callers must check the returned bool to know
                // whether the copy happened.
                m_LoggerMain.LogError(CLASS_NAME, "Clone", ex);
                return false;
            }
        }

        #region "Image Processing"

        /// <summary>
        /// Loads the file as a Bitmap, records its file details on this instance, and returns a new
        /// ImageItem holding the tag values. Returns null for a null or empty path or when loading
        /// fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ImageItem GetImageItem(string ImageFilePath)
        {
            // Stays null unless GetImageProperties runs, so every failure path ends by returning
            // null.
            ImageItem _ImageItem = null;
            Image _Image = null;

            try
            {
                // Unlike the byte-array overload, a null or empty path is not logged here; the
                // method simply returns null.
                if (!String.IsNullOrEmpty(ImageFilePath))
                {
                    //Get Image from given file path
                    _Image = new Bitmap(ImageFilePath);

                    // File details are set before the tags are read so that GetImageProperties
                    // finds Size already set and does not re-encode the image to measure it.
                    this.SetFileProperties(ImageFilePath);

                    // The tags are read before the bitmap is disposed in finally. The returned
                    // item holds only strings and numbers copied out of it, so it stays usable
                    // afterwards.
                    _ImageItem = this.GetImageProperties(_Image);
                }
            }
            catch (Exception ex)
            {
                // If the Bitmap constructor throws for a missing file or data GDI+ cannot decode,
                // SetFileProperties has not run yet. Name, Size and the dates on this instance
                // then keep their previous values.
                m_LoggerMain.LogError(CLASS_NAME, "GetImageItem", ex);
            }
            finally
            {
                if (_Image != null)
                {
                    // A Bitmap built from a path keeps the file locked until it is disposed, so
                    // this also releases the file for other processes.
                    _Image.Dispose();
                }
                _Image = null;
                ImageFilePath = null;
            }

            return _ImageItem;
        }

        /// <summary>
        /// Records name, folder, dates and byte size on this instance from FileInfo. GetImageItem
        /// calls it only after the bitmap has loaded, so the file was readable just before these
        /// reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetFileProperties(string ImageFilePath)
        {
            FileInfo _FileInfo = null;
            try
            {
                // Works on any string containing a backslash; paths using only '/' are not split.
                if (!String.IsNullOrEmpty(ImageFilePath))
                {
                    // FileInfo reads nothing from disk when it is constructed. The first property
                    // access below does the read, so any I/O error surfaces at the next line.
                    _FileInfo = new FileInfo(ImageFilePath);
                    // DateTime.ToString() uses the current culture, so the stored date text
                    // changes format between machines with different regional settings.
                    this.LastOpened = _FileInfo.LastAccessTime.ToString();
                    this.Modified = _FileInfo.LastWriteTime.ToString();
                    // The name is everything after the last backslash, e.g. "C:\pics\a.jpg" gives
                    // "a.jpg". With no backslash, LastIndexOf returns -1 and the whole path
                    // becomes the name.
                    this.Name = ImageFilePath.Substring(ImageFilePath.LastIndexOf('\\') + 1);
                    // With no backslash, the folder path is empty.
                    this.FolderPath = ImageFilePath.Substring(0, Math.Max(0, ImageFilePath.LastIndexOf('\\')));
                    // FileInfo.Length throws FileNotFoundException if the file vanished after
                    // loading. The dates, Name and FolderPath are already written by then, so the
                    // instance is left partly updated.
                    this.Size = _FileInfo.Length;
                    // No cluster rounding is done, so the size on disk is reported as the exact
                    // byte length.
                    this.SizeOnDisk = this.Size;
                }
            }
            catch (Exception ex)
            {
                // The failure is only logged. GetImageItem still reads the tags, and
                // GetImageProperties then measures the size itself if Size is still 0 or less.
                m_LoggerMain.LogError(CLASS_NAME, "SetFileProperties", ex);
            }
            finally
            {
                _FileInfo = null;
                ImageFilePath = null;
            }
        }

        /// <summary>
        /// Set Image Bean From ByteArray
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ImageItem GetImageItem(byte[] ImageContents)
        {
            // Same as the path overload, but leaves the file details unset, so GetImageProperties
            // derives Size by re-encoding the image.
            ImageItem _ImageItem = null;
            // Owned by this method and disposed in finally, unlike the Image overload, which
            // leaves disposal to its caller.
            Image _Image = null;

            try
            {
                // A null or empty array is logged and gives null; no image is decoded.
                if (ImageContents != null && ImageContents.Length > 0)
                {
                    // On success byteArrayToImage leaves its MemoryStream open for the image's
                    // lifetime. Disposing the image below is the only cleanup, and the stream is
                    // then left to the garbage collector.
                    _Image = this.byteArrayToImage(ImageContents);
                    if (_Image != null)
                    {

                        // Size is measured only if this instance has no positive Size yet. After
                        // an earlier call on the same instance, the earlier size is kept and no
                        // re-encoding happens.
                        _ImageItem = this.GetImageProperties(_Image);
                    }
                    else
                    {
                        // Reached when decoding failed. byteArrayToImage has already logged the
                        // exception, so a bad array produces two log entries.
                        m_LoggerMain.LogError(CLASS_NAME, "GetImageItem", "Imgage object is null.");
                    }
                }
                else
                {
                    m_LoggerMain.LogError(CLASS_NAME, "GetImageItem", "Imgage content is null.");
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetImageItem", ex);
            }
            finally
            {
                ImageContents = null;
                if (_Image != null)
                {
                    _Image.Dispose();
                }
                _Image = null;
            }

            return _ImageItem;
        }

        /// <summary>
        /// Set Image Bean From Image Object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ImageItem GetImageItem(Image Image)
        {
            // Reads tags from an image the caller already holds. The caller keeps ownership of the
            // image, which this method does not dispose.
            ImageItem _ImageItem = null;

            try
            {
                // A null image is logged and gives null without touching Size or Type on this
                // instance.
                if (Image != null)
                {
                    // GetImageProperties may re-encode the caller's image into memory to measure
                    // its size. That reads the image but does not change it.
                    _ImageItem = this.GetImageProperties(Image);
                }
                else
                {
                    m_LoggerMain.LogError(CLASS_NAME, "GetImageItem", "Imgage object is null.");
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetImageItem", ex);
            }
            finally
            {
                Image = null;
            }

            return _ImageItem;
        }
        #endregion

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Builds a fresh ImageItem from every property item, dispatching on the GDI+ value type
        /// first and then on the tag id. Tags with a type or id not handled below are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ImageItem GetImageProperties(Image _Image)
        {
            // Starts with every string null and every size at -1. The handlers below fill only the
            // properties whose tags are present and readable.
            ImageItem _ImageBean = new ImageItem();

            try
            {
                // Size is measured only when the caller has not already set it, e.g. from FileInfo
                // in the path overload.
                if (this.Size <= 0)
                {
                    // Runs for the byte-array and Image overloads, and for the path overload if
                    // SetFileProperties failed before setting Size.
                    this.Size = this.GetFileSize(_Image);
                    this.SizeOnDisk = this.Size;
                }

                // The document type is set on this instance, not on the returned item.
                this.Type = DocumentType.Image;

                // Each tag is read inside its own try, so one malformed tag is logged and skipped
                // while the rest are still read.
                for (int index = 0; index < _Image.PropertyItems.Length; index++)
                {
                    try
                    {
                        PropertyItem propertyItem = _Image.PropertyItems[index];
                        // The value-type code picks the handler, not the tag id. The same id
                        // arriving with another type therefore goes elsewhere; for example, an
                        // image height stored as 16-bit reaches SetInt16PropertyValue, which has
                        // no case for it.
                        switch ((PropertyTagType)propertyItem.Type)
                        {
                            //Only for 8 bit
                            case PropertyTagType.ASCII:
                                // Strings are decoded as ASCII with the trailing NUL removed. The
                                // handler also sets Created on this instance when it sees the date
                                // tag.
                                this.SetASCIIPropertyValue(propertyItem, ref _ImageBean);
                                break;

                            //Only for 16 Bit
                            case PropertyTagType.Int16:
                                // The handler reads this type as an unsigned 16-bit value from the
                                // first two bytes.
                                this.SetInt16PropertyValue(propertyItem, ref _ImageBean);
                                break;

                            //Only for 32 bit
                            case PropertyTagType.Int32: case PropertyTagType.SLONG:
                                // Both 32-bit type codes share one handler, which reads the first
                                // value as a signed Int32. An unsigned value above 2,147,483,647
                                // therefore comes out negative.
                                SetSlongInt32PropertyValue(_ImageBean, propertyItem);
                                break;

                            //64 bit support                        
                            case PropertyTagType.Rational:
                            case PropertyTagType.SRational:
                                // Unsigned and signed rationals share a handler. Each per-tag
                                // method chooses ToUInt32 or ToInt32 for itself, so signedness
                                // follows the tag id, not the type code.
                                this.SetSRationalPropertyValue(propertyItem, ref _ImageBean);
                                break;

                            case PropertyTagType.Undefined:
                                // Undefined values are raw byte arrays. The handler decodes
                                // version strings, comments and single-byte codes according to the
                                // tag id.
                                this.SetPropertyValue(propertyItem, ref _ImageBean);
                                break;

                            // Among single-byte tags, only GPS altitude reference is read; all
                            // other Byte tags are dropped.
                            case PropertyTagType.Byte:
                                // GPSAltitudeRef is the only tag read from this type. Any other
                                // Byte-type tag falls through without a log entry.
                                if (propertyItem.Id == (int)(PropertyTagId.GPSAltitudeRef))
                                {
                                    _ImageBean.GPSAltitudeRef = this.GetGPSAltitudeRef(propertyItem.Value);
                                }

                                break;
                        }
                    }
                    catch (Exception)
                    {
                        // The exception object is not passed to the logger, so this entry names
                        // only the loop and not the failing tag or its cause.
                        m_LoggerMain.LogError(CLASS_NAME, "GetImageMetaData", "foreach->propertyItem");
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached only for failures outside the per-tag try, such as measuring the size.
                // The item built so far is still returned below.
                m_LoggerMain.LogError(CLASS_NAME, "GetImageMetaData", ex);
            }
            finally
            {
                _Image = null;
            }


            // Never null. Even when every tag fails, callers receive an item whose values are
            // unset.
            return _ImageBean;
        }

        /// <summary>
        /// Measures size by re-encoding into memory in the image's own format. The result can
        /// differ from the original file length, and it is 0 when encoding fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private long GetFileSize(Image _Image)
        {
            MemoryStream _MemStream = null;
            long _Size = 0;
            try
            {
                _MemStream = new MemoryStream();
                // RawFormat selects the encoder for the image's own format. If no encoder exists
                // for that format, Save throws and the size stays at its initial 0.
                _Image.Save(_MemStream, _Image.RawFormat);
                // The stream started empty, so its length after Save equals the number of encoded
                // bytes.
                _Size = _MemStream.Length;
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetFileSize", ex);
            }
            finally
            {
                if (_MemStream != null)
                {
                    // Close also disposes the MemoryStream. It runs whether or not Save succeeded.
                    _MemStream.Close();
                    _MemStream = null;
                }
                _Image = null;
            }

            return _Size;
        }

        /// <summary>
        /// Handles 32-bit tags. Unlike the other handlers, the item is not passed by ref, but
        /// ImageItem is a class, so the property writes still reach the caller's object. Each
        /// branch matches one tag id, and ids with no branch are ignored without logging.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSlongInt32PropertyValue(ImageItem _ImageBean, PropertyItem propertyItem)
        {
            try
            {
                // Only the first 4 bytes are read, so for tags holding several values (such as
                // strip offsets) just the first one is kept. Example: bytes 00 10 00 00 give 4096
                // on a little-endian machine.
                object _TempObject = BitConverter.ToInt32(propertyItem.Value, 0);

                // Ids are compared with the PropertyTagId enum here, while the ASCII and 16-bit
                // handlers compare decimal strings. Both forms test the same integer id.
                if (propertyItem.Id == (int)PropertyTagId.ColorSpace)
                {
                    // Convert.ToString on the boxed int gives decimal text. For example, 2 becomes
                    // "2", which GetColorSpace maps to "sRGB".
                    _ImageBean.ColorSpace = this.GetColorSpace(Convert.ToString(_TempObject));
                }
                else if (propertyItem.Id == (int)PropertyTagId.JPEGProc)
                {
                    _ImageBean.JPEGProc = this.GetJPEGProc(Convert.ToString(_TempObject));
                }
                else if (propertyItem.Id == (int)PropertyTagId.NewSubfileType)
                {
                    // The value is read again as an int instead of reusing the boxed object,
                    // because GetNewSubfileType takes an int and converts it to hex itself.
                    _ImageBean.NewSubfileType = this.GetNewSubfileType(BitConverter.ToInt32(propertyItem.Value, 0));
                }
                else if (propertyItem.Id == (int)PropertyTagId.StripOffsets)
                {
                    // Only the first offset is kept. An image split into 20 strips shows just the
                    // first strip's offset.
                    _ImageBean.StripOffsets = Convert.ToString(_TempObject);
                }
                else if (propertyItem.Id == (int)PropertyTagId.StripBytesCount)
                {
                    _ImageBean.StripBytesCount = Convert.ToString(_TempObject);
                }
                else if (propertyItem.Id == (int)PropertyTagId.T4Option)
                {
                    // The whole 32-bit value becomes decimal text, so GetT4Option matches combined
                    // flags as a single number.
                    _ImageBean.T4Option = this.GetT4Option(Convert.ToString(_TempObject));
                }
                else if (propertyItem.Id == (int)PropertyTagId.T6Option)
                {
                    _ImageBean.T6Option = this.GetT6Option(Convert.ToString(_TempObject));
                }
                else if (propertyItem.Id == (int)PropertyTagId.ImageHeight)
                {
                    // Convert.ToInt16 throws OverflowException above 32767. For larger sizes the
                    // exception is logged and the height or width stays -1.
                    _ImageBean.ImageHeight = Convert.ToInt16(_TempObject);
                }
                else if (propertyItem.Id == (int)PropertyTagId.ImageWidth)
                {
                    // Same 16-bit conversion as the height, with the same overflow outcome for
                    // widths above 32767.
                    _ImageBean.ImageWidth = Convert.ToInt16(_TempObject);
                }
                else if (propertyItem.Id == (int)PropertyTagId.IFD)
                {
                    // Stored as the plain decimal number. IFD, Interop and GpsIFD are not followed
                    // to read further tags.
                    _ImageBean.IFD = Convert.ToString(_TempObject);
                }
                else if (propertyItem.Id == (int)PropertyTagId.Interop)
                {
                    _ImageBean.Interop = Convert.ToString(_TempObject);
                }
                else if (propertyItem.Id == (int)PropertyTagId.PixelXDimension)
                {
                    _ImageBean.PixelXDimension = Convert.ToString(_TempObject);
                }
                else if (propertyItem.Id == (int)PropertyTagId.PixelYDimension)
                {
                    _ImageBean.PixelYDimension = Convert.ToString(_TempObject);
                }
                else if (propertyItem.Id == (int)PropertyTagId.GpsIFD)
                {
                    _ImageBean.GpsIFD = Convert.ToString(_TempObject);
                }
            }
            catch (Exception ex)
            {
                // A value shorter than 4 bytes makes BitConverter throw before any branch runs.
                // The tag is then skipped with this log entry.
                m_LoggerMain.LogError(CLASS_NAME, "SetSlongInt32PropertyValue", ex);
            }
        }

        /// <summary>
        /// Maps the T6 option code to text. Any other code, including 0, is returned unchanged as
        /// its decimal string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetT6Option(string Value)
        {
            string _ImageItemT6Option = Value;

            // The whole value is compared as text, so a value with more than one flag set, such as
            // 3, is echoed as "3".
            switch (Value)
            {
                case "1":
                    _ImageItemT6Option = T6OPTION_UNCOMPRESSED;
                    break;
            }

            return _ImageItemT6Option;
        }

        /// <summary>
        /// Maps T4 option codes 0–2 to text; other codes are returned unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetT4Option(string Value)
        {
            string _ImageItemT4Option = Value;

            // The caller passes the decimal text of the 32-bit value. For example, a value of 2
            // arrives as "2" and reads "Fill bits added".
            switch (Value)
            {
                case "0":
                    _ImageItemT4Option = TWO_DIMENSIONAL_CODING;
                    break;
                case "1":
                    _ImageItemT4Option = T4OPTION_UNCOMPRESSED;
                    break;
                case "2":
                    _ImageItemT4Option = FILL_BITS;
                    break;
            }

            return _ImageItemT4Option;
        }

        /// <summary>
        /// Maps the subfile type through its hex form, e.g. 65537 gives "10001", which matches case
        /// "0x10001". Unmatched values come back as their decimal string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetNewSubfileType(int _NewSubfileType)
        {
            // The decimal text is the fallback when no hex case matches. For example, 8 becomes
            // "0x8", which no case lists, so "8" is returned.
            string _ImageitemNewSubfileType = _NewSubfileType.ToString();
            // For example, 7 gives "7", so the switch sees "0x7" and picks the reduced-resolution
            // multi-page transparency mask text.
            string _HexNewSubfileType = this.ConvertDecimalToHex(_NewSubfileType);

            switch ("0x" + _HexNewSubfileType)
            {
                case "0x0":
                    _ImageitemNewSubfileType = FULL_RESOLUTION_IMAGE;
                    break;
                case "0x1":
                    _ImageitemNewSubfileType = REDUCED_RESOLUTION_IMAGE;
                    break;
                case "0x2":
                    _ImageitemNewSubfileType = SINGLE_PAGE_OF_MULTI_PAGE_IMAGE;
                    break;
                case "0x3":
                    _ImageitemNewSubfileType = SINGLE_PAGE_OF_MULTI_PAGE_REDUCED_RESOLUTION_IMAGE;
                    break;
                case "0x4":
                    _ImageitemNewSubfileType = TRANSPARENCY_MASK;
                    break;
                case "0x5":
                    _ImageitemNewSubfileType = TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_IMAGE;
                    break;
                case "0x6":
                    _ImageitemNewSubfileType = TRANSPARENCY_MASK_OF_MULTI_PAGE_IMAGE;
                    break;
                case "0x7":
                    _ImageitemNewSubfileType = TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_MULTI_PAGE_IMAGE;
                    break;
                case "0x10001":
                    _ImageitemNewSubfileType = ALTERNATE_REDUCED_RESOLUTION_IMAGE;
                    break;
                case "0xffffffff":
                    _ImageitemNewSubfileType = INVALID;
                    break;
            }

            return _ImageitemNewSubfileType;
        }

        /// <summary>
        /// Only codes 1 (baseline) and 14 (lossless) are named; anything else is echoed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetJPEGProc(string value)
        {
            string _ImageItemJpegProc = value;

            // The caller passes the decimal text of the first 32-bit value. For example, "14"
            // reads "Lossless" and "2" stays "2".
            switch (value)
            {
                case "1":
                    _ImageItemJpegProc = BASELINE;
                    break;
                case "14":
                    _ImageItemJpegProc = LOSSLESS;
                    break;
            }

            return _ImageItemJpegProc;
        }

        /// <summary>
        /// This is the 32-bit colour-space mapping, with codes 0–4. The 16-bit tag path uses
        /// GetColorSpaceString instead, with a different table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetColorSpace(string value)
        {
            string _ImageItemColorSpace = value;
            try
            {
                // For example, "3" reads "Adobe RGB". A code such as 65535 matches no case and is
                // echoed unchanged.
                switch (value)
                {
                    case "0":
                        _ImageItemColorSpace = COLORSPACE_UNKNOWN;
                        break;

                    case "1":
                        _ImageItemColorSpace = COLORSPACE_GRAY_GAMMA;
                        break;

                    case "2":
                        _ImageItemColorSpace = COLORSPACE_SRGB;
                        break;

                    case "3":
                        _ImageItemColorSpace = COLORSPACE_ADOBE_RGB;
                        break;

                    case "4":
                        _ImageItemColorSpace = COLORSPACE_PROPHOTO_RGB;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetColorSpace", ex);
            }
            return _ImageItemColorSpace;
        }

        /// <summary>
        /// Returns null instead of throwing when the bytes cannot be decoded as an image; the
        /// failure is logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Image byteArrayToImage(byte[] ImageData)
        {
            MemoryStream _MemoryStream = null;
            Image _Image = null;

            try
            {
                // MemoryStream wraps the array without copying it, so the image decodes from the
                // caller's bytes.
                _MemoryStream = new MemoryStream(ImageData);
                // FromStream throws ArgumentException for bytes GDI+ cannot decode. The catch then
                // logs it and _Image stays null.
                _Image = Image.FromStream(_MemoryStream);
            }
            catch (Exception ex) 
            {
                m_LoggerMain.LogError(CLASS_NAME, "byteArrayToImage", ex);
            }
            finally
            {
                // The stream is closed only when no image was made. On success it stays open,
                // because an image created by Image.FromStream needs its stream for as long as the
                // image lives.
                if (_MemoryStream != null && _Image == null)
                {
                    _MemoryStream.Close();
                    _MemoryStream = null;
                }
                ImageData = null;
            }

            return _Image;
        }

        /// <summary>
        /// Reads only the first byte: 0 is above sea level, 1 is below. Any other value, or an
        /// empty array, gives null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSAltitudeRef(byte[] AltitudeRef)
        {
            string _ImageitemGPSAltitudeRef = null;

            try
            {
                // A null array throws NullReferenceException here. The exception is logged, and
                // null is returned.
                switch (AltitudeRef[0].ToString())
                {
                    case "0":
                        _ImageitemGPSAltitudeRef = GPSALTREF_ABOVE_SEA_LEVEL;
                        break;

                    case "1":
                        _ImageitemGPSAltitudeRef = GPSALTREF_BELOW_SEA_LEVEL;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSAltitudeRef", ex);
            }
            return _ImageitemGPSAltitudeRef;
        }

        /// <summary>
        /// Rational tags hold pairs of 32-bit numerator and denominator. Each handler reads them
        /// from fixed offsets, so a shorter value makes BitConverter throw, which is logged here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSRationalPropertyValue(PropertyItem propertyItem, ref ImageItem _ImageBean)
        {
            try
            {
                // An else-if chain with one branch per tag id. The first match wins, and ids with
                // no branch are ignored without logging.
                if (propertyItem.Id == (int)PropertyTagId.ExposureTime)
                {
                    _ImageBean.ExposureTime = this.GetExposureTime(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.FNumber)
                {
                    _ImageBean.FNumber = this.GetFNumber(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.CompressedBitsPerPixel)
                {
                    _ImageBean.CompressedBitsPerPixel = this.GetCompressedBitsPerPixel(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.Aperture)
                {
                    _ImageBean.Aperture = this.GetApertureValue(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.BrightnessValue)
                {
                    _ImageBean.Brightness = this.GetBrightnessValue(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.ExposureBiasValue)
                {
                    _ImageBean.ExposureBiasValue = this.GetExposureBiasValue(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.MaxAperture)
                {
                    _ImageBean.MaxApertureValue = this.GetMaxApertureVal(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.FocalLength)
                {
                    _ImageBean.FocalLength = this.GetFocalLength(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.GpsLatitude)
                {
                    // The six-word degrees-minutes-seconds layout is required. A tag shorter than
                    // 24 bytes makes GetGPSLatitude log and return null.
                    _ImageBean.GpsLatitude = this.GetGPSLatitude(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.GPSLongitude)
                {
                    _ImageBean.GPSLongitude = this.GetGPSLongitude(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.GPSAltitude)
                {
                    _ImageBean.GPSAltitude = this.GetGPSAltitude(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.GPSTimeStamp)
                {
                    // GPSTimeStamp is assigned whatever GetGPSTimeStamp returns.
                    _ImageBean.GPSTimeStamp = this.GetGPSTimeStamp(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.GPSDOP)
                {
                    _ImageBean.GPSDOP = this.GetGPSDOP(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.GPSSpeed)
                {
                    _ImageBean.GPSSpeed = this.GetGPSSpeed(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.GPSTrack)
                {
                    _ImageBean.GPSTrack = this.GetGPSTrack(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.GPSImgDirection)
                {
                    _ImageBean.GPSImgDirection = this.GetGPSImgDirection(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.GPSDestBearing)
                {
                    _ImageBean.GPSDestBearing = this.GetGPSDestinationBearing(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.GPSDestDistance)
                {
                    _ImageBean.GPSDestDistance = this.GetGPSDestinationDistance(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.FocalPlaneXResolution)
                {
                    _ImageBean.FocalPlaneXResolution = this.GetFocalPlaneXResolution(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.FocalPlaneYResolution)
                {
                    _ImageBean.FocalPlaneYResolution = this.GetFocalPlaneYResolution(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.FlashEnergy)
                {
                    _ImageBean.FlashEnergy = this.GetFlashBeamCandlePowerSeconds(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.ShutterSpeed)
                {
                    _ImageBean.ShutterSpeedValue = this.GetShutterSpeed(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.SubjectDistance)
                {
                    _ImageBean.SubjectDistance = this.GetSubjectDistance(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.GPSDestLatitude)
                {
                    // The destination latitude reuses GetGPSLatitude, so it gets the same
                    // degrees-minutes-seconds text as the picture's own latitude.
                    _ImageBean.GPSDestLatitude = this.GetGPSLatitude(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.GPSDestLongitude)
                {
                    _ImageBean.GPSDestLongitude = this.GetGPSLongitude(propertyItem.Value);
                }
                else if (propertyItem.Id == (int)PropertyTagId.ExposureIndex)
                {
                    // Unlike the other branches, this one joins raw byte digits instead of reading
                    // numerator and denominator words.
                    _ImageBean.ExposureIndex = GetExposureIndex(propertyItem.Value);
                }
            }
            catch (Exception ex)
            {
                // Logs failures that the per-tag methods did not catch themselves. Most of them
                // catch their own BitConverter errors and return null.
                m_LoggerMain.LogError(CLASS_NAME, "GetSRationalPropertyValue", ex);
            }
            finally
            {
                propertyItem = null;
            }
        }

        /// <summary>
        /// Joins the decimal text of each raw byte with no separator, e.g. {100, 0, 0, 0} gives
        /// "100000". An empty or null array gives null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetExposureIndex(byte[] exposureIndex)
        {
            string _ExposureIndex = null;
            try
            {
                if (exposureIndex != null && exposureIndex.Length > 0)
                {
                    for (int index = 0; index < exposureIndex.Length; index++)
                    {
                        // Concatenating onto a null string starts from empty in C#, so the first
                        // byte contributes only its digits.
                        _ExposureIndex = _ExposureIndex + exposureIndex[index].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetExposureIndex", ex);
            }
            return _ExposureIndex;
        }

        /// <summary>
        /// Formats three rationals as degrees, minutes and seconds. Example: 51/1, 30/1, 1234/100
        /// gives "51° 30' 12.34".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSDestinationLatitude(byte[] latitudeValue)
        {
            string _ImageItemGpsLatitude = null;
            try
            {
                // Six 32-bit words, read in the machine's byte order: degrees, minutes and
                // seconds, each as a numerator followed by a denominator.
                uint[] uiLatitudeArray = new uint[6];
                uiLatitudeArray[0] = BitConverter.ToUInt32(latitudeValue, 0);
                uiLatitudeArray[1] = BitConverter.ToUInt32(latitudeValue, 4);
                uiLatitudeArray[2] = BitConverter.ToUInt32(latitudeValue, 8);
                uiLatitudeArray[3] = BitConverter.ToUInt32(latitudeValue, 12);
                uiLatitudeArray[4] = BitConverter.ToUInt32(latitudeValue, 16);
                uiLatitudeArray[5] = BitConverter.ToUInt32(latitudeValue, 20);
                // Convert.ToString(double) uses the current culture, so a value of 12.34 shows as
                // "12,34" where a comma is the decimal separator.
                _ImageItemGpsLatitude = Convert.ToString(((double)(uiLatitudeArray[0]) / (double)(uiLatitudeArray[1])));
                _ImageItemGpsLatitude = _ImageItemGpsLatitude + "°";
                string min = Convert.ToString(((double)(uiLatitudeArray[2]) / (double)(uiLatitudeArray[3])));
                string sec = Convert.ToString(((double)(uiLatitudeArray[4]) / (double)(uiLatitudeArray[5])));
                _ImageItemGpsLatitude = _ImageItemGpsLatitude + " " + min + "' " + sec;
                if (_ImageItemGpsLatitude.ToString() == NAN)
                    _ImageItemGpsLatitude = "0";
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSDestinationLatitude", ex);
            }
            finally
            {
                latitudeValue = null;
            }
            return _ImageItemGpsLatitude;
        }

        /// <summary>
        /// Divides numerator by denominator as double, e.g. 350/100 gives "3.5". A zero denominator
        /// gives "Infinity" or "NaN" instead of throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetSubjectDistance(byte[] subjectDisValue)
        {
            string _SubjectDistance = null;
            try
            {
                uint[] uiSubjectDisArray = new uint[2];
                uiSubjectDisArray[0] = BitConverter.ToUInt32(subjectDisValue, 0);
                uiSubjectDisArray[1] = BitConverter.ToUInt32(subjectDisValue, 4);
                // The division is done in double, so a zero denominator gives a non-number result
                // instead of a DivideByZeroException.
                _SubjectDistance = Convert.ToString(((double)(uiSubjectDisArray[0]) / (double)(uiSubjectDisArray[1])));
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetSubjectDistance", ex);
            }
            finally
            {
                subjectDisValue = null;
            }
            return _SubjectDistance;
        }

        /// <summary>
        /// Example: 1000/100 gives "AV = 10 APEX".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetShutterSpeed(byte[] shutterSpeedVal)
        {
            string _ShutterSpeed = null;
            try
            {
                int[] iShutterSpeed = new int[2];
                // Read as signed Int32, unlike most rationals here, so a negative value such as
                // -100/100 gives "AV = -1 APEX" rather than a huge unsigned number.
                iShutterSpeed[0] = BitConverter.ToInt32(shutterSpeedVal, 0);
                iShutterSpeed[1] = BitConverter.ToInt32(shutterSpeedVal, 4);
                _ShutterSpeed = Convert.ToString(((double)(iShutterSpeed[0]) / (double)(iShutterSpeed[1])));
                _ShutterSpeed = SSV_AV + " " + SSV_EQUAL + " " + _ShutterSpeed + " " + SSV_APEX;
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetShutterSpeed", ex);
            }
            finally
            {
                shutterSpeedVal = null;
            }
            return _ShutterSpeed;
        }

        /// <summary>
        /// Flash energy as a decimal quotient. For example, 150/10 gives "15". Unlike the GPS
        /// values, the division is actually done. A value shorter than 8 bytes throws, is logged
        /// and gives null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetFlashBeamCandlePowerSeconds(byte[] beamCandlePowerVal)
        {
            string _FlashBeamCandlePowerSeconds = null;
            try
            {
                uint[] uiFlashBeamCandlePowerSeconds = new uint[2];
                uiFlashBeamCandlePowerSeconds[0] = BitConverter.ToUInt32(beamCandlePowerVal, 0);
                uiFlashBeamCandlePowerSeconds[1] = BitConverter.ToUInt32(beamCandlePowerVal, 4);
                _FlashBeamCandlePowerSeconds = Convert.ToString(((double)(uiFlashBeamCandlePowerSeconds[0]) / (double)(uiFlashBeamCandlePowerSeconds[1])));
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetBeamCandlePowerSeconds", ex);
            }
            return _FlashBeamCandlePowerSeconds;
        }

        /// <summary>
        /// The length check guards only against a null or empty array. A value of 1 to 7 bytes
        /// still throws in BitConverter and is logged. For example, 48000/10 gives "4800", with the
        /// decimal separator from the current culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetFocalPlaneXResolution(byte[] val)
        {
            string _FocalPlaneXResolution = null;
            try
            {
                if (val != null && val.Length > 0)
                {
                    _FocalPlaneXResolution = Convert.ToString((double)BitConverter.ToUInt32(val, 0) / (double)BitConverter.ToUInt32(val, 4));
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetFocalPlaneXResolution", ex);
            }
            finally
            {
                val = null;
            }
            return _FocalPlaneXResolution;
        }

        /// <summary>
        /// Same computation as the X resolution, applied to the Y tag. For example, 48000/10 gives
        /// "4800", and a short value throws and is logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetFocalPlaneYResolution(byte[] val)
        {
            string _FocalPlaneYResolution = null;
            try
            {
                if (val != null && val.Length > 0)
                {
                    _FocalPlaneYResolution = Convert.ToString((double)BitConverter.ToUInt32(val, 0) / (double)BitConverter.ToUInt32(val, 4));
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetFocalPlaneYResolution", ex);
            }
            finally
            {
                val = null;
            }
            return _FocalPlaneYResolution;
        }

        /// <summary>
        /// Kept as the raw fraction text, e.g. 1250/100 gives "1250 / 100", with no division done.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSDestinationDistance(byte[] val)
        {
            string _DestinationDistance = null;
            try
            {
                uint[] uiDestinationDistance = new uint[2];
                uiDestinationDistance[0] = BitConverter.ToUInt32(val, 0);
                uiDestinationDistance[1] = BitConverter.ToUInt32(val, 4);
                // Adding a uint to a string concatenates its decimal text. For example, 5 and 1
                // give "5 / 1".
                _DestinationDistance = uiDestinationDistance[0] + " / " + uiDestinationDistance[1];
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSDestinationDistance", ex);
            }
            finally
            {
                val = null;
            }
            return _DestinationDistance;
        }

        /// <summary>
        /// Keeps the bearing as unsigned fraction text. For example, 18050/100 gives "18050 / 100".
        /// Whether it is true or magnetic comes separately from GPSDestBearingRef, and a value
        /// shorter than 8 bytes gives null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSDestinationBearing(byte[] val)
        {
            string _DestinationBearing = null;
            try
            {
                uint[] uiDestinationBearing = new uint[2];
                uiDestinationBearing[0] = BitConverter.ToUInt32(val, 0);
                uiDestinationBearing[1] = BitConverter.ToUInt32(val, 4);
                _DestinationBearing = uiDestinationBearing[0] + " / " + uiDestinationBearing[1];
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSTrack", ex);
            }
            finally
            {
                val = null;
            }
            return _DestinationBearing;
        }

        /// <summary>
        /// Keeps the image direction as unsigned fraction text. For example, 27000/100 gives "27000
        /// / 100". The true or magnetic reference comes separately from GPSImgDirectionRef.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSImgDirection(byte[] val)
        {
            string _ImgDirection = null;
            try
            {
                uint[] uiImgDirection = new uint[2];
                uiImgDirection[0] = BitConverter.ToUInt32(val, 0);
                uiImgDirection[1] = BitConverter.ToUInt32(val, 4);
                _ImgDirection = uiImgDirection[0] + " / " + uiImgDirection[1];
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSTrack", ex);
            }
            finally
            {
                val = null;
            }
            return _ImgDirection;
        }


        /// <summary>
        /// Keeps the track as unsigned fraction text. For example, 9000/100 gives "9000 / 100". The
        /// reference comes from GPSTrackRef, and a short value throws, is logged and gives null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSTrack(byte[] val)
        {
            string _Track = null;
            try
            {
                uint[] uiTrack = new uint[2];
                uiTrack[0] = BitConverter.ToUInt32(val, 0);
                uiTrack[1] = BitConverter.ToUInt32(val, 4);
                _Track = uiTrack[0] + " / " + uiTrack[1];
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSTrack", ex);
            }
            finally
            {
                val = null;
            }
            return _Track;
        }

        /// <summary>
        /// Keeps the speed as unsigned fraction text. For example, 4500/100 gives "4500 / 100". The
        /// unit text comes separately from GetGPSSpeedRef.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSSpeed(byte[] val)
        {
            string _Speed = null;
            try
            {
                uint[] uiSpeed = new uint[2];
                uiSpeed[0] = BitConverter.ToUInt32(val, 0);
                uiSpeed[1] = BitConverter.ToUInt32(val, 4);
                _Speed = uiSpeed[0] + " / " + uiSpeed[1];
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSSpeed", ex);
            }
            return _Speed;
        }

        /// <summary>
        /// Keeps the precision value as unsigned fraction text. For example, 25/10 gives "25 / 10".
        /// No division is done, so a zero denominator needs no special handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSDOP(byte[] val)
        {
            string _Dop = null;
            try
            {
                uint[] uiDop = new uint[2];
                uiDop[0] = BitConverter.ToUInt32(val, 0);
                uiDop[1] = BitConverter.ToUInt32(val, 4);
                _Dop = uiDop[0] + " / " + uiDop[1];
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSDOP", ex);
            }
            finally
            {
                val = null;
            }
            return _Dop;
        }

        /// <summary>
        /// The body is empty, so this always returns null and GPSTimeStamp is never filled from the
        /// tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSTimeStamp(byte[] timeStampVal)
        {
            string _TimeStamp = null;
            try
            {
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSTimeStamp", ex);
            }
            return _TimeStamp;
        }

        /// <summary>
        /// Kept as fraction text, e.g. 12345/10 gives "12345 / 10". Whether it is above or below
        /// sea level comes separately from GPSAltitudeRef.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSAltitude(byte[] AltitudeVal)
        {
            string _ImageItemGpsAltitude = null;
            try
            {
                uint[] uiAltitudeArray = new uint[2];
                uiAltitudeArray[0] = BitConverter.ToUInt32(AltitudeVal, 0);
                uiAltitudeArray[1] = BitConverter.ToUInt32(AltitudeVal, 4);
                // No division is done, so 0/1 gives "0 / 1", not "0".
                _ImageItemGpsAltitude = uiAltitudeArray[0] + " / " + uiAltitudeArray[1];
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSAltitude", ex);
            }
            finally
            {
                AltitudeVal = null;
            }
            return _ImageItemGpsAltitude;
        }

        /// <summary>
        /// Same layout as latitude: six 32-bit values starting at offsets 0 through 20, so the tag
        /// needs at least 24 bytes. A shorter tag throws and the result stays null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSLongitude(byte[] longitudeVal)
        {
            string _ImageItemGpsLongitude = null;
            try
            {
                // Same six-word layout as latitude, read unsigned, so the result carries no sign.
                // East or west comes only from the longitude reference tag.
                uint[] uiLongitudeArray = new uint[6];
                uiLongitudeArray[0] = BitConverter.ToUInt32(longitudeVal, 0);
                uiLongitudeArray[1] = BitConverter.ToUInt32(longitudeVal, 4);
                uiLongitudeArray[2] = BitConverter.ToUInt32(longitudeVal, 8);
                uiLongitudeArray[3] = BitConverter.ToUInt32(longitudeVal, 12);
                uiLongitudeArray[4] = BitConverter.ToUInt32(longitudeVal, 16);
                uiLongitudeArray[5] = BitConverter.ToUInt32(longitudeVal, 20);
                // For example, 2/1, 17/1, 4012/100 gives "2° 17' 40.12". Each part is divided
                // separately and formatted in the current culture.
                _ImageItemGpsLongitude = Convert.ToString(((double)(uiLongitudeArray[0]) / (double)(uiLongitudeArray[1])));
                _ImageItemGpsLongitude = _ImageItemGpsLongitude + "°";
                string min = Convert.ToString(((double)(uiLongitudeArray[2]) / (double)(uiLongitudeArray[3])));
                string sec = Convert.ToString(((double)(uiLongitudeArray[4]) / (double)(uiLongitudeArray[5])));
                _ImageItemGpsLongitude = _ImageItemGpsLongitude + " " + min + "' " + sec;
                if (_ImageItemGpsLongitude.ToString() == NAN)
                    _ImageItemGpsLongitude = "0";
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSLongitude", ex);
            }
            finally
            {
                longitudeVal = null;
            }
            return _ImageItemGpsLongitude;
        }

        /// <summary>
        /// Formats a GPS latitude as degrees, minutes and seconds from six unsigned 32-bit words in
        /// numerator-denominator pairs. Fewer than 24 bytes throws, and the result stays null. For
        /// example, 48/1, 51/1, 2400/100 gives "48° 51' 24". It serves both the picture's latitude
        /// and the destination latitude.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSLatitude(byte[] latitudeValue)
        {
            string _ImageItemGpsLatitude = null;
            try
            {
                uint[] uiLatituteArray = new uint[6];
                uiLatituteArray[0] = BitConverter.ToUInt32(latitudeValue, 0);
                uiLatituteArray[1] = BitConverter.ToUInt32(latitudeValue, 4);
                uiLatituteArray[2] = BitConverter.ToUInt32(latitudeValue, 8);
                uiLatituteArray[3] = BitConverter.ToUInt32(latitudeValue, 12);
                uiLatituteArray[4] = BitConverter.ToUInt32(latitudeValue, 16);
                uiLatituteArray[5] = BitConverter.ToUInt32(latitudeValue, 20);
                // The division is in double, so a zero denominator in any part gives the culture's
                // text for infinity or NaN in that position instead of throwing.
                _ImageItemGpsLatitude = Convert.ToString(((double)(uiLatituteArray[0]) / (double)(uiLatituteArray[1])));
                _ImageItemGpsLatitude = _ImageItemGpsLatitude + "°";
                string min = Convert.ToString(((double)(uiLatituteArray[2]) / (double)(uiLatituteArray[3])));
                string sec = Convert.ToString(((double)(uiLatituteArray[4]) / (double)(uiLatituteArray[5])));
                _ImageItemGpsLatitude = _ImageItemGpsLatitude + " " + min + "' " + sec;
                if (_ImageItemGpsLatitude.ToString() == NAN)
                    _ImageItemGpsLatitude = "0";
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSLatitude", ex);
            }
            finally
            {
                latitudeValue = null;
            }
            return _ImageItemGpsLatitude;
        }

        /// <summary>
        /// Example: 50/1 gives "50 mm (50 / 1)", keeping the raw fraction after the computed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetFocalLength(byte[] focalLength)
        {
            string _ImageItemFocalLength = null;
            try
            {
                uint[] uiFocalLength = new uint[2];
                uiFocalLength[0] = BitConverter.ToUInt32(focalLength, 0);
                uiFocalLength[1] = BitConverter.ToUInt32(focalLength, 4);

                // For example, 35/1 gives "35", and the line below appends " mm (35 / 1)".
                _ImageItemFocalLength = Convert.ToString(((double)(uiFocalLength[0]) / (double)(uiFocalLength[1])));
                _ImageItemFocalLength = _ImageItemFocalLength + " mm (" + uiFocalLength[0] + " / " + uiFocalLength[1] + ")";
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetFocalLength", ex);
            }
            finally
            {
                focalLength = null;
            }
            return _ImageItemFocalLength;
        }

        /// <summary>
        /// Example: 300/100 gives "AV = 3 APEX".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetMaxApertureVal(byte[] maxApertureVal)
        {
            string _MaxApertureValue = null;
            try
            {
                uint[] uiMaxApertureValue = new uint[2];
                uiMaxApertureValue[0] = BitConverter.ToUInt32(maxApertureVal, 0);
                uiMaxApertureValue[1] = BitConverter.ToUInt32(maxApertureVal, 4);

                // For example, 170/100 gives "1.7", which becomes "AV = 1.7 APEX" on the next
                // line.
                _MaxApertureValue = Convert.ToString(((double)(uiMaxApertureValue[0]) / (double)(uiMaxApertureValue[1])));
                _MaxApertureValue = SSV_AV + " " + SSV_EQUAL + " " + _MaxApertureValue + " " + SSV_APEX;
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetMaxApertureVal", ex);
            }
            finally
            {
                maxApertureVal = null;
            }
            return _MaxApertureValue;
        }

        /// <summary>
        /// Both halves are read as signed 32-bit words, e.g. 1/3 gives "1 / 3" and -1/3 gives
        /// "-1 / 3".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetExposureBiasValue(byte[] exposureBiasValue)
        {
            string _ExposureBiasValue = null;
            try
            {
                int[] iExposureBiasValue = new int[2];
                // Read as signed so that negative compensation keeps its sign.
                iExposureBiasValue[0] = BitConverter.ToInt32(exposureBiasValue, 0);
                iExposureBiasValue[1] = BitConverter.ToInt32(exposureBiasValue, 4);

                _ExposureBiasValue = iExposureBiasValue[0] + " / " + iExposureBiasValue[1];
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetApertureValue", ex);
            }
            return _ExposureBiasValue;
        }

        /// <summary>
        /// Kept as fraction text without division, e.g. 520/100 gives "520 / 100".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetBrightnessValue(byte[] aperture)
        {
            string _BrightnessValue = null;
            try
            {
                int[] iBrightnessValue = new int[2];
                // Read as signed. For example, -150/100 gives "-150 / 100" rather than a large
                // unsigned numerator.
                iBrightnessValue[0] = BitConverter.ToInt32(aperture, 0);
                iBrightnessValue[1] = BitConverter.ToInt32(aperture, 4);

                _BrightnessValue = iBrightnessValue[0] + " / " + iBrightnessValue[1];
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetApertureValue", ex);
            }
            finally
            {
                aperture = null;
            }
            return _BrightnessValue;
        }

        /// <summary>
        /// Example: 400/100 gives "AV = 4 APEX".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetApertureValue(byte[] aperture)
        {
            string _ApertureValue = null;
            try
            {
                // Read unsigned, then divided in double. A zero denominator therefore yields the
                // culture's infinity or NaN text inside the "AV = ... APEX" wrapper.
                uint[] uiApertureValue = new uint[2];
                uiApertureValue[0] = BitConverter.ToUInt32(aperture, 0);
                uiApertureValue[1] = BitConverter.ToUInt32(aperture, 4);

                _ApertureValue = Convert.ToString(((double)(uiApertureValue[0]) / (double)(uiApertureValue[1])));
                _ApertureValue = SSV_AV + " " + SSV_EQUAL + " " + _ApertureValue + " " + SSV_APEX;
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetApertureValue", ex);
            }
            finally
            {
                aperture = null;
            }
            return _ApertureValue;
        }

        /// <summary>
        /// Keeps compressed bits per pixel as unsigned fraction text, for example 2/1 as "2 / 1". A
        /// value shorter than 8 bytes makes BitConverter throw, which is logged, and null is
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetCompressedBitsPerPixel(byte[] compressedBitsVal)
        {
            string _CompressedBitsPerPixel = null;
            try
            {
                uint[] uiCompressedBitsPerPixel = new uint[2];
                uiCompressedBitsPerPixel[0] = BitConverter.ToUInt32(compressedBitsVal, 0);
                uiCompressedBitsPerPixel[1] = BitConverter.ToUInt32(compressedBitsVal, 4);

                //Compressed Bits per pixel are comes as num and denominator, so putting seperator in between numerator and denominator
                _CompressedBitsPerPixel = uiCompressedBitsPerPixel[0] + " / " + uiCompressedBitsPerPixel[1];
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetCompressedBitsPerPixel", ex);
            }
            finally
            {
                compressedBitsVal = null;
            }
            return _CompressedBitsPerPixel;
        }

        /// <summary>
        /// Example: 28/10 gives "f / 2.8 (28 / 10)".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetFNumber(byte[] fNumberVal)
        {
            string _FNumber = null;
            try
            {
                uint[] uiFNumber = new uint[2];
                uiFNumber[0] = BitConverter.ToUInt32(fNumberVal, 0);
                uiFNumber[1] = BitConverter.ToUInt32(fNumberVal, 4);

                // The division is in double, so 28/0 gives the culture's infinity text inside "f /
                // ... (28 / 0)" instead of throwing.
                _FNumber = Convert.ToString(((double)(uiFNumber[0]) / (double)(uiFNumber[1])));
                _FNumber = "f / " + _FNumber + " (" + uiFNumber[0] + " / " + uiFNumber[1] + ")";
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetFNumber", ex);
            }
            finally
            {
                fNumberVal = null;
            }
            return _FNumber;
        }

        /// <summary>
        /// Example: 1/125 gives "1 / 125"; the fraction is kept because exposure times read more
        /// naturally that way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetExposureTime(byte[] expTimeVal)
        {
            string _ExposureTime = null;
            try
            {
                // Read unsigned and never reduced, so 10/600 stays "10 / 600".
                uint[] ui_ExposureTime = new uint[2];
                ui_ExposureTime[0] = BitConverter.ToUInt32(expTimeVal, 0);
                ui_ExposureTime[1] = BitConverter.ToUInt32(expTimeVal, 4);

                //here value comes usually as numerator/denominator, hence putting "/" as a seperator
                _ExposureTime = ui_ExposureTime[0] + " / " + ui_ExposureTime[1];
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetExposureTime", ex);
            }
            finally
            {
                expTimeVal = null;
            }
            return _ExposureTime;
        }

        /// <summary>
        /// Code 0 maps to normal process and 1 to custom process; other codes are echoed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetCustomRenderedString(string val)
        {
            string _CustomState = val;
            try
            {
                // The caller passes the decimal text of a 16-bit value. For example, "1" reads
                // "Custom process" and "2" stays "2".
                switch (val)
                {
                    case "0":
                        _CustomState = ExposureProgram_NormalProcess;
                        break;
                    case "1":
                        _CustomState = ExposureProgram_CustomProcess;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetCustomRenderedString", ex);
            }

            return _CustomState;
        }

        /// <summary>
        /// Codes not listed (such as 5–8 and 16) are returned as their decimal string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetExifLightSource(string lightSourceVal)
        {
            string _LightSource = lightSourceVal;
            try
            {
                // The caller passes the decimal text of a 16-bit value. For example, 21 arrives as
                // "21" and reads "D65".
                switch (lightSourceVal)
                {
                    case "0":
                        _LightSource = LIGHTSOURCE_UKNOWN;
                        break;
                    case "1":
                        _LightSource = LIGHTSOURCE_DAYLIGHT;
                        break;
                    case "2":
                        _LightSource = LIGHTSOURCE_FLOURESCENT_LAMP;
                        break;
                    case "3":
                        _LightSource = LIGHTSOURCE_Tungsten_Light;
                        break;
                    case "4":
                        _LightSource = LIGHTSOURCE_FLASH;
                        break;
                    case "9":
                        _LightSource = LIGHTSOURCE_FINE_WEATHER;
                        break;
                    case "10":
                        _LightSource = LIGHTSOURCE_CLOUDY_WEATHER;
                        break;
                    case "11":
                        _LightSource = LIGHTSOURCE_SHADE;
                        break;
                    case "12":
                        _LightSource = LIGHTSOURCE_DAYLIGHT_FLUORESCENT;
                        break;
                    case "13":
                        _LightSource = LIGHTSOURCE_DAY_WHITE_FLUORESCENT;
                        break;
                    case "14":
                        _LightSource = LIGHTSOURCE_COOL_WHITE_FLUORESCENT;
                        break;
                    case "15":
                        _LightSource = LIGHTSOURCE_WHITE_FLUORESCENT;
                        break;
                    case "17":
                        _LightSource = LIGHTSOURCE_STANDARD_LIGHT_A;
                        break;
                    case "18":
                        _LightSource = LIGHTSOURCE_STANDARD_LIGHT_B;
                        break;
                    case "19":
                        _LightSource = LIGHTSOURCE_STANDARD_LIGHT_C;
                        break;
                    case "20":
                        _LightSource = LIGHTSOURCE_D55;
                        break;
                    case "21":
                        _LightSource = LIGHTSOURCE_D65;
                        break;
                    case "22":
                        _LightSource = LIGHTSOURCE_D75;
                        break;
                    case "23":
                        _LightSource = LIGHTSOURCE_D50;
                        break;
                    case "24":
                        _LightSource = LIGHTSOURCE_ISO_STUDIO_TUNGSTEN;
                        break;
                    case "255":
                        _LightSource = LIGHTSOURCE_OTHER_LIGHT_SOURCE;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetExifLightSource", ex);
            }
            return _LightSource;
        }

        /// <summary>
        /// Maps the latitude reference from ASCII tag 1. "N" or "S" gives the full text, and
        /// anything else is echoed. Matching is case-sensitive, so "n" stays "n", and null input
        /// returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSLatitudeRef(string val)
        {
            string _LatitudeRef = val;
            try
            {
                switch (val)
                {
                    case "N":
                        _LatitudeRef = LATITUDE_N_North_Latitude;
                        break;
                    case "S":
                        _LatitudeRef = LATITUDE_S_South_Latitude;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSLatitudeRef", ex);
            }
            return _LatitudeRef;
        }

        /// <summary>
        /// Maps "E" and "W" to the full longitude text and echoes anything else. It serves both the
        /// picture's longitude reference (tag 3) and the destination longitude reference (tag 21).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSLongitudeRef(string val)
        {
            string _LongitudeRef = val;
            try
            {
                switch (val)
                {
                    case "E":
                        _LongitudeRef = LONGITUDE_E_East_Longitude;
                        break;
                    case "W":
                        _LongitudeRef = LONGITUDE_W_West_Longitude;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSLongitudeRef", ex);
            }
            return _LongitudeRef;
        }

        /// <summary>
        /// ASCII tags end with a NUL byte, so Len - 1 characters are decoded to drop it. A Len of 0
        /// gives a count of -1, which throws; the exception is logged and the tag is skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetASCIIPropertyValue(PropertyItem propertyItem, ref ImageItem _ImageBean)
        {
            object _Value = null;
            ASCIIEncoding _Encoding = null;
            try
            {
                // ASCIIEncoding turns every byte above 127 into '?', so non-ASCII text such as
                // accented names comes out with question marks.
                _Encoding = new ASCIIEncoding();
                // Len counts bytes including the closing NUL. For example, a Len of 6 for "A1234"
                // plus NUL decodes 5 characters. A Len larger than the value array also throws and
                // is logged.
                _Value = _Encoding.GetString(propertyItem.Value, 0, propertyItem.Len - 1);

                // Tag ids are compared as decimal strings. Ids 1–29 are the GPS tags; the larger
                // ids are TIFF and EXIF tags.
                switch (propertyItem.Id.ToString())
                {
                    case "10":
                        if (_Value != null)
                        {
                            // The measure mode arrives as text, for example "3", which
                            // GetGPSMeasureMode turns into "3-dimensional measurement".
                            _ImageBean.GPSMeasureMode = this.GetGPSMeasureMode(Convert.ToString(_Value));
                        }
                        break;
                    case "9":
                        if (_Value != null)
                        {
                            _ImageBean.GPSStatus = this.GetGPSStatus(Convert.ToString(_Value));
                        }
                        break;
                    case "12":
                        // The unit letter, for example "K", becomes "Kilometers per hour" through
                        // GetGPSSpeedRef.
                        _ImageBean.GPSSpeedRef = this.GetGPSSpeedRef(Convert.ToString(_Value));
                        break;
                    case "14":
                        _ImageBean.GPSTrackRef = this.GetGPSTrackRef(Convert.ToString(_Value));
                        break;
                    case "16":
                        _ImageBean.GPSImgDirectionRef = this.GetGPSImgDirectionRef(Convert.ToString(_Value));
                        break;
                    case "23":
                        _ImageBean.GPSDestBearingRef = this.GetGPSDestBearingRef(Convert.ToString(_Value));
                        break;
                    case "25":
                        _ImageBean.GPSDestDistanceRef = this.GetGPSDestDistanceRef(Convert.ToString(_Value));
                        break;
                    case "1":
                        _ImageBean.GPSLatitudeRef = this.GetGPSLatitudeRef(Convert.ToString(_Value));
                        break;
                    case "3":
                        _ImageBean.GpsLongitudeRef = this.GetGPSLongitudeRef(Convert.ToString(_Value));
                        break;
                    // The capture date also becomes this item's Created value. The inner try keeps
                    // a rejected value from losing the DateTime already stored.
                    case "306":
                        _ImageBean.DateTime = Convert.ToString(_Value);
                        try
                        {
                            this.Created = _ImageBean.DateTime;
                        }
                        catch (Exception ex)
                        {
                            m_LoggerMain.LogError(CLASS_NAME, "SetAsciiPropertyValue", ex);
                        }
                        break;
                    case "315":
                        _ImageBean.Artist = Convert.ToString(_Value);
                        break;
                    case "33432":
                        _ImageBean.Copyright = Convert.ToString(_Value);
                        break;
                    case "271":
                        _ImageBean.CameraMake = Convert.ToString(_Value);
                        break;
                    case "272":
                        _ImageBean.CameraModel = Convert.ToString(_Value);
                        break;
                    case "36868":
                        _ImageBean.DateTimeDigitized = Convert.ToString(_Value);
                        break;
                    case "37522":
                        _ImageBean.SubSecTimeDigitized = Convert.ToString(_Value);
                        break;
                    case "36867":
                        _ImageBean.DateTimeOriginal = Convert.ToString(_Value);
                        break;
                    case "37521":
                        _ImageBean.SubSecTimeOriginal = Convert.ToString(_Value);
                        break;
                    case "37520":
                        _ImageBean.SubSecTime = Convert.ToString(_Value);
                        break;
                    case "40964":
                        _ImageBean.RelatedSoundFile = Convert.ToString(_Value);
                        break;
                    case "34852":
                        _ImageBean.SpectralSensitivity = Convert.ToString(_Value);
                        break;
                    case "19":
                        _ImageBean.GPSDestLatitudeRef = this.GetGPSDestLatitudeRef(Convert.ToString(_Value));
                        break;
                    // Destination longitude reference uses the same E/W table as the picture's own
                    // longitude.
                    case "21":
                        _ImageBean.GPSDestLongitudeRef = this.GetGPSLongitudeRef(Convert.ToString(_Value));
                        break;
                    case "18":
                        // Stored exactly as decoded, with no lookup.
                        _ImageBean.GPSMapDatum = Convert.ToString(_Value);
                        break;
                    case "29":
                        _ImageBean.GPSDateStamp = Convert.ToString(_Value);
                        break;
                    case "316":
                        _ImageBean.HostComputer = Convert.ToString(_Value);
                        break;
                    case "270":
                        _ImageBean.ImageDescription = Convert.ToString(_Value);
                        break;
                    case "333":
                        _ImageBean.InkNames = Convert.ToString(_Value);
                        break;
                    case "305":
                        _ImageBean.SoftwareUsed = Convert.ToString(_Value);
                        break;
                    case "337":
                        _ImageBean.TargetPrinter = Convert.ToString(_Value);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Catches a Len of 0 or a Len beyond the value array. The item keeps whatever
                // earlier tags already set.
                m_LoggerMain.LogError(CLASS_NAME, "SetAsciiPropertyValue", ex);
            }
            finally
            {
                propertyItem = null;
                _Value = null;
                _Encoding = null;
            }
        }

        /// <summary>
        /// Uses the same N/S table as GetGPSLatitudeRef, but for ASCII tag 19. Unmatched text is
        /// echoed, and a null input matches no case and returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSDestLatitudeRef(string val)
        {
            string _DestLatitudeRef = val;

            switch (val)
            {
                case "N":
                    _DestLatitudeRef = LATITUDE_N_North_Latitude;
                    break;
                case "S":
                    _DestLatitudeRef = LATITUDE_S_South_Latitude;
                    break;
            }

            return _DestLatitudeRef;
        }

        /// <summary>
        /// Maps the destination distance unit letter: "K" kilometres, "M" miles, "N" knots. Here
        /// "N" means knots, while in the latitude tables it means north.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSDestDistanceRef(string val)
        {
            string _DestDistanceRef = val;
            try
            {
                switch (val)
                {
                    case "K":
                        _DestDistanceRef = Kilometers;
                        break;
                    case "M":
                        _DestDistanceRef = Miles;
                        break;
                    case "N":
                        _DestDistanceRef = Knots;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GPSDestDistanceRef", ex);
            }
            return _DestDistanceRef;
        }

        /// <summary>
        /// Maps "T" to true direction and "M" to magnetic direction for ASCII tag 14. Other text is
        /// echoed, and matching is case-sensitive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSTrackRef(string val)
        {
            string _TrackRef = val;
            try
            {
                switch (val)
                {
                    case "T":
                        _TrackRef = True_direction;
                        break;
                    case "M":
                        _TrackRef = Magnetic_direction;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSTrackRef", ex);
            }
            return _TrackRef;
        }

        /// <summary>
        /// Same T/M table as the track reference, applied to ASCII tag 23. Unmatched text,
        /// including lowercase letters, is returned unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSDestBearingRef(string val)
        {
            string _DestBearingRef = val;
            try
            {
                switch (val)
                {
                    case "T":
                        _DestBearingRef = True_direction;
                        break;
                    case "M":
                        _DestBearingRef = Magnetic_direction;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSDestBearingRef", ex);
            }
            return _DestBearingRef;
        }

        /// <summary>
        /// Same T/M table again, applied to ASCII tag 16. A null input matches no case and returns
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSImgDirectionRef(string val)
        {
            string _ImgDirectionRef = val;
            try
            {
                switch (val)
                {
                    case "T":
                        _ImgDirectionRef = True_direction;
                        break;
                    case "M":
                        _ImgDirectionRef = Magnetic_direction;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSImageDirectionRef", ex);
            }
            return _ImgDirectionRef;
        }

        /// <summary>
        /// Kilometres and miles get "per hour" added; knots are already a speed and are left as
        /// they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSSpeedRef(string val)
        {
            string _SpeedRef = val;
            try
            {
                // The letter arrives with the NUL already stripped. For example, "M" becomes
                // "Miles per hour".
                switch (val)
                {
                    case "K":
                        _SpeedRef = Kilometers + " " + Per_Hour;
                        break;
                    case "M":
                        _SpeedRef = Miles + " " + Per_Hour;
                        break;
                    case "N":
                        _SpeedRef = Knots;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSSpeedRef", ex);
            }
            return _SpeedRef;
        }

        /// <summary>
        /// Maps "2" and "3" to the 2- or 3-dimensional measurement text. Any other string,
        /// including one that still carries padding characters, is echoed unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSMeasureMode(string val)
        {
            string _MeasureMode = val;
            try
            {
                switch (val)
                {
                    case "2":
                        _MeasureMode = Two_Dim_Measurement;
                        break;
                    case "3":
                        _MeasureMode = Three_Dim_Measurement;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSMeasureMode", ex);
            }
            return _MeasureMode;
        }

        /// <summary>
        /// Only code 1 is named sRGB; every other code, including 0, becomes "Uncalibrated", so
        /// this method never echoes its input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetColorSpaceString(string val)
        {
            string _ColorSpace = null;
            try
            {
                switch (val)
                {
                    case "1":
                        _ColorSpace = COLORSPACE_SRGB_ColorSpace;
                        break;
                    // A null input also reaches default, so even then the result is
                    // "Uncalibrated".
                    default:
                        _ColorSpace = COLORSPACE_UNCALIBRATED;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetColorSpaceString", ex);
            }
            return _ColorSpace;
        }

        /// <summary>
        /// Reads only the first 16-bit value of each tag. Multi-value tags such as BitsPerSample
        /// keep just their first entry, e.g. 8,8,8 gives "8".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetInt16PropertyValue(PropertyItem propertyItem, ref ImageItem _ImageBean)
        {
            object _Value = null;
            try
            {
                // ToUInt16 reads the first two bytes in the machine's byte order. For example,
                // bytes 03 00 give 3 on a little-endian machine. Fewer than 2 bytes throws and is
                // logged.
                _Value = BitConverter.ToUInt16(propertyItem.Value, 0);

                // Ids are matched as decimal strings. For example, id 274 becomes "274".
                switch (propertyItem.Id.ToString())
                {
                    case "37383":
                        if (_Value != null)
                        {
                            // The boxed ushort's ToString gives plain decimal text, such as "5",
                            // which the lookup matches.
                            _ImageBean.MeteringMode = this.GetMeteringModeString(_Value.ToString());
                        }
                        break;
                    case "531":
                        if (_Value != null)
                        {
                            _ImageBean.YCbCrPositioning = this.GetYCbCrPositioningString(_Value.ToString());
                        }
                        break;
                    case "34850":
                        if (_Value != null)
                        {
                            _ImageBean.ExposureProgram = this.GetExposureProgramString(_Value.ToString());
                        }
                        break;
                    case "37385":
                        if (_Value != null)
                        {
                            // The flash value is re-read from the raw bytes so that it is passed
                            // as a number, because GetFlashStatus matches on its hex form.
                            _ImageBean.FlashStatus = this.GetFlashStatus(BitConverter.ToInt16(propertyItem.Value, 0));
                        }
                        break;
                    case "40961":
                        if (_Value != null)
                        {
                            _ImageBean.ColorSpace = this.GetColorSpaceString(_Value.ToString());
                        }
                        break;
                    case "37384":
                        _ImageBean.LightSource = this.GetExifLightSource(_Value.ToString());
                        break;
                    case "41985":
                        _ImageBean.CustomRendered = this.GetCustomRenderedString(_Value.ToString());
                        break;
                    case "41987":
                        _ImageBean.WhiteBalance = this.GetWhiteBalanceString(_Value.ToString());
                        break;
                    case "41990":
                        _ImageBean.SceneCaptureType = this.GetSceneCaptureType(_Value.ToString());
                        break;
                    case "41991":
                        _ImageBean.GainControl = this.GetGainControl(_Value.ToString());
                        break;
                    case "41992":
                        _ImageBean.Contrast = this.GetContrast(_Value.ToString());
                        break;
                    case "41993":
                        _ImageBean.Saturation = this.GetSaturation(_Value.ToString());
                        break;
                    case "41994":
                        _ImageBean.Sharpness = this.GetSharpness(_Value.ToString());
                        break;
                    case "41996":
                        // Runs only while SubjectDistance is null, so tag order matters. If the
                        // rational distance came first, this range code is ignored. If the range
                        // comes first, for example 1 giving "Macro", a later rational such as
                        // 350/100 replaces it with "3.5".
                        if (_ImageBean.SubjectDistance == null)
                        {
                            _ImageBean.SubjectDistance = this.GetSubjectDistanceRange(_Value.ToString());
                        }
                        break;
                    case "30":
                        _ImageBean.GPSDifferential = this.GetGPSDifferential(_Value.ToString());
                        break;
                    case "37392":
                        // For example, 3 becomes "3", which reads "cm".
                        _ImageBean.FocalPlaneResolutionUnit = this.GetFocalPlaneResolutionUnit(Convert.ToString(_Value));
                        break;
                    case "34855":
                        // Only the first rating is kept. For example, a tag holding 100,200 reads
                        // "100".
                        _ImageBean.ISOSpeedRatings = Convert.ToString(_Value);
                        break;
                    case "259":
                        // The value is unsigned, so codes up to 65535 reach GetCompression intact.
                        // For example, 34712 reads "JPEG 2000".
                        _ImageBean.Compression = this.GetCompression(Convert.ToString(_Value));
                        break;
                    case "258":
                        _ImageBean.BitsPerSample = Convert.ToString(_Value);
                        break;
                    case "37399":
                        _ImageBean.SensingMethod = this.GetSensingMethod(Convert.ToString(_Value));
                        break;
                    case "37396":
                        _ImageBean.SubjectLocation = Convert.ToString(_Value);
                        break;
                    case "338":
                        _ImageBean.ExtraSamples = Convert.ToString(_Value);
                        break;
                    case "266":
                        // For example, 1 reads "Normal". Codes other than 1 and 2 are echoed.
                        _ImageBean.FillOrder = this.GetFillOrder(Convert.ToString(_Value));
                        break;
                    case "290":
                        _ImageBean.GrayResponseUnit = this.GetGrayResponseUnit(Convert.ToString(_Value));
                        break;
                    case "321":
                        _ImageBean.HalftoneHints = Convert.ToString(_Value);
                        break;
                    case "332":
                        _ImageBean.Inkset = this.GetInkset(Convert.ToString(_Value));
                        break;
                    case "515":
                        _ImageBean.JPEGRestartInterval = Convert.ToString(_Value);
                        break;
                    case "334":
                        _ImageBean.NumberOfInks = Convert.ToString(_Value);
                        break;
                    case "274":
                        _ImageBean.Orientation = this.GetOrientation(Convert.ToString(_Value));
                        break;
                    case "262":
                        _ImageBean.PhotometricInterp = this.GetPhotometricInterp(Convert.ToString(_Value));
                        break;
                    case "284":
                        _ImageBean.PlanarConfig = this.GetPlanarConfig(Convert.ToString(_Value));
                        break;
                    case "317":
                        _ImageBean.Predictor = this.GetPredictor(Convert.ToString(_Value));
                        break;
                    case "339":
                        _ImageBean.SampleFormat = this.GetSampleFormat(Convert.ToString(_Value));
                        break;
                    case "277":
                        _ImageBean.SamplesPerPixel = Convert.ToString(_Value);
                        break;
                    case "341":
                        _ImageBean.SMaxSampleValue = Convert.ToString(_Value);
                        break;
                    case "340":
                        _ImageBean.SMinSampleValue = Convert.ToString(_Value);
                        break;
                    case "263":
                        _ImageBean.ThreshHolding = this.GetThreshHolding(Convert.ToString(_Value));
                        break;
                    case "325":
                        _ImageBean.TileByteCounts = Convert.ToString(_Value);
                        break;
                    case "323":
                        _ImageBean.TileLength = Convert.ToString(_Value);
                        break;
                    case "324":
                        _ImageBean.TileOffset = Convert.ToString(_Value);
                        break;
                    case "322":
                        _ImageBean.TileWidth = Convert.ToString(_Value);
                        break;
                    case "342":
                        _ImageBean.TransferRange = Convert.ToString(_Value);
                        break;
                    // Values are read unsigned, so values above 32767 keep their true size.
                    case "265":
                        _ImageBean.CellHeight = Convert.ToInt32(_Value);
                        break;
                    case "264":
                        _ImageBean.CellWidth = Convert.ToInt32(_Value);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logs a value shorter than 2 bytes and any exception thrown by a lookup outside
                // its own try. The tag is then skipped.
                m_LoggerMain.LogError(CLASS_NAME, "SetInt16PropertyValue", ex);
            }
            finally
            {
                propertyItem = null;
                _Value = null;
            }
        }

        /// <summary>
        /// Codes 1–3 are named; others are echoed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetThreshHolding(string val)
        {
            string _ThreshHolding = val;

            // Compared as decimal text. For example, "2" reads "Ordered dither or halftone" and
            // "4" stays "4".
            switch (val)
            {
                case "1":
                    _ThreshHolding = NO_DITHERING_OR_HALFTONING;
                    break;
                case "2":
                    _ThreshHolding = ORDERED_DITHER_OR_HALFTONE;
                    break;
                case "3":
                    _ThreshHolding = RANDOMIZED_DITHER;
                    break;
            }

            return _ThreshHolding;
        }

        /// <summary>
        /// The SIGNED and UNDEFINED texts end in a space, so comparisons against these results must
        /// include it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetSampleFormat(string val)
        {
            string _SampleFormat = val;

            // For example, "3" reads "Float", "2" reads "Signed " with its trailing space, and "7"
            // is echoed.
            switch (val)
            {
                case "1":
                    _SampleFormat = UNSIGNED;
                    break;
                case "2":
                    _SampleFormat = SIGNED;
                    break;
                case "3":
                    _SampleFormat = FLOAT;
                    break;
                case "4":
                    _SampleFormat = UNDEFINED;
                    break;
                case "5":
                    _SampleFormat = COMPLEXINT;
                    break;
                case "6":
                    _SampleFormat = COMPLEXFLOAT;
                    break;
            }

            return _SampleFormat;
        }

        /// <summary>
        /// Maps the 16-bit predictor code: 1 reads "None", 2 reads "Horizontal differencing", and
        /// anything else, such as 3, is echoed as decimal text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetPredictor(string val)
        {
            string _Predictor = val;

            switch (val)
            {
                case "1":
                    _Predictor = PREDICTOR_NONE;
                    break;
                case "2":
                    _Predictor = HORIZONTAL_DIFFERENCING;
                    break;
            }

            return _Predictor;
        }

        /// <summary>
        /// Maps the 16-bit planar configuration code: 1 reads "Chunky", 2 reads "Planar", and other
        /// codes are echoed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetPlanarConfig(string val)
        {
            string _PlanarConfig = val;

            switch (val)
            {
                case "1":
                    _PlanarConfig = CHUNKY;
                    break;
                case "2":
                    _PlanarConfig = PLANAR;
                    break;
            }

            return _PlanarConfig;
        }

        /// <summary>
        /// Codes 7 and 11–32802 have no names here and are echoed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetPhotometricInterp(string val)
        {
            string _PhotometricInterp = val;

            // For example, "32803" reads "Color Filter Array" and "7" is echoed.
            switch (val)
            {
                case "0":
                    _PhotometricInterp = PHOTOMETRIC_INTERPRETATION_WHITEISZERO;
                    break;
                case "1":
                    _PhotometricInterp = PHOTOMETRIC_INTERPRETATION_BLACKISZERO;
                    break;
                case "2":
                    _PhotometricInterp = PHOTOMETRIC_INTERPRETATION_RGB;
                    break;
                case "3":
                    _PhotometricInterp = PHOTOMETRIC_INTERPRETATION_RGB_PALETTE;
                    break;
                case "4":
                    _PhotometricInterp = PHOTOMETRIC_INTERPRETATION_TRANSPARENCY_MASK;
                    break;
                case "5":
                    _PhotometricInterp = PHOTOMETRIC_INTERPRETATION_CMYK;
                    break;
                case "6":
                    _PhotometricInterp = PHOTOMETRIC_INTERPRETATION_YCBCR;
                    break;
                case "8":
                    _PhotometricInterp = PHOTOMETRIC_INTERPRETATION_CIELAB;
                    break;
                case "9":
                    _PhotometricInterp = PHOTOMETRIC_INTERPRETATION_ICCLAB;
                    break;
                case "10":
                    _PhotometricInterp = PHOTOMETRIC_INTERPRETATION_ITULAB;
                    break;
                case "32803":
                    _PhotometricInterp = PHOTOMETRIC_INTERPRETATION_COLOR_FILTER_ARRAY;
                    break;
                case "32844":
                    _PhotometricInterp = PHOTOMETRIC_INTERPRETATION_PIXAR_LOGL;
                    break;
                case "32845":
                    _PhotometricInterp = PHOTOMETRIC_INTERPRETATION_PIXAR_LOGLUV;
                    break;
                case "34892":
                    _PhotometricInterp = PHOTOMETRIC_INTERPRETATION_LINEAR_RAW;
                    break;
            }

            return _PhotometricInterp;
        }

        /// <summary>
        /// Codes 1–8 are the only defined orientations; anything else is echoed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetOrientation(string val)
        {
            string _Orientation = val;

            // For example, "3" reads "Rotate 180" and "0" is echoed as "0".
            switch (val)
            {
                case "1":
                    _Orientation = ORIENTATION_HORIZONTAL_NORMAL;
                    break;
                case "2":
                    _Orientation = ORIENTATION_MIRROR_HORIZONTAL;
                    break;
                case "3":
                    _Orientation = ORIENTATION_ROTATE_180;
                    break;
                case "4":
                    _Orientation = ORIENTATION_MIRROR_VERTICAL;
                    break;
                case "5":
                    _Orientation = ORIENTATION_MIRROR_HORIZONTAL_AND_ROTATE_270_CW;
                    break;
                case "6":
                    _Orientation = ORIENTATION_ROTATE_90_CW;
                    break;
                case "7":
                    _Orientation = ORIENTATION_MIRROR_HORIZONTAL_AND_ROTATE_90_CW;
                    break;
                case "8":
                    _Orientation = ORIENTATION_ROTATE_270_CW;
                    break;
            }

            return _Orientation;
        }

        /// <summary>
        /// Maps the 16-bit ink set code: 1 reads "CMYK", 2 reads "Not CMYK", and other codes come
        /// back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetInkset(string val)
        {
            string _Inkset = val;

            switch (val)
            {
                case "1":
                    _Inkset = CMYK;
                    break;
                case "2":
                    _Inkset = NOT_CMYK;
                    break;
            }

            return _Inkset;
        }

        /// <summary>
        /// Maps the unit code to the step it stands for, e.g. code 3 gives "0.0001".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGrayResponseUnit(string val)
        {
            string _GrayResponseUnit = val;

            // Compared as decimal text. For example, "4" reads "1e-05" and "6" is echoed.
            switch (val)
            {
                case "1":
                    _GrayResponseUnit = RATIO1_1DECIMAL;
                    break;
                case "2":
                    _GrayResponseUnit = RATIO1_2DECIMAL;
                    break;
                case "3":
                    _GrayResponseUnit = RATIO1_4DECIMAL;
                    break;
                case "4":
                    _GrayResponseUnit = RATIO5_5DECIMAL;
                    break;
                case "5":
                    _GrayResponseUnit = RATIO6_6DECIMAL;
                    break;
            }

            return _GrayResponseUnit;
        }

        /// <summary>
        /// Maps the 16-bit fill order code: 1 reads "Normal", 2 reads "Reserved", and other codes
        /// are echoed. Setting val to null in finally does not affect the value already copied for
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetFillOrder(string val)
        {
            string _FillOrder = val;
            try
            {
                switch (val)
                {
                    case "1":
                        _FillOrder = NORMAL;
                        break;
                    case "2":
                        _FillOrder = RESERVED;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetFillOrder", ex);
            }
            finally
            {
                val = null;
            }
            return _FillOrder;
        }

        /// <summary>
        /// Switches on the copy, which starts equal to val, so unmatched codes come back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetSensingMethod(string val)
        {
            string _SensingMethod = val;
            try
            {
                // For example, "7" reads "Trilinear" and "9" comes back as "9".
                switch (_SensingMethod)
                {
                    case "1":
                        _SensingMethod = SENSING_METHOD_MONOCHROME_AREA;
                        break;
                    case "2":
                        _SensingMethod = SENSING_METHOD_ONECHIP_COLOR_AREA;
                        break;
                    case "3":
                        _SensingMethod = SENSING_METHOD_TWOCHIP_COLOR_AREA;
                        break;
                    case "4":
                        _SensingMethod = SENSING_METHOD_THREECHIP_COLOR_AREA;
                        break;
                    case "5":
                        _SensingMethod = SENSING_METHOD_COLOR_SEQUENTIAL_AREA;
                        break;
                    case "6":
                        _SensingMethod = SENSING_METHOD_MONOCHROME_LINEAR;
                        break;
                    case "7":
                        _SensingMethod = SENSING_METHOD_TRILINEAR;
                        break;
                    case "8":
                        _SensingMethod = SENSING_METHOD_COLOR_SEQUENTIAL;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetSensingMethod", ex);
            }
            return _SensingMethod;
        }

        /// <summary>
        /// Codes 7 and 99 both map to the same "JPEG" text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetCompression(string val)
        {
            string _Compression = val;
            try
            {
                // Compared as decimal text of an unsigned 16-bit value, so every label here fits
                // in 0–65535. For example, "65000" reads "Kodak DCR Compressed".
                switch (val)
                {
                    case "1":
                        _Compression = COMPRESSION_UNCOMPRESSED;
                        break;
                    case "2":
                        _Compression = COMPRESSION_CCITTRLE;
                        break;
                    case "3":
                        _Compression = COMPRESSION_CCITTFAX3;
                        break;
                    case "4":
                        _Compression = COMPRESSION_T6_GROUP4_FAX;
                        break;
                    case "5":
                        _Compression = COMPRESSION_LZW;
                        break;
                    case "6":
                        _Compression = COMPRESSION_OLDJPEGCOMPRESSION;
                        break;
                    case "7":
                        _Compression = COMPRESSION_JPEGCOMPRESSION;
                        break;
                    case "8":
                        _Compression = COMPRESSION_DEFLATE;
                        break;
                    case "9":
                        _Compression = COMPRESSION_JBIGBLACKANDWHITE;
                        break;
                    case "10":
                        _Compression = COMPRESSION_JBIGCOLORCOMPRESSION;
                        break;
                    case "99":
                        _Compression = COMPRESSION_JPEGCOMPRESSION;
                        break;
                    case "262":
                        _Compression = COMPRESSION_KODAK_262;
                        break;
                    case "32766":
                        _Compression = COMPRESSION_NEXT;
                        break;
                    case "32767":
                        _Compression = COMPRESSION_SONY_ARW_COMPRESSED;
                        break;
                    case "32769":
                        _Compression = COMPRESSION_PACKED_RAW;
                        break;
                    case "32770":
                        _Compression = COMPRESSION_SAMSUNG_SRW_COMPRESSED;
                        break;
                    case "32771":
                        _Compression = COMPRESSION_CCITTIRLE;
                        break;
                    case "32773":
                        _Compression = COMPRESSION_PACKBITS;
                        break;
                    case "32809":
                        _Compression = COMPRESSION_THUNDERSCAN;
                        break;
                    case "32867":
                        _Compression = COMPRESSION_KODAK_KDC_COMPRESSED;
                        break;
                    case "32895":
                        _Compression = COMPRESSION_IT8CTPAD;
                        break;
                    case "32896":
                        _Compression = COMPRESSION_IT8LW;
                        break;
                    case "32897":
                        _Compression = COMPRESSION_IT8MP;
                        break;
                    case "32898":
                        _Compression = COMPRESSION_IT8BL;
                        break;
                    case "32908":
                        _Compression = COMPRESSION_PIXARFILM;
                        break;
                    case "32909":
                        _Compression = COMPRESSION_PIXARLOG;
                        break;
                    case "32946":
                        _Compression = COMPRESSION_DELFATE;
                        break;
                    case "32947":
                        _Compression = COMPRESSION_DCS;
                        break;
                    case "34661":
                        _Compression = COMPRESSION_JBIG;
                        break;
                    case "34676":
                        _Compression = COMPRESSION_SGILOG;
                        break;
                    case "34677":
                        _Compression = COMPRESSION_SGILOG242;
                        break;
                    case "34712":
                        _Compression = COMPRESSION_JPEG2000;
                        break;
                    case "34713":
                        _Compression = COMPRESSION_NIKON_NEF;
                        break;
                    case "34715":
                        _Compression = COMPRESSION_JBIG2TIFFFX;
                        break;
                    case "34718":
                        _Compression = COMPRESSION_MDI_BINARY_LEVEL_CODEC;
                        break;
                    case "34719":
                        _Compression = COMPRESSION_MDI_PROGRESSIVE_TRANSFORM_CODEC;
                        break;
                    case "34720":
                        _Compression = COMPRESSION_MDI_VECTOR;
                        break;
                    case "34892":
                        _Compression = COMPRESSION_LOSSY_JPEG;
                        break;
                    case "65000":
                        _Compression = COMPRESSION_KODAK_DCR_COMPRESSED;
                        break;
                    case "65535":
                        _Compression = COMPRESSION_PENTAX_PEF_COMPRESSED;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetCompression", ex);
            }
            return _Compression;
        }

        /// <summary>
        /// Maps the 16-bit unit code 1–5 to "None", "inches", "cm", "mm" or "um". Other codes are
        /// echoed. For example, 6 stays "6".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetFocalPlaneResolutionUnit(string val)
        {
            string _ResolutionUnit = val;
            try
            {
                switch (val)
                {
                    case "1":
                        _ResolutionUnit = RESOLUTIONUNIT_NONE;
                        break;
                    case "2":
                        _ResolutionUnit = RESOLUTIONUNIT_INCHES;
                        break;
                    case "3":
                        _ResolutionUnit = RESOLUTIONUNIT_CM;
                        break;
                    case "4":
                        _ResolutionUnit = RESOLUTIONUNIT_MM;
                        break;
                    case "5":
                        _ResolutionUnit = RESOLUTIONUNIT_UM;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetFocalPlaneResolutionUnit", ex);
            }
            finally
            {
                val = null;
            }
            return _ResolutionUnit;
        }

        /// <summary>
        /// Maps the 16-bit code from tag 30: 0 means no differential correction, 1 means it was
        /// applied, and anything else is echoed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSDifferential(string val)
        {
            string _Differential = val;
            try
            {
                switch (val)
                {
                    case "0":
                        _Differential = GPSDIFFERENTIAL_WITHOUT_DIFFERENTIAL;
                        break;
                    case "1":
                        _Differential = GPSDIFFERENTIAL_WITH_DIFFERENTIAL;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSDifferential", ex);
            }
            return _Differential;
        }

        /// <summary>
        /// Code 0 reuses the light-source "Unknown" text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetSubjectDistanceRange(string val)
        {
            string _DistanceRange = val;
            try
            {
                // For example, "2" reads "Close view" and "4" is echoed.
                switch (val)
                {
                    case "0":
                        _DistanceRange = LIGHTSOURCE_UKNOWN;
                        break;
                    case "1":
                        _DistanceRange = SUBJECTDISTANCERANGE_MACRO;
                        break;
                    case "2":
                        _DistanceRange = SUBJECTDISTANCERANGE_CLOSE_VIEW;
                        break;
                    case "3":
                        _DistanceRange = SUBJECTDISTANCERANGE_DISTANT_VIEW;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetSubjectDistanceRange", ex);
            }
            return _DistanceRange;
        }

        /// <summary>
        /// Maps sharpness codes 0–2 to "Normal", "Soft" and "Hard". Other codes come back as their
        /// decimal text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetSharpness(string val)
        {
            string _Sharpness = val;
            try
            {
                switch (val)
                {
                    case "0":
                        _Sharpness = SHARPNESS_NORMAL;
                        break;
                    case "1":
                        _Sharpness = SHARPNESS_SOFT;
                        break;
                    case "2":
                        _Sharpness = SHARPNESS_HARD;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetSharpness", ex);
            }
            return _Sharpness;
        }

        /// <summary>
        /// Maps saturation codes: 0 reuses the shared NORMAL text, 1 reads "Low saturation", 2
        /// reads "High saturation", and other codes are echoed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetSaturation(string val)
        {
            string _Saturation = val;
            try
            {
                switch (val)
                {
                    case "0":
                        _Saturation = NORMAL;
                        break;
                    case "1":
                        _Saturation = SATURATION_LOW_SATURATION;
                        break;
                    case "2":
                        _Saturation = SATURATION_HIGH_SATURATION;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetSaturation", ex);
            }
            return _Saturation;
        }

        /// <summary>
        /// Contrast codes 1 and 2 reuse the sharpness "Soft" and "Hard" texts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetContrast(string val)
        {
            string _Contrast = val;
            try
            {
                // For example, "0" reads "Normal" through the shared NORMAL constant, and "3" is
                // echoed.
                switch (val)
                {
                    case "0":
                        _Contrast = NORMAL;
                        break;
                    case "1":
                        _Contrast = SHARPNESS_SOFT;
                        break;
                    case "2":
                        _Contrast = SHARPNESS_HARD;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetContrast", ex);
            }
            return _Contrast;
        }

        /// <summary>
        /// Code 0 reuses the contrast "Standard" text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetSceneCaptureType(string val)
        {
            string _SceneCaptureType = val;
            try
            {
                // For example, "1" reads "Landscape" and "4" is echoed.
                switch (val)
                {
                    case "0":
                        _SceneCaptureType = CONTRAST_STANDARD;
                        break;
                    case "1":
                        _SceneCaptureType = SCENE_CAPTURE_TYPE_LANDSCAPE;
                        break;
                    case "2":
                        _SceneCaptureType = SCENE_CAPTURE_TYPE_PORTRAIT;
                        break;
                    case "3":
                        _SceneCaptureType = SCENE_CAPTURE_TYPE_NIGHT_SCENE;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetSceneCaptureType", ex);
            }
            return _SceneCaptureType;
        }

        /// <summary>
        /// Maps gain control codes 0–4 to text, for example 3 to "Low gain down". Other codes come
        /// back as decimal text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGainControl(string val)
        {
            string _GainControl = val;
            try
            {
                switch (val)
                {
                    case "0":
                        _GainControl = GAINCONTROL_NONE;
                        break;
                    case "1":
                        _GainControl = GAINCONTROL_LOW_GAIN_UP;
                        break;
                    case "2":
                        _GainControl = GAINCONTROL_HIGH_GAIN_UP;
                        break;
                    case "3":
                        _GainControl = GAINCONTROL_LOW_GAIN_DOWN;
                        break;
                    case "4":
                        _GainControl = GAINCONTROL_HIGH_GAIN_DOWN;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGainControl", ex);
            }
            return _GainControl;
        }

        /// <summary>
        /// Maps 0 to auto and 1 to manual white balance. Other codes are echoed. For example, 2
        /// stays "2".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetWhiteBalanceString(string whiteBalanceVal)
        {
            string _ValWhiteBalance = whiteBalanceVal;
            try
            {
                switch (whiteBalanceVal)
                {
                    case "0":
                        _ValWhiteBalance = WHITEBALANCE_AUTO;
                        break;
                    case "1":
                        _ValWhiteBalance = WHITEBALANCE_MANUAL;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetWhiteBalanceString", ex);
            }
            return _ValWhiteBalance;
        }

        /// <summary>
        /// Maps the GPS status letter from ASCII tag 9: "A" and "V" get text, other letters are
        /// echoed, and matching is case-sensitive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSStatus(string val)
        {
            string _GPSStatus = val;
            try
            {
                switch (val)
                {
                    case "A":
                        _GPSStatus = GPS_STATUS_A_IN_PROGRESS;
                        break;

                    case "V":
                        _GPSStatus = GPS_STATUS_V_INTEROPERABILITY;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSStatus", ex);
            }
            return _GPSStatus;
        }

        /// <summary>
        /// val.ToString() throws on null. The exception is outside the try, so it reaches the
        /// caller's catch instead of being logged here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetExposureProgramString(string val)
        {
            string _ExposureProgramValue = val.ToString();
            try
            {
                // For example, "4" reads "Shutter Priority" and "10" keeps the copy made above.
                switch (val)
                {
                    case "0":
                        _ExposureProgramValue = EXPOSUREPROGRAM_NOT_DEFINED;
                        break;
                    case "1":
                        _ExposureProgramValue = EXPOSUREPROGRAM_MANUAL;
                        break;
                    case "2":
                        _ExposureProgramValue = EXPOSUREPROGRAM_NORMAL_PROGRAM;
                        break;
                    case "3":
                        _ExposureProgramValue = EXPOSUREPROGRAM_APERTURE_PRIORITY;
                        break;
                    case "4":
                        _ExposureProgramValue = EXPOSUREPROGRAM_SHUTTER_PRIORITY;
                        break;
                    case "5":
                        _ExposureProgramValue = EXPOSUREPROGRAM_CREATIVEPROGRAM;
                        break;
                    case "6":
                        _ExposureProgramValue = EXPOSUREPROGRAM_ACTIONPROGRAM;
                        break;
                    case "7":
                        _ExposureProgramValue = EXPOSUREPROGRAM_PORTRAITMODE;
                        break;
                    case "8":
                        _ExposureProgramValue = EXPOSUREPROGRAM_LANDSCAPEMODE;
                        break;
                    case "9":
                        _ExposureProgramValue = EXPOSUREPROGRAM_BLUB;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetExposureProgramString", ex);
            }
            return _ExposureProgramValue;

        }

        /// <summary>
        /// Gives uppercase hex with no prefix or padding, e.g. 61 gives "3D" and 0 gives "0". For
        /// negative input the loop never runs and the result is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal string ConvertDecimalToHex(int decimalVal)
        {
            string hexVal = null;
            string result = null;

            try
            {
                // Zero needs its own branch because the loop below never runs for it.
                if (decimalVal == 0)
                {
                    result = "0";
                }

                // Each pass takes the lowest hex digit. For example, 255 gives 15 ("F"), then 15
                // gives "F" again, for "FF". As another example, 4096 gives "1000".
                while (decimalVal > 0)
                {
                    // Digits come out least significant first, so each new one is placed in front
                    // of the result.
                    int remainder = decimalVal % 16;
                    switch (remainder.ToString())
                    {
                        case "10":
                            hexVal = "A";
                            break;
                        case "11":
                            hexVal = "B";
                            break;
                        case "12":
                            hexVal = "C";
                            break;
                        case "13":
                            hexVal = "D";
                            break;
                        case "14":
                            hexVal = "E";
                            break;
                        case "15":
                            hexVal = "F";
                            break;
                        default:
                            hexVal = remainder.ToString();
                            break;
                    }
                    result = hexVal + result;
                    // Integer division drops the digit just written. For example, 61 becomes 3
                    // after one pass and 0 after the next, ending the loop with "3D".
                    decimalVal = decimalVal / 16;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "ConvertDecimalToHex", ex);
            }
            return result;
        }

        /// <summary>
        /// val.ToString() runs before the try, so a null value throws to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetYCbCrPositioningString(String val)
        {
            String _ValYCbCrPostProcess = val.ToString();
            try
            {
                // For example, "2" reads "CoSited" and "3" is echoed.
                switch (val)
                {
                    case "1":
                        _ValYCbCrPostProcess = YCBCRPOSITIONING_CENTERED;
                        break;

                    case "2":
                        _ValYCbCrPostProcess = YCBCRPOSITIONING_COSITED;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetYCbCrPositioningString", ex);
            }

            return _ValYCbCrPostProcess;
        }

        /// <summary>
        /// Maps 16-bit metering codes to text. 0 reuses the light-source "Unknown" text, and 255
        /// reads "Other". The callers pass the decimal text of an unsigned value, so val is never
        /// null on the tag path. Unmatched codes such as 7 are echoed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetMeteringModeString(String val)
        {
            String _ValMeteringMode = val.ToString();

            try
            {
                switch (val)
                {
                    case "0":
                        _ValMeteringMode = LIGHTSOURCE_UKNOWN;
                        break;
                    case "1":
                        _ValMeteringMode = METERINGMODE_AVERAGE;
                        break;
                    case "2":
                        _ValMeteringMode = METERINGMODE_CENTERWEIGHTEDAVERAGE;
                        break;
                    case "3":
                        _ValMeteringMode = METERINGMODE_SPOT;
                        break;
                    case "4":
                        _ValMeteringMode = METERINGMODE_MULTISPOT;
                        break;
                    case "5":
                        _ValMeteringMode = METERINGMODE_PATTERN;
                        break;
                    case "6":
                        _ValMeteringMode = METERINGMODE_PARTIAL;
                        break;
                    case "255":
                        _ValMeteringMode = METERINGMODE_Other;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetMeteringModeString", ex);
            }
            return _ValMeteringMode;
        }

        /// <summary>
        /// Handles tags of type Undefined, whose values are raw byte arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPropertyValue(PropertyItem propertyItem, ref ImageItem _ImageBean)
        {
            // _val is null only when the item has no value. The cases below then throw, and the
            // catch logs it.
            byte[] _val = propertyItem.Value as byte[];
            try
            {
                switch (propertyItem.Id)
                {
                    case (int)PropertyTagId.ExifVersion:
                        // Decodes the version bytes with the system default code page, so four
                        // ASCII digit bytes are shown as text.
                        _ImageBean.ExifVersion = System.Text.Encoding.Default.GetString(_val);
                        break;
                    case (int)PropertyTagId.ComponentsConfiguration:
                        _ImageBean.ComponentsConfiguration = GetComponentsConfiguration(_val);
                        break;
                    case (int)PropertyTagId.MakerNote:
                        // Only the length is kept, e.g. a 1200-byte note gives "EXIF UNDEFINED
                        // (1200)"; the maker-specific content is not parsed.
                        _ImageBean.MakerNote = "EXIF UNDEFINED (" + _val.Length + ")";
                        break;
                    case (int)PropertyTagId.FlashPixVersion:
                        _ImageBean.FlashpixVersion = System.Text.Encoding.Default.GetString(_val);
                        break;
                    case (int)PropertyTagId.GPSVersion:
                        // The four version bytes become hex digits in parentheses through
                        // GetGPSVersion.
                        _ImageBean.GPSVersion = this.GetGPSVersion(_val);
                        break;

                    case (int)PropertyTagId.FileSource:
                        // Only the first byte is read. For example, 3 gives "Digital Camera", and
                        // an empty array throws and is logged.
                        _ImageBean.FileSource = this.GetExifFileSource(Convert.ToString(_val[0]));
                        break;

                    case (int)PropertyTagId.SceneType:
                        _ImageBean.SceneType = this.GetExifSceneType(Convert.ToString(_val[0]));
                        break;

                    case (int)PropertyTagId.UserComment:
                        // Nothing is skipped before decoding, so any fixed prefix bytes in the
                        // value stay in the resulting text.
                        _ImageBean.UserComment = System.Text.Encoding.Default.GetString(_val);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logs an empty array for the single-byte tags, or a null value. The item keeps
                // all earlier values.
                m_LoggerMain.LogError(CLASS_NAME, "GetProperValue", ex);
            }
            finally
            {
                propertyItem = null;

            }
        }

        /// <summary>
        /// Maps the first scene-type byte: "1" reads "Directly photographed." and any other byte
        /// text is echoed. The caller reads byte 0, so an empty value throws before this method
        /// runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetExifSceneType(string sceneTypeVal)
        {
            string _sceneType = sceneTypeVal;

            try
            {
                switch (sceneTypeVal)
                {
                    case "1":
                        _sceneType = EXIFSCENETYPE_DIRECTLY_PHOTOGRAPHED;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetSceneType", ex);
            }
            return _sceneType;
        }

        /// <summary>
        /// Maps the first file-source byte: 1 film scanner, 2 reflection print scanner, 3 digital
        /// camera, anything else echoed as decimal text. There is no try here, because a switch on
        /// a string cannot throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetExifFileSource(string fileSourceVal)
        {
            string _fileSource = fileSourceVal;

            switch (fileSourceVal)
            {
                case "1":
                    _fileSource = EXIFSOURCE_FILM_SCANNER;
                    break;

                case "2":
                    _fileSource = EXIFSOURCE_REFLECTION_PRINT_SCANNER;
                    break;

                case "3":
                    _fileSource = EXIFSOURCE_DIGITAL_CAMERA;
                    break;
            }
            fileSourceVal = null;
            return _fileSource;
        }

        /// <summary>
        /// Renders the first four bytes in hex, e.g. {2, 2, 0, 0} gives "(2, 2, 0, 0)". Fewer than
        /// four bytes throws, which is logged, and the result stays null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetGPSVersion(byte[] val)
        {
            int decimalValue;
            string hexStrVal = null;
            try
            {
                // TryParse of a byte's own decimal text always succeeds, so decimalValue is
                // exactly the byte. For example, 10 becomes "A" in the output.
                Int32.TryParse(val[0].ToString(), out decimalValue);
                hexStrVal = hexStrVal + "(" + ConvertDecimalToHex(decimalValue);
                Int32.TryParse(val[1].ToString(), out decimalValue);
                hexStrVal = hexStrVal + ", " + ConvertDecimalToHex(decimalValue);
                Int32.TryParse(val[2].ToString(), out decimalValue);
                hexStrVal = hexStrVal + ", " + ConvertDecimalToHex(decimalValue);
                Int32.TryParse(val[3].ToString(), out decimalValue);
                // The closing parenthesis is added only after the fourth byte. A value with
                // exactly three bytes throws before this line and returns null, not a partial
                // string.
                hexStrVal = hexStrVal + ", " + ConvertDecimalToHex(decimalValue) + ")";
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetGPSVersion", ex);
            }
            finally
            {
                val = null;
            }
            return hexStrVal;
        }

        /// <summary>
        /// Decodes the components only when the first byte is 1. Example: {1, 2, 3, 0} gives
        /// "Y,Cb,Cr,(0)". If the first byte is anything else, the result is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetComponentsConfiguration(byte[] componentValues)
        {

            string _value = null;
            try
            {
                // Reading index 0 of an empty array throws IndexOutOfRangeException. It is logged,
                // and null is returned.
                if (componentValues[0] == 1)
                {
                    // The loop starts at index 0, so the leading 1 is itself rendered as "Y".
                    // Bytes above 7 match no case and add nothing.
                    for (int index = 0; index < componentValues.Length; index++)
                    {
                        switch (componentValues[index].ToString())
                        {
                            case "0":
                                _value = _value + ",(0)";
                                break;
                            case "1":
                                _value = _value + ",Y";
                                break;
                            case "2":
                                _value = _value + ",Cb";
                                break;
                            case "3":
                                _value = _value + ",Cr";
                                break;
                            case "4":
                                _value = _value + ",R";
                                break;
                            case "5":
                                _value = _value + ",G";
                                break;
                            case "6":
                                _value = _value + ",B";
                                break;
                            case "7":
                                _value = _value + ",reserved";
                                break;
                        }
                    }
                    // Every part was written with a leading comma, so the first one is trimmed
                    // here.
                    if (!String.IsNullOrEmpty(_value))
                        _value = _value.Trim(new char[] { ',' });
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetComponentsConfiguration", ex);
            }
            return _value;
        }

        /// <summary>
        /// Matches on the flag value as 4-digit hex, e.g. 25 becomes "19", padded to "0019", which
        /// means fired in auto mode. Unmatched values are returned in decimal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetFlashStatus(Int32 value)
        {
            string flashStatus = null;
            try
            {
                // ConvertDecimalToHex gives no leading zeros. For example, 1 becomes "1", and
                // PadLeft turns it into "0001" to match the four-digit labels. Another example: 95
                // becomes "5F", then "005F".
                string _FlashValue = this.ConvertDecimalToHex(value);
                if (!String.IsNullOrEmpty(_FlashValue))
                {
                    _FlashValue = _FlashValue.PadLeft(4, '0');
                }

                // A negative input gives null hex, which skips the padding and matches no label.
                // It falls to default, returning for example "-1".
                switch (_FlashValue)
                {
                    case "0000":
                        flashStatus = FLASHSTATUS_FLASH_DID_NOT_FIRE;
                        break;
                    case "0001":
                        flashStatus = FLASHSTATUS_FLASH_FIRED;
                        break;
                    case "0005":
                        flashStatus = STROBE_RETURN_LIGHT_NOT_DETECTED;
                        break;
                    case "0007":
                        flashStatus = STROBE_RETURN_LIGHT_DETECTED;
                        break;
                    case "0009":
                        flashStatus = FLASHFIRED_COMPULSORY_FLASH_MODE;
                        break;
                    case "000D":
                        flashStatus = FLASHFIRED_COMPULSORY_FLASH_MODE_RETURN_LIGHT_NOT_DETECTED;
                        break;
                    case "000F":
                        flashStatus = FLASHFIRED_COMPULSORY_FLASH_MODE_RETURN_LIGHT_DETECTED;
                        break;
                    case "0010":
                        flashStatus = FLASHDIDNOTFIRE_COMPULSORY_FLASH_MODE;
                        break;
                    case "0018":
                        flashStatus = FLASHDIDNOTFIRE_AUTOMODE;
                        break;
                    case "0019":
                        flashStatus = FLASHFIRED_AUTO_MODE;
                        break;
                    case "001D":
                        flashStatus = FLASHFIRED_AUTOMODE_RETURN_LIGHT_NOT_DETECTED;
                        break;
                    case "001F":
                        flashStatus = FLASHFIRED_AUTO_MODE_RETURN_LIGHT_DETECTED;
                        break;
                    case "0020":
                        flashStatus = NO_FLASH_FUNCTION;
                        break;
                    case "0041":
                        flashStatus = FLASHFIRED_RED_EYE_REDUCTION_MODE;
                        break;
                    case "0045":
                        flashStatus = FLASHFIRED_RED_EYE_REDUCTION_MODE_RETURN_LIGHT_NOT_DETECTED;
                        break;
                    case "0047":
                        flashStatus = FLASHFIRED_RED_EYE_REDUCTION_MODE_RETURN_LIGHT_DETECTED;
                        break;
                    case "0049":
                        flashStatus = FLASHFIRED_COMPULSORY_FLASH_MODE_RED_EYE_REDUCTION_MODE;
                        break;
                    case "004D":
                        flashStatus = FLASHFIRED_COMPULSORY_FLASH_MODE_RED_EYE_REDUCTION_MODE_RETURN_LIGHT_NOT_DETECT;
                        break;
                    case "0000 ":
                        flashStatus = FLASH_NOT_FIRED;
                        break;
                    case "004F":
                        flashStatus = FLASHFIRED_COMPULSORY_FLASH_MODE_RED_EYE_REDUCTION_MODE_RETURN_DETECTED;
                        break;
                    case "0059":
                        flashStatus = FLASHFIRED_AUTO_MODE_RED_EYE_REDUCTION_MODE;
                        break;
                    case "005D":
                        flashStatus = FLASHFIRED_AUTO_MODE_RETURN_LIGHT_NOT_DETECT_RED_EYE_REDUCTION_MODE;
                        break;
                    case "005F":
                        flashStatus = FLASHFIRED_AUTO_MODE_RETURN_LIGHT_DETECTED_RED_EYE_REDUCTION_MODE;
                        break;
                    default:
                        // Unmatched values are returned as decimal, not hex. For example, 0x21 is
                        // returned as "33".
                        flashStatus = value.ToString();
                        break;
                }
            }
            catch (Exception ex)
            {
                m_LoggerMain.LogError(CLASS_NAME, "GetFlashStatus", ex);
            }
            return flashStatus;
        }

        /// <summary>
        /// Returns true only when the enum value's name is all digits, which is how Enum.ToString
        /// renders a value with no named member.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool isValid(PropertyTagId propertyTagId)
        {
            bool success = false;
            string val = propertyTagId.ToString();
            // An unnamed negative value renders as "-5", whose minus sign is not a digit, so it
            // returns false as well.
            for (int i = 0; i < val.Length; i++)
            {
                if (!Char.IsDigit(val[i]))
                    return false;


                success = true;
            }
            return success;
        }

        /// <summary>
        /// Casts an integer to the enum type T. Enum.ToObject does not check that a member with
        /// that value exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private T getEnumValue<T>(int val)
        {
            // For example, getEnumValue<PropertyTagId>(9999) gives a value that ToString renders
            // as "9999" when no member has that value, which isValid then reports as true.
            return (T)Enum.ToObject(typeof(T), val);
        }
        #endregion Private Methods
    }
}
