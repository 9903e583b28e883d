/*
 * Shows a root line only when the bound count is exactly three.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
namespace Irrigation.Converter
{
    public class VisibilidadeLinhaRootConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType == typeof(bool) && value is int quantidadeDeLinhas)
            {
                // For example, 2 or 4 gives false. Non-int values or non-bool targets pass through
                // unchanged.
                return quantidadeDeLinhas == 3;
            }
            return value;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
