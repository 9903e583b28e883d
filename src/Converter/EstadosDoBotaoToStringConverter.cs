/*
 * Maps button states to label text. There is no Atencao label, so that state takes the default
 * branch and shows the normal text.
 */
using System;
using System.Globalization;
using Irrigation.Core.Estados;
using Xamarin.Forms;
namespace Irrigation.Converter
{
    public class EstadosDoBotaoToStringConverter : IValueConverter
    {
        public string TextoEstadoDesabilitado { get; set; }
        public string TextoEstadoErro { get; set; }
        public string TextoEstadoNormal { get; set; }
        public string TextoEstadoPressionado { get; set; }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a string target with an EstadosDoBotao value is mapped, and any other call
            // returns the value unchanged.
            if (targetType == typeof(string) && value is EstadosDoBotao estadosDoBotao)
            {
                switch (estadosDoBotao)
                {
                    case EstadosDoBotao.Normal:
                        // An unset label makes each branch return the enum value itself instead of
                        // null.
                        return this.TextoEstadoNormal ?? value;
                    case EstadosDoBotao.Desabilitado:
                        return this.TextoEstadoDesabilitado ?? value;
                    case EstadosDoBotao.Erro:
                        return this.TextoEstadoErro ?? value;
                    case EstadosDoBotao.Pressionado:
                        return this.TextoEstadoPressionado ?? value;
                    default:
                        // Atencao and undefined values end up here.
                        return this.TextoEstadoNormal ?? value;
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
