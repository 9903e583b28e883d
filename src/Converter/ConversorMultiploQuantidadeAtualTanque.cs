/*
 * Works out a tank's current amount from three bound values as the second divided by the first,
 * times the third. It keeps the last inputs so that conversion back returns them.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
namespace Irrigation.Converter
{
    public class ConversorMultiploQuantidadeAtualTanque : IMultiValueConverter
    {
        /// <summary>
        /// The instance shares this array across every binding that uses it, and each Convert call
        /// overwrites it.
        /// </summary>
        private object[] originalValues = new object[3];
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values != null && values.Length == 3)
            {
                // A null first value becomes 1 and a null second becomes 0. For example, 500, 250
                // and 0.8 give 250 / 500 * 0.8 = 0.4.
                originalValues[0] = values[0] ?? 1d;
                originalValues[1] = values[1] ?? 0d;
                originalValues[2] = values[2];
                // A value boxed as another numeric type, such as int, doesn't cast to double? and
                // makes the result null.
                double? capacidadeTanques = originalValues[0] as double?;
                double? quantidadeTanques = originalValues[1] as double?;
                // The third value has no default; a value that is no double gives no level.
                double? percentualCalda = originalValues[2] as double?;

                return quantidadeTanques / capacidadeTanques * percentualCalda;
            }
            else
                return 0;
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // This returns the last stored inputs and ignores the value coming from the view.
            return originalValues;
        }
    }
}
