/*
 * Maps an irrigation bar position to an image. The path for Frontal or Traseira goes through a
 * StringToImageSourceConverter each time Convert runs, so a change to a path property takes effect
 * on the next conversion.
 */
using System;
using System.Globalization;
using Solribex.Presentation.View.Layout.XamarinForms.Converters;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens.ModuloPulverizacao.AplicativoIrrigation.Dados;
using Xamarin.Forms;
namespace Irrigation.Converter
{
    public class EnumPosicaoDaBarraDeIrrigacaoToImageConverter : IValueConverter
    {
        /// <summary>
        /// The constructor creates it once, and every conversion of this instance reuses it.
        /// </summary>
        private readonly StringToImageSourceConverter converter;
        public EnumPosicaoDaBarraDeIrrigacaoToImageConverter()
        {
            converter = new StringToImageSourceConverter();
        }
        public string PathImagemFrontal { get; set; }
        public string PathImagemTraseira { get; set; }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only an ImageSource target with an EnumPosicaoDaBarraDeIrrigacao value reaches the
            // switch. Every other case, including undefined enum members, resolves
            // PathImagemTraseira.
            if (targetType == typeof(ImageSource) && value is EnumPosicaoDaBarraDeIrrigacao posicaoDaBarra)
            {
                switch (posicaoDaBarra)
                {
                    case EnumPosicaoDaBarraDeIrrigacao.Frontal:
                        return (ImageSource)converter.Convert(PathImagemFrontal, typeof(ImageSource), null, null);
                    case EnumPosicaoDaBarraDeIrrigacao.Traseira:
                        return (ImageSource)converter.Convert(PathImagemTraseira, typeof(ImageSource), null, null);
                    default:
                        break;
                }
            }
            return (ImageSource)converter.Convert(PathImagemTraseira, typeof(ImageSource), null, null);
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Conversion back to the source isn't supported and throws.
            throw new NotImplementedException();
        }
    }
}
