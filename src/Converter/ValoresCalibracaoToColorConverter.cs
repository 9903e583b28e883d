using System;
using System.Globalization;
using Irrigation.Core.ViewModel.Avaliacao;
using Xamarin.Forms;

namespace Irrigation.Converter
{
    /// <summary>
    /// The background colour of a calibration table row: the expected value's row (the fastest that
    /// keeps the water within the plant's radius) stands out from the others.
    /// </summary>
    public class ValoresCalibracaoToColorConverter : IValueConverter
    {
        public Color CorDeFundoNormal { get; set; }
        public Color CorDeFundoValorEsperado { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType == typeof(Color) && value is ValorDeCalibracao valor)
            {
                return valor.ValorEsperado ? CorDeFundoValorEsperado : CorDeFundoNormal;
            }
            return CorDeFundoNormal;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
