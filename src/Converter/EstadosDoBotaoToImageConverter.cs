/*
 * Maps each button state to an image. The matching path goes through a
 * StringToImageSourceConverter on every call, so a change to a path applies on the next
 * conversion.
 */
using System;
using System.Globalization;
using Irrigation.Core.Estados;
using Solribex.Presentation.View.Layout.XamarinForms.Converters;
using Xamarin.Forms;
namespace Irrigation.Converter
{
    public class EstadosDoBotaoToImageConverter : IValueConverter
    {
        /// <summary>
        /// The constructor creates it once, and every conversion of this instance shares it.
        /// </summary>
        private readonly StringToImageSourceConverter converter;
        public EstadosDoBotaoToImageConverter()
        {
            converter = new StringToImageSourceConverter();
        }
        /// <summary>
        /// The paths are read at conversion time, and an unset path is passed on as null to the
        /// inner converter.
        /// </summary>
        public string PathImageEstadoNormal { get; set; }
        public string PathImageAtencao { get; set; }
        public string PathImageDesabilitado { get; set; }
        public string PathImageErro { get; set; }
        public string PathImagePressionado { get; set; }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only an ImageSource target with an EstadosDoBotao value is mapped, and any other
            // call returns the value unchanged.
            if (targetType == typeof(ImageSource) && value is EstadosDoBotao estadoBotao)
            {
                switch (estadoBotao)
                {
                    // The cases aren't in the enum's order, but each of the five states still maps
                    // to its own path.
                    case EstadosDoBotao.Atencao:
                        return (ImageSource)converter.Convert(this.PathImageAtencao, typeof(ImageSource), null, null); ;
                    case EstadosDoBotao.Desabilitado:
                        return (ImageSource)converter.Convert(this.PathImageDesabilitado, typeof(ImageSource), null, null); ;
                    case EstadosDoBotao.Erro:
                        return (ImageSource)converter.Convert(this.PathImageErro, typeof(ImageSource), null, null);
                    case EstadosDoBotao.Normal:
                        return (ImageSource)converter.Convert(this.PathImageEstadoNormal, typeof(ImageSource), null, null);
                    case EstadosDoBotao.Pressionado:
                        return (ImageSource)converter.Convert(this.PathImagePressionado, typeof(ImageSource), null, null);
                    default:
                        // An undefined state value falls back to the normal image.
                        return (ImageSource)converter.Convert(this.PathImageEstadoNormal, typeof(ImageSource), null, null);
                }
            }
            return value;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
