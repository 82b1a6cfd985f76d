// Stands in for FFImageLoading.Forms' ImageSourceConverter: turns a string (resource://, http(s):// or a
// file name) into an ImageSource.
using System;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class ImageSourceConverter : TypeConverter
    {
        public override object ConvertFromInvariantString(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }
            // A resource:// Uri lower-cases the resource name in its host part; readers take its OriginalString.
            if (Uri.TryCreate(value, UriKind.Absolute, out var uri) && uri.Scheme != "file")
            {
                return new UriImageSource { Uri = uri };
            }
            return ImageSource.FromFile(value);
        }
    }
}
