/*
 * Maps a central line position to an image. The path for Frontal or Traseira goes through a
 * StringToImageSourceConverter on every Convert call, so a change to a path property applies on
 * the next conversion.
 */
using System;
using System.Globalization;
using Solribex.Presentation.View.Layout.XamarinForms.Converters;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens.ModuloPulverizacao.AplicativoIrrigation.Dados;
using Xamarin.Forms;
namespace Irrigation.Converter
{
    public class EnumPosicaoDaLinhaCentralToImageConverter : IValueConverter
    {
        /// <summary>
        /// The constructor creates it once, and every conversion of this instance reuses it.
        /// </summary>
        private readonly StringToImageSourceConverter converter;
        public EnumPosicaoDaLinhaCentralToImageConverter()
        {
            converter = new StringToImageSourceConverter();
        }
        public string PathImagemFrontal { get; set; }
        public string PathImagemTraseira { get; set; }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only an ImageSource target with an EnumPosicaoDaLinhaCentral value reaches the
            // switch. Every other case, including undefined enum members, resolves
            // PathImagemTraseira.
            if (targetType == typeof(ImageSource) && value is EnumPosicaoDaLinhaCentral posicaoDaBarra)
            {
                switch (posicaoDaBarra)
                {
                    case EnumPosicaoDaLinhaCentral.Frontal:
                        return (ImageSource)converter.Convert(PathImagemFrontal, typeof(ImageSource), null, null);
                    case EnumPosicaoDaLinhaCentral.Traseira:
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
