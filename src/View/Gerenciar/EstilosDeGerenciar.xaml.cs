/*
 * Code-behind for a compiled XAML resource dictionary whose entries come from its paired markup.
 */
using Solribex.Presentation.View.Layout.XamarinForms.Controls.DataGrid;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Gerenciar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosDeGerenciar : ResourceDictionary
    {
        public EstilosDeGerenciar()
        {
            // Loads the XAML-defined entries; without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
