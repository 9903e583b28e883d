/*
 * Resource dictionary whose contents come from its paired XAML, compiled ahead of time rather than
 * parsed at runtime.
 */
namespace Irrigation.View.Avaliacao {
    
    
    /// <summary>
    /// EstilosDeAvaliacao
    /// </summary>
    [Xamarin.Forms.Xaml.XamlCompilationAttribute(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class EstilosDeAvaliacao : Xamarin.Forms.ResourceDictionary {
        public EstilosDeAvaliacao() {
            // Loads the XAML-defined resources; without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
