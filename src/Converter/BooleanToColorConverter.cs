/*
 * Maps a bool binding value to one of two colors set as properties, only when the binding target
 * type is Color.
 */
using System;
using System.Globalization;

using Xamarin.Forms;

namespace Irrigation.Converter
{
    public class BooleanToColorConverter : IValueConverter
    {
        public Color ColorWhenTrue { get; set; }
        public Color ColorWhenFalse { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType == typeof(Color) && value is bool state)
            {
                return state ? ColorWhenTrue : ColorWhenFalse;
            }

            // A non-bool value (including null) or any target type other than Color is passed back
            // unchanged.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
