/*
 * Backs a XAML resource dictionary whose markup is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosDoRoot : ResourceDictionary
    {
        public EstilosDoRoot()
        {
            // Fills the dictionary from its XAML; without this call it stays empty.
            InitializeComponent();
        }
    }
}
