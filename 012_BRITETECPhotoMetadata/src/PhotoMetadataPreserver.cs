using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;
using MetadataExtractor;
using MetadataExtractor.Formats.Exif;
using ExifLibrary;

namespace BRITETEC.PhotoMetadata
{
    /// <summary>
    /// Reads metadata with MetadataExtractor and writes it back with ExifLibrary, turning each
    /// supported tag from one library's types into the other's.
    /// </summary>
    public static class PhotoMetadataPreserver
    {
        //the types of metadata we know how to recreate in the saved photo
        private static List<ExifTag> intArrayTags = new List<ExifTag>
        {
            ExifTag.GPSVersionID
        };

        /// <summary>
        /// Each list names the tags rebuilt with one ExifLibrary property type. A tag in none of
        /// these lists is dropped when the metadata is read.
        /// </summary>
        private static List<ExifTag> rationalArrayTags = new List<ExifTag>()
        {
            ExifTag.GPSLatitude,
            ExifTag.GPSLongitude,
            ExifTag.GPSTimeStamp,
            ExifTag.GPSDestLatitude,
            ExifTag.GPSDestLongitude
        };

        private static List<ExifTag> rationalTags = new List<ExifTag>()
        {
            ExifTag.GPSAltitude,
            ExifTag.GPSDOP,
            ExifTag.GPSSpeed,
            ExifTag.GPSTrack,
            ExifTag.GPSImgDirection,
            ExifTag.GPSDestBearing,
            ExifTag.GPSDestDistance
        };

        private static List<ExifTag> stringTags = new List<ExifTag>()
        {
            ExifTag.DateTime,
            ExifTag.DateTimeOriginal,
            ExifTag.DateTimeDigitized,
            ExifTag.GPSLatitudeRef,
            ExifTag.GPSLongitudeRef,
            ExifTag.GPSSatellites,
            ExifTag.GPSStatus,
            ExifTag.GPSMeasureMode,
            ExifTag.GPSSpeedRef,
            ExifTag.GPSTrackRef,
            ExifTag.GPSImgDirectionRef,
            ExifTag.GPSMapDatum,
            ExifTag.GPSDestLatitudeRef,
            ExifTag.GPSDestLongitudeRef,
            ExifTag.GPSDestBearingRef,
            ExifTag.GPSDestDistanceRef,
            ExifTag.GPSProcessingMethod,
            ExifTag.GPSAreaInformation,
            ExifTag.GPSDateStamp
        };

        private static List<ExifTag> intTags = new List<ExifTag>()
        {
            ExifTag.GPSAltitudeRef,
            ExifTag.GPSDifferential
        };


        /// <summary>
        /// Metadata we care about preserving
        /// </summary>
        public class PhotoMetadata
        {
            /// <summary>
            /// Converts a double with lat/lng in it to a MathEx.UFraction32 array. Used for EXIF GPS tags
            /// </summary>
            private MathEx.UFraction32[] DoubleToRationalArray(double coord)
            {
                //take positive values
                coord = (coord > 0) ? coord : -coord;

                //split and convert
                uint degrees = (uint)coord;
                // Only the fractional part moves on to each smaller unit. The casts to uint
                // truncate and never round.
                coord = (coord % 1) * 60;
                uint minutes = (uint)coord;
                // Seconds are kept in thousandths so three decimal places survive the uint cut.
                // For example, 37.7749 gives degrees 37, then 0.7749 * 60 = 46.494 gives minutes
                // 46, then 0.494 * 60 * 1000 = 29640 gives seconds 29640/1000 = 29.64.
                coord = (coord % 1) * 60 * 1000;
                uint seconds = (uint)coord;

                var retval = new List<MathEx.UFraction32>()
                {
                    new MathEx.UFraction32(degrees, 1),
                    new MathEx.UFraction32(minutes, 1),
                    new MathEx.UFraction32(seconds, 1000)
                };

                return retval.ToArray();
            }

            /// <summary>
            /// Get or set the longitude in this metadata
            /// </summary>
            public double? Longitude
            {
                get;
                internal set;
            }

            /// <summary>
            /// Get or set the latitude in this metadata
            /// </summary>
            public double? Latitude
            {
                get;
                internal set;
            }

            /// <summary>
            /// Does this metadata contain GPS information?
            /// </summary>
            public bool HasGPS
            {
                get { return Latitude!=null && Longitude!=null; }
            }

            /// <summary>
            /// Add the given GPS information, if it's needed
            /// </summary>
            /// <param name="latitude">The latitude to add if it's not already a part of this metadata ie. not has_GPS</param>
            /// <param name="longitude">The longitude to add if it's not already a part of this metadata ie. not has_GPS</param>
            public void AddGPSIfNeeded(double? latitude, double? longitude)
            {
                //don't template over an existing GPS info
                if (HasGPS)
                    return;

                //don't add a blank latatude or longitude
                if (latitude == null || longitude == null)
                    return;

                // These are set only when both values are present and no GPS data existed before.
                Latitude = latitude;
                Longitude = longitude;

                //create EXIF tags for these
                var tLatitude = new ExifURationalArray(ExifTag.GPSLatitude, DoubleToRationalArray((double)Latitude));
                // The hemisphere comes only from the sign here, because DoubleToRationalArray
                // stores the magnitude.
                var tLatitudeRef = new ExifAscii(ExifTag.GPSLatitudeRef, (Latitude > 0) ? "N" : "S", Encoding.ASCII);
                var tLongitude = new ExifURationalArray(ExifTag.GPSLongitude, DoubleToRationalArray((double)Longitude));
                var tLongitudeRef = new ExifAscii(ExifTag.GPSLongitudeRef, (Longitude > 0) ? "E" : "W", Encoding.ASCII);
                ExifProperties.Add(tLatitude);
                ExifProperties.Add(tLatitudeRef);
                ExifProperties.Add(tLongitude);
                ExifProperties.Add(tLongitudeRef);
            }

            /// <summary>
            /// Get or set the date the photo was taken
            /// </summary>
            public DateTimeOffset? DateTaken
            {
                get;
                internal set;
            }

            /// <summary>
            /// Does this metadata contain info about the date the photo was taken?
            /// </summary>
            public bool HasDateTaken
            {
                get { return DateTaken != null; }
            }

            /// <summary>
            /// Add the given date-taken information, if it's needed
            /// </summary>
            /// <param name="dateTaken">The date taken if it's not already a part of this metadata ie. not has_DateTaken</param>
            public void AddDateTakenIfNeeded(DateTimeOffset? dateTaken)
            {
                //don't template over an existing date taken
                if (HasDateTaken)
                    return;

                //don't add a blank date-taken
                if (dateTaken == null)
                    return;

                DateTaken = dateTaken;

                //create EXIF tags for these
                var tDateTime = new ExifAscii(ExifTag.DateTime, ((DateTimeOffset)DateTaken).ToString("yyyy:MM:dd HH:mm:ss", CultureInfo.InvariantCulture), Encoding.ASCII);
                var tDateTimeDigitized = new ExifAscii(ExifTag.DateTimeDigitized, ((DateTimeOffset)DateTaken).ToString("yyyy:MM:dd HH:mm:ss", CultureInfo.InvariantCulture), Encoding.ASCII);
                var tDateTimeOriginal = new ExifAscii(ExifTag.DateTimeOriginal, ((DateTimeOffset)DateTaken).ToString("yyyy:MM:dd HH:mm:ss", CultureInfo.InvariantCulture), Encoding.ASCII);
                // All three date tags get the same value so that readers preferring any one of
                // them see the same time.
                ExifProperties.Add(tDateTime);
                ExifProperties.Add(tDateTimeOriginal);
                ExifProperties.Add(tDateTimeDigitized);
            }

            /// <summary>
            /// Does this metadata contain anything interesting we'd want to save?
            /// </summary>
            public bool IsEmpty
            {
                // Tags read from the photo count as content, even when the location and date are
                // missing.
                get { return !(HasGPS || HasDateTaken || ExifProperties.Any()); }
            }

            internal List<ExifProperty> ExifProperties
            {
                get;
                set;
            } = new List<ExifProperty>();
        }

        /// <summary>
        /// Get the metadata from a photo supplied as raw bytes
        /// </summary>
        public static PhotoMetadata GetMetadata(byte[] photoBytes)
        {
            // The byte array is wrapped in a stream and read through the Stream overload.
            using (var photoStream = new MemoryStream(photoBytes))
            {
                return GetMetadata(photoStream);
            }
        }

        /// <summary>
        /// Get the metadata from a photo supplied as a file location
        /// </summary>
        public static PhotoMetadata GetMetadata(string photoFile)
        {
            // The file is opened read-only, so a read never changes it.
            using (var photoStream = new FileStream(photoFile, FileMode.Open, FileAccess.Read))
            {
                return GetMetadata(photoStream);
            }
        }

        /// <summary>
        /// Get the metadata from a photo supplied as a binary or file stream
        /// </summary>
        public static PhotoMetadata GetMetadata(Stream photoStream)
        {
            PhotoMetadata photoMetadata = new PhotoMetadata();

            // An image the extractor can't read still returns a PhotoMetadata, just an empty one.
            // That means IsEmpty is true unless tags were added before the failure.
            try
            {
                IReadOnlyList<MetadataExtractor.Directory> directories = ImageMetadataReader.ReadMetadata(photoStream);

                // get GPS location
                var gpsDirectory = directories.OfType<GpsDirectory>().FirstOrDefault();
                if (gpsDirectory != null)
                {
                    var geoLocation = gpsDirectory.GetGeoLocation();
                    // A location of exactly 0,0 is treated as no location, so AddGPSIfNeeded can
                    // still fill it in later.
                    if ((geoLocation != null) && (!geoLocation.IsZero))
                    {
                        photoMetadata.Latitude = geoLocation.Latitude;
                        photoMetadata.Longitude = geoLocation.Longitude;
                    }
                }

                // get photo-taken date (if available)
                var exifSubIfdDirectory = directories.OfType<ExifSubIfdDirectory>().FirstOrDefault();
                // The original capture time in the sub-IFD is preferred. The IFD0 DateTime is read
                // only when that tag is missing or can't be parsed.
                if ((exifSubIfdDirectory != null) && (exifSubIfdDirectory.TryGetDateTime(ExifDirectoryBase.TagDateTimeOriginal, out DateTime dateTaken)))
                {
                    // The parsed DateTime is stored as a DateTimeOffset, so it picks up an offset
                    // at this point.
                    photoMetadata.DateTaken = dateTaken;
                }
                else
                {
                    var exifIfd0Directory = directories.OfType<ExifIfd0Directory>().FirstOrDefault();
                    if ((exifIfd0Directory != null) && (exifIfd0Directory.TryGetDateTime(ExifDirectoryBase.TagDateTime, out DateTime dateTimeBase)))
                    {
                        photoMetadata.DateTaken = dateTimeBase;
                    }
                }

                //preserve other basically only EXIF tags (for now)
                foreach (var directory in directories)
                {
                    foreach (var tag in directory.Tags)
                    {
                        //just eat errors during metadata extraction
                        try
                        {
                            //store what kind of EXIF tag we're looking at
                            ExifTag thisKind = (ExifTag)tag.Type;

                            //define which type of tag set the tag kind belongs to
                            if (directory.Name.Equals("Exif IFD0"))
                            {
                                // ExifLibrary numbers its tags by where they live: the raw tag
                                // number plus 100000 for IFD0, 200000 for the Exif sub-IFD and
                                // 300000 for GPS. Adding the offset that matches the directory
                                // lets the tag be looked up in the lists above and rebuilt with
                                // the same meaning.
                                thisKind += 100000;
                            }
                            else if (directory.Name.Equals("Exif SubIFD"))
                            {
                                thisKind += 200000;
                            }
                            else if (directory.Name.Equals("GPS"))
                            {
                                thisKind += 300000;
                            }
                            else
                            {
                                //we don't follow non-EXIF data
                                continue;
                            }

                            //deal with arrays of ints
                            if (intArrayTags.Contains(thisKind))
                            {
                                var metaArray = directory.GetInt32Array(tag.Type);
                                // Each value is cast from int to uint, so a negative value turns
                                // into a large unsigned number.
                                var tagArray = metaArray.Select(x => (uint)x);
                                var metadataProperty = new ExifUIntArray(thisKind, tagArray.ToArray());
                                photoMetadata.ExifProperties.Add(metadataProperty);
                            }

                            //deal with arrays of fractions
                            if (rationalArrayTags.Contains(thisKind))
                            {
                                var metaArray = directory.GetRationalArray(tag.Type);
                                // Numerator and denominator are cast to uint one by one. The
                                // fraction is rebuilt and not reduced to a double.
                                var tagArray = metaArray.Select(x => new MathEx.UFraction32((uint)x.Numerator, (uint)x.Denominator));
                                var metadataProperty = new ExifURationalArray(thisKind, tagArray.ToArray());
                                photoMetadata.ExifProperties.Add(metadataProperty);
                            }

                            //deal with fractions
                            if (rationalTags.Contains(thisKind))
                            {
                                var metaFraction = directory.GetRational(tag.Type);
                                var valueFraction = new MathEx.UFraction32((uint)metaFraction.Numerator, (uint)metaFraction.Denominator);
                                ExifURational metadataProperty = new ExifURational(thisKind, valueFraction);
                                photoMetadata.ExifProperties.Add(metadataProperty);
                            }

                            //deal with integers
                            if (intTags.Contains(thisKind))
                            {
                                // These GPS tags hold small unsigned values, so they are read as
                                // 16-bit and widened to the uint that ExifUInt expects.
                                ushort metaInt = directory.GetUInt16(tag.Type);
                                ExifUInt metadataProperty = new ExifUInt(thisKind, metaInt);
                                photoMetadata.ExifProperties.Add(metadataProperty);
                            }

                            //deal with strings
                            if (stringTags.Contains(thisKind))
                            {
                                string metaString = directory.GetString(tag.Type, Encoding.ASCII);
                                ExifAscii metadataProperty = new ExifAscii(thisKind, metaString, Encoding.ASCII);
                                photoMetadata.ExifProperties.Add(metadataProperty);
                                // A string tag is in no other list, so the loop moves straight to
                                // the next tag.
                                continue;
                            }
                        }
                        catch (MetadataExtractor.MetadataException) { }
                    }
                }
            }
            catch (ImageProcessingException) { }

            return photoMetadata;
        }

        /// <summary>
        /// Take metadata and apply it a set of bytes representing a photo
        /// </summary>
        public static byte[] ApplyMetadata(PhotoMetadata photoMetadata, byte[] photoBytes)
        {
            using (var photoStream = new MemoryStream(photoBytes))
            {
                using (var outputStream = new MemoryStream())
                {
                    // When nothing was applied or the image couldn't be read, the caller gets back
                    // the very array it passed in, not a copy.
                    return ApplyMetadata(photoMetadata, photoStream, outputStream) ? outputStream.ToArray() : photoBytes;
                }
            }
        }

        /// <summary>
        /// Take metadata and apply it to a photo on disk
        /// </summary>
        public static bool ApplyMetadata(PhotoMetadata photoMetadata, string photoFile)
        {
            // The file is opened read-write because the same stream is both read and written back.
            using (var photoStream = new FileStream(photoFile, FileMode.Open, FileAccess.ReadWrite))
            {
                return ApplyMetadata(photoMetadata, photoStream);
            }
        }

        /// <summary>
        /// Take metadata and apply it to a photo contained in a (file/binary) stream
        /// </summary>
        public static bool ApplyMetadata(PhotoMetadata photoMetadata, Stream photoStream)
        {
            return ApplyMetadata(photoMetadata, photoStream, photoStream);
        }

        /// <summary>
        /// Apply photo metadata contained in a given stream to a second stream containing the photo you want to tag with that metadata
        /// </summary>
        /// <param name="photoMetadata">Photo metadata to apply</param>
        /// <param name="inputStream">Input stream containing photo missing photo metadata</param>
        /// <param name="outputStream">Output stream which will contain the photo with the given photo metadata applied</param>
        /// <returns>True if the operation was successful</returns>
        public static bool ApplyMetadata(PhotoMetadata photoMetadata, Stream inputStream, Stream outputStream)
        {
            //only apply stuff we found
            if (!photoMetadata.ExifProperties.Any())
                return false;

            try
            {
                // The whole image is parsed before anything is written. An unsupported format or
                // invalid EXIF ends up in the catches below, and the method returns false.
                ImageFile metaImage = ImageFile.FromStream(inputStream);

                foreach (var exifProperty in photoMetadata.ExifProperties)
                {
                    // Properties are added in the order they were collected. That includes any
                    // tags that AddGPSIfNeeded or AddDateTakenIfNeeded appended.
                    metaImage.Properties.Add(exifProperty);
                }

                // For the single-stream overload, input and output are the same stream. The tagged
                // image then replaces the stream's whole content.
                if (ReferenceEquals(inputStream, outputStream))
                {
                    var taggedStream = new MemoryStream();
                    metaImage.Save(taggedStream);
                    outputStream.Position = 0;
                    outputStream.SetLength(0);
                    taggedStream.WriteTo(outputStream);
                    return true;
                }
                metaImage.Save(outputStream);
                return true;
            }
            catch (NotValidExifFileException) { }
            catch (UnknownImageFormatException) { }

            return false;
        }


    }
}
