// Stand-in for ExifLibrary's ExifTag (not served): the tags PhotoMetadataPreserver reads and writes.
// A value is the EXIF tag number plus 100000 for IFD0, 200000 for the Exif sub-IFD and 300000 for GPS.
namespace ExifLibrary
{
    public enum ExifTag
    {
        DateTime = 100000 + 0x0132,
        DateTimeOriginal = 200000 + 0x9003,
        DateTimeDigitized = 200000 + 0x9004,
        GPSVersionID = 300000,
        GPSLatitudeRef = 300001,
        GPSLatitude = 300002,
        GPSLongitudeRef = 300003,
        GPSLongitude = 300004,
        GPSAltitudeRef = 300005,
        GPSAltitude = 300006,
        GPSTimeStamp = 300007,
        GPSSatellites = 300008,
        GPSStatus = 300009,
        GPSMeasureMode = 300010,
        GPSDOP = 300011,
        GPSSpeedRef = 300012,
        GPSSpeed = 300013,
        GPSTrackRef = 300014,
        GPSTrack = 300015,
        GPSImgDirectionRef = 300016,
        GPSImgDirection = 300017,
        GPSMapDatum = 300018,
        GPSDestLatitudeRef = 300019,
        GPSDestLatitude = 300020,
        GPSDestLongitudeRef = 300021,
        GPSDestLongitude = 300022,
        GPSDestBearingRef = 300023,
        GPSDestBearing = 300024,
        GPSDestDistanceRef = 300025,
        GPSDestDistance = 300026,
        GPSProcessingMethod = 300027,
        GPSAreaInformation = 300028,
        GPSDateStamp = 300029,
        GPSDifferential = 300030
    }
}
