using System;
using System.Globalization;
using Xamarin.Forms;

namespace Irrigation.Converter
{
    /// <summary>
    /// How many columns the background of Root's irrigation card spans: the irrigation card and,
    /// for each line in view, the gap and the line's card.
    /// </summary>
    public class ColumnSpanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType == typeof(int) && value is int quantidadeDeLinhas)
            {
                return 1 + 2 * quantidadeDeLinhas;
            }
            return 1;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
