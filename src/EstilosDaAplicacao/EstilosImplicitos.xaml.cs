/*
 * Code-behind for a XAML-compiled resource dictionary; the constructor loads its XAML-defined
 * resources through InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.EstilosDaAplicacao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosImplicitos : ResourceDictionary
    {
        public EstilosImplicitos()
        {
            InitializeComponent();
        }
    }
}
