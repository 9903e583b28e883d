/*
 * Picks a color for one root-screen tab. The binding parameter names the tab and the bound value
 * is the current screen. The tab gets its True color when the two match and its False color
 * otherwise, with one pair of colors for each of Operacao, Configuracao and Navegacao.
 */
using System;
using System.Globalization;
using Irrigation.Core.Estados;
using Xamarin.Forms;
namespace Irrigation.Converter
{
    public class EstadoTelaRootColorConverter : IValueConverter
    {
        /// <summary>
        /// Each color starts as an empty string, so an unset property returns empty text instead of
        /// null.
        /// </summary>
        private string corOperacaoTrue = string.Empty;
        private string corConfiguracaoTrue = string.Empty;
        private string corNavegacaoTrue = string.Empty;
        private string corOperacaoFalse = string.Empty;
        private string corConfiguracaoFalse = string.Empty;
        private string corNavegacaoFalse = string.Empty;
        public string CorOperacaoTrue { get => corOperacaoTrue; set => corOperacaoTrue = value; }
        public string CorConfiguracaoTrue { get => corConfiguracaoTrue; set => corConfiguracaoTrue = value; }
        public string CorNavegacaoTrue { get => corNavegacaoTrue; set => corNavegacaoTrue = value; }
        public string CorOperacaoFalse { get => corOperacaoFalse; set => corOperacaoFalse = value; }
        public string CorConfiguracaoFalse { get => corConfiguracaoFalse; set => corConfiguracaoFalse = value; }
        public string CorNavegacaoFalse { get => corNavegacaoFalse; set => corNavegacaoFalse = value; }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // All three checks must pass: a Color target, and both the value and the parameter
            // must be EnumTelaRoot. For example, the parameter Configuracao with the current
            // screen Navegacao returns CorConfiguracaoFalse.
            if (targetType == typeof(Color) && value is EnumTelaRoot currentEstadoTela && parameter is EnumTelaRoot enumTelaRootParameter)
            {
                switch (enumTelaRootParameter)
                {
                    case EnumTelaRoot.Operacao:
                        return currentEstadoTela == enumTelaRootParameter ? this.corOperacaoTrue : this.corOperacaoFalse;
                    case EnumTelaRoot.Configuracao:
                        return currentEstadoTela == enumTelaRootParameter ? this.corConfiguracaoTrue : this.corConfiguracaoFalse;
                    case EnumTelaRoot.Navegacao:
                        return currentEstadoTela == enumTelaRootParameter ? this.corNavegacaoTrue : this.corNavegacaoFalse;
                    default:
                        // A parameter outside the three tabs gets the Operacao True color,
                        // whatever the current screen is.
                        return this.corOperacaoTrue;
                }
            }
            // If any of the checks fails, the result is a bare object instead of a color.
            return new object();
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
