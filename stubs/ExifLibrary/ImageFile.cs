// Stand-in for ExifLibrary's ImageFile and its exceptions (not served): loads the image with
// ImageSharp, sets the added properties in its EXIF profile and saves it in the format it came in.
using System;
using System.Collections.Generic;
using System.IO;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats;
using SixLabors.ImageSharp.Metadata.Profiles.Exif;

namespace ExifLibrary
{
    public class ImageFile
    {
        private readonly Image _image;
        private readonly IImageFormat _format;

        private ImageFile(Image image, IImageFormat format)
        {
            _image = image;
            _format = format;
        }

        /// <summary>Properties to write on Save; tags the image already has are kept unless set here.</summary>
        public List<ExifProperty> Properties { get; } = new List<ExifProperty>();

        public static ImageFile FromStream(Stream stream)
        {
            try
            {
                var image = Image.Load(stream, out IImageFormat format);
                return new ImageFile(image, format);
            }
            catch (SixLabors.ImageSharp.UnknownImageFormatException e)
            {
                throw new UnknownImageFormatException(e.Message);
            }
            catch (InvalidImageContentException e)
            {
                throw new NotValidExifFileException(e.Message);
            }
        }

        public void Save(Stream stream)
        {
            var profile = _image.Metadata.ExifProfile ??= new ExifProfile();
            foreach (var property in Properties)
            {
                property.WriteTo(profile);
            }
            _image.Save(stream, _format);
        }
    }

    public class NotValidExifFileException : Exception
    {
        public NotValidExifFileException(string message) : base(message) { }
    }

    public class UnknownImageFormatException : Exception
    {
        public UnknownImageFormatException(string message) : base(message) { }
    }
}
