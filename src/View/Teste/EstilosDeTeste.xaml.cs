/*
 * Code-behind for a XAML resource dictionary, compiled at build time and filled on construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Teste
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosDeTeste : ResourceDictionary
    {
        public EstilosDeTeste()
        {
            // Loads the entries declared in the paired XAML file into this dictionary.
            InitializeComponent();
        }
    }
}
