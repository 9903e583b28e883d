using System;
using System.Globalization;
using Xamarin.Forms;
namespace Irrigation.Converter
{
    /// <summary>
    /// Works out the fill level shown for a tank from three bound values: capacity, quantity and a
    /// percentage.
    /// </summary>
    public class ConversorMultiploQuantidadeAtualTanque : IMultiValueConverter
    {
        private object[] originalValues = new object[3];
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values != null && values.Length == 3)
            {
                // A missing capacity becomes 1 and a missing quantity becomes 0, so either one
                // alone still gives a number.
                originalValues[0] = values[0] ?? 1d;
                originalValues[1] = values[1] ?? 0d;
                originalValues[2] = values[2];
                double? capacidadeTanques = (double)originalValues[0];
                double? quantidadeTanques = (double)originalValues[1];
                // The third value has no default, so it must arrive as a double.
                double? percentualCalda = (double)originalValues[2];

                // Quantity over capacity, scaled by the percentage: 500 of 1000 at 80 gives 40.
                return quantidadeTanques / capacidadeTanques * percentualCalda;
            }
            else
                return 0;
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Returns the inputs from the most recent conversion, not values worked out from the
            // target.
            return originalValues;
        }
    }
}
