/*
 * Chooses an image for one root-screen tab. The binding parameter names the tab and the bound
 * value is the current screen. The tab shows its True image when the two match and its False image
 * otherwise. Each of the six name setters stores its name and builds the ImageSource at once, so
 * Convert only reads stored sources and never resolves a name itself.
 */
using System;
using System.Globalization;
using Irrigation.Core.Estados;
using Solribex.Presentation.View.Layout.XamarinForms.Converters;
using Xamarin.Forms;
namespace Irrigation.Converter
{
    public class EstadoTelaRootImageConverter : IValueConverter
    {
        /// <summary>
        /// The constructor creates it before any property is set, because every name setter calls
        /// it.
        /// </summary>
        private readonly StringToImageSourceConverter converter;
        /// <summary>
        /// Each stored source stays null until its name property is set. A tab state whose name was
        /// never set therefore converts to null.
        /// </summary>
        private ImageSource imagemSourceOperacaoTrue;
        private ImageSource imagemSourceConfiguracaoTrue;
        private ImageSource imagemSourceNavegacaoTrue;
        private ImageSource imagemSourceOperacaoFalse;
        private ImageSource imagemSourceConfiguracaoFalse;
        private ImageSource imagemSourceNavegacaoFalse;
        /// <summary>
        /// Names start empty so the getters return an empty string before any assignment. The empty
        /// default is never turned into a source, because only the setters build sources.
        /// </summary>
        private string imagemOperacaoTrue = string.Empty;
        private string imagemConfiguracaoTrue = string.Empty;
        private string imagemNavegacaoTrue = string.Empty;
        private string imagemOperacaoFalse = string.Empty;
        private string imagemConfiguracaoFalse = string.Empty;
        private string imagemNavegacaoFalse = string.Empty;
        public EstadoTelaRootImageConverter()
        {
            converter = new StringToImageSourceConverter();
        }
        public string ImagemOperacaoTrue
        {
            get => imagemOperacaoTrue;
            set
            {
                imagemOperacaoTrue = value;
                // Setting a name again rebuilds its source, but bindings that already converted
                // keep the old image until they convert again.
                imagemSourceOperacaoTrue = (ImageSource)converter.Convert(value, typeof(ImageSource), null, null);
            }
        }
        public string ImagemConfiguracaoTrue
        {
            get => imagemConfiguracaoTrue;
            set
            {
                imagemConfiguracaoTrue = value;
                imagemSourceConfiguracaoTrue = (ImageSource)converter.Convert(value, typeof(ImageSource), null, null);
            }
        }
        public string ImagemNavegacaoTrue
        {
            get => imagemNavegacaoTrue;
            set
            {
                imagemNavegacaoTrue = value;
                imagemSourceNavegacaoTrue = (ImageSource)converter.Convert(value, typeof(ImageSource), null, null);
            }
        }
        public string ImagemOperacaoFalse
        {
            get => imagemOperacaoFalse;
            set
            {
                imagemOperacaoFalse = value;
                imagemSourceOperacaoFalse = (ImageSource)converter.Convert(value, typeof(ImageSource), null, null);
            }
        }
        public string ImagemConfiguracaoFalse
        {
            get => imagemConfiguracaoFalse;
            set
            {
                imagemConfiguracaoFalse = value;
                imagemSourceConfiguracaoFalse = (ImageSource)converter.Convert(value, typeof(ImageSource), null, null);
            }
        }
        public string ImagemNavegacaoFalse
        {
            get => imagemNavegacaoFalse;
            set
            {
                imagemNavegacaoFalse = value;
                imagemSourceNavegacaoFalse = (ImageSource)converter.Convert(value, typeof(ImageSource), null, null);
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Conversion needs an ImageSource target, and both the value and the parameter must be
            // EnumTelaRoot. For example, the parameter Operacao while the current screen is
            // Operacao returns the stored Operacao True image, and while the screen is Navegacao
            // it returns the Operacao False image.
            if (targetType == typeof(ImageSource) && value is EnumTelaRoot currentEstadoTela && parameter is EnumTelaRoot enumTelaRootParameter)
            {
                switch (enumTelaRootParameter)
                {
                    case EnumTelaRoot.Operacao:
                        return currentEstadoTela == enumTelaRootParameter ? this.imagemSourceOperacaoTrue : this.imagemSourceOperacaoFalse;
                    case EnumTelaRoot.Configuracao:
                        return currentEstadoTela == enumTelaRootParameter ? this.imagemSourceConfiguracaoTrue : this.imagemSourceConfiguracaoFalse;
                    case EnumTelaRoot.Navegacao:
                        return currentEstadoTela == enumTelaRootParameter ? this.imagemSourceNavegacaoTrue : this.imagemSourceNavegacaoFalse;
                    default:
                        // A parameter outside the three tabs gets the Operacao True image,
                        // whatever the current screen is.
                        return this.imagemSourceOperacaoTrue;
                }
            }
            // If any check fails, the result is a bare object instead of an ImageSource.
            return new object();
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Conversion back to the source isn't supported and throws.
            throw new NotImplementedException();
        }
    }
}
