/*
 * Maps a bool binding value to one of two images. The sources are built once, when the image names
 * are set, not on every conversion. Each name setter stores the name and at once builds its
 * ImageSource through the shared StringToImageSourceConverter, and Convert then only picks the
 * stored source.
 */
using System;
using System.Globalization;
using Solribex.Presentation.View.Layout.XamarinForms.Converters;
using Xamarin.Forms;
namespace Irrigation.Converter
{
    public class BooleanToImageSourceConverter : IValueConverter
    {
        private readonly StringToImageSourceConverter converter;
        private string imageNameWhenTrue;
        private string imageNameWhenFalse;
        private ImageSource imageSourceWhenTrue;
        private ImageSource imageSourceWhenFalse;
        public BooleanToImageSourceConverter()
        {
            converter = new StringToImageSourceConverter();
        }
        public string ImageNameWhenTrue
        {
            // Reads give an empty string while no name has been set. The matching stored source
            // stays null until the setter runs.
            get => imageNameWhenTrue ?? string.Empty;
            set
            {
                imageNameWhenTrue = value;
                // Setting a name again rebuilds the source, but bindings that already converted
                // keep the old image until they convert again.
                imageSourceWhenTrue = (ImageSource)converter.Convert(value, typeof(ImageSource), null, null);
            }
        }
        public string ImageNameWhenFalse
        {
            get => imageNameWhenFalse ?? string.Empty;
            set
            {
                imageNameWhenFalse = value;
                imageSourceWhenFalse = (ImageSource)converter.Convert(value, typeof(ImageSource), null, null);
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only an ImageSource target with a bool value is converted, and any other call
            // returns the value unchanged.
            if (targetType == typeof(ImageSource) && value is bool valueBool)
                return valueBool ? imageSourceWhenTrue : imageSourceWhenFalse;
            else
                return value;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
