/*
 * Code-behind for a XAML-defined ResourceDictionary whose markup is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.EstilosDaAplicacao {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosDeLayouts : ResourceDictionary {
        
        public EstilosDeLayouts() {
            // Loads the paired XAML's resources into this dictionary.
            InitializeComponent();
        }
    }
}
