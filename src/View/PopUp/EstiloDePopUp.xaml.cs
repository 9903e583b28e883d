/*
 * Declares a resource dictionary whose entries come from its paired XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.PopUp {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstiloDePopUp : ResourceDictionary {
        public EstiloDePopUp() {
            // Loads the XAML entries into this dictionary; without this call it stays empty.
            InitializeComponent();
        }
    }
}
