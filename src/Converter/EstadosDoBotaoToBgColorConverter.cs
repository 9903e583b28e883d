/*
 * Maps each button state to a configurable background color, with one property for each of the
 * five EstadosDoBotao states handled.
 */
using System;
using System.Globalization;
using Irrigation.Core.Estados;
using Xamarin.Forms;
namespace Irrigation.Converter
{
    public class EstadosDoBotaoToBgColorConverter : IValueConverter
    {
        public Color CorEstadoNormal { get; set; }
        public Color CorEstadoAtencao { get; set; }
        public Color CorEstadoDesabilitado { get; set; }
        public Color CorEstadoErro { get; set; }
        public Color CorEstadoPressionado { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a Color target with an EstadosDoBotao value is mapped, and any other call
            // returns the value itself.
            if (targetType == typeof(Color) && value is EstadosDoBotao estadosDoBotao)
            {
                switch (estadosDoBotao)
                {
                    case EstadosDoBotao.Normal:
                        return this.CorEstadoNormal;
                    case EstadosDoBotao.Atencao:
                        return this.CorEstadoAtencao;
                    case EstadosDoBotao.Desabilitado:
                        return this.CorEstadoDesabilitado;
                    case EstadosDoBotao.Erro:
                        return this.CorEstadoErro;
                    case EstadosDoBotao.Pressionado:
                        return this.CorEstadoPressionado;
                    // An undefined state value, such as one cast from an int, falls back to the
                    // normal color.
                    default:
                        return this.CorEstadoNormal;
                }
            }
            return value;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Conversion back to the source isn't supported and throws.
            throw new NotImplementedException();
        }
    }
}
