/*
 * Resource dictionary whose XAML is compiled at build time and loaded when constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Configuracao
{
    [XamlCompilationAttribute(XamlCompilationOptions.Compile)]
    public partial class EstilosDeConfiguracao : ResourceDictionary
    {
        public EstilosDeConfiguracao()
        {
            // Fills this dictionary from the paired XAML; without it the dictionary stays empty.
            InitializeComponent();
        }
    }
}
