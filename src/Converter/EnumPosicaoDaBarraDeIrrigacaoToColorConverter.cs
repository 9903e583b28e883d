/*
 * Maps an irrigation bar position to one of two configurable colors: Frontal gives CorFrontal and
 * Traseira gives CorTraseira.
 */
using System;
using System.Globalization;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens.ModuloPulverizacao.AplicativoIrrigation.Dados;
using Xamarin.Forms;
namespace Irrigation.Converter
{
    public class EnumPosicaoDaBarraDeIrrigacaoToColorConverter : IValueConverter
    {
        public Color CorFrontal { get; set; }
        public Color CorTraseira { get; set; }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any other target type, a value that isn't this enum, or an undefined enum member
            // falls through to CorTraseira. So the rear color is the result for everything except
            // Frontal.
            if (targetType == typeof(Color) && value is EnumPosicaoDaBarraDeIrrigacao posicaoDaBarra)
            {
                switch (posicaoDaBarra)
                {
                    case EnumPosicaoDaBarraDeIrrigacao.Frontal:
                        return CorFrontal;
                    case EnumPosicaoDaBarraDeIrrigacao.Traseira:
                        return CorTraseira;
                    default:
                        break;
                }
            }
            return CorTraseira;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Conversion back to the source isn't supported and throws.
            throw new NotImplementedException();
        }
    }
}
