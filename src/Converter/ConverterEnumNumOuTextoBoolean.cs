/*
 * Turns an EnumNumOuTexto value into true when it equals the configured Apresentar choice and
 * false for any other choice. Values of other types pass through.
 */
using Irrigation.Core.ViewModel.EditarDado;
using System;
using System.Globalization;
using Xamarin.Forms;
namespace Irrigation.Converter
{
    public class ConverterEnumNumOuTextoBoolean : IValueConverter
    {
        public EnumNumOuTexto Apresentar { get; set; }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is EnumNumOuTexto enumValue)
                return enumValue == Apresentar;
            else
                return value;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Back conversion returns the value unchanged, so a bool goes back to the source as it
            // is.
            return value;
        }
    }
}
