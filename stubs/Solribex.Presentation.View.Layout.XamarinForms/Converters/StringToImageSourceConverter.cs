// Stand-in for the outside controls framework (Solribex Layout): turns an embedded resource name
// ("Irrigation.Imagens.x.png") into an image source read from the assembly that holds it.
using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace Solribex.Presentation.View.Layout.XamarinForms.Converters
{
    public class StringToImageSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is string nome) || string.IsNullOrEmpty(nome))
                return null;
            var assembly = AppDomain.CurrentDomain.GetAssemblies()
                .FirstOrDefault(a => !a.IsDynamic && a.GetManifestResourceNames().Contains(nome));
            return assembly == null ? ImageSource.FromFile(nome) : ImageSource.FromResource(nome, assembly);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
