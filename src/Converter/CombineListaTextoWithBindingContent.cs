/*
 * Puts a fixed label in front of a bound value's text, with one space between them.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
namespace Irrigation.Converter
{
    public class CombineListaTextoWithBindingContent : IValueConverter
    {
        public string ListaTextoToBeCombined { get; set; }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string convertido = value?.ToString();
            // For example, the label "Tanque" and the value 3 give "Tanque 3". A null value
            // returns the label alone, and a missing label or a non-string target returns the
            // value as it is.
            if (targetType == typeof(string) && convertido != null && ListaTextoToBeCombined != null)
            {
                return $"{ListaTextoToBeCombined} {convertido}";
            }
            else
                return value ?? ListaTextoToBeCombined;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
