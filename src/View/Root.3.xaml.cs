using Irrigation.Core.ViewModel;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;

namespace Irrigation.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Root : PresenterBase<RootViewModel, Verion.Void, Verion.Void>
    {
        /// <summary>
        /// Builds the XAML tree; its bindings read ModeloApresentacao from this page via RootPage.
        /// </summary>
        public Root() => InitializeComponent();
    }

}
