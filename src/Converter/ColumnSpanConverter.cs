using System;
using System.Globalization;
using Xamarin.Forms;

namespace Irrigation.Converter
{
    /// <summary>
    /// Quantas colunas o fundo do quadro de irrigação do Root ocupa: o quadro de irrigação e, para
    /// cada linha à vista, o espaço e o quadro da linha.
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
