/*
 * A resource dictionary compiled from XAML, whose entries come from its paired markup file.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.EstilosDaAplicacao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosDeComponentes : ResourceDictionary
    {
        /// <summary>
        /// InitializeComponent loads those entries, so skipping it leaves the dictionary empty.
        /// </summary>
        public EstilosDeComponentes() => InitializeComponent();
    }
}
