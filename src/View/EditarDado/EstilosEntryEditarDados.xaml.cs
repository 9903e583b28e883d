/*
 * Resource dictionary whose entries are declared in XAML and compiled ahead of time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.EditarDado
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosEntryEditarDados : ResourceDictionary
    {
        public EstilosEntryEditarDados()
        {
            // Loads the XAML-declared resources into this dictionary; without this call it stays
            // empty.
            InitializeComponent();
        }
    }
}
