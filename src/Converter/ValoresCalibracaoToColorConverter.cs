using System;
using System.Globalization;
using Irrigation.Core.ViewModel.Avaliacao;
using Xamarin.Forms;

namespace Irrigation.Converter
{
    /// <summary>
    /// Cor de fundo de uma linha da tabela de calibração: a linha do valor esperado (a que atende
    /// à dose por planta) se destaca das outras.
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
