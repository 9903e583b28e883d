/*
 * A popup page that presents the given view model: it uses it as binding context, hands presenter
 * runs to it, and routes back-button presses and background taps to its
 * VoltarComBackButtonPressAsync call without awaiting it.
 */
using System.Threading;
using System.Threading.Tasks;
using Irrigation.Core.ViewModel.PopUp;
using Rg.Plugins.Popup.Pages;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.PopUp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AvisoDeVelocidadeTrabalhoPopUp : PopupPage, PresenterBase<AvisoDeVelocidadePopUpViewModel, Void, Void>, PresenterHandle
    {
        public AvisoDeVelocidadeTrabalhoPopUp(AvisoDeVelocidadePopUpViewModel avisoDeVelocidadePopUpViewModel)
        {
            // Set before InitializeComponent so XAML bindings resolve against the view model as
            // soon as they are built.
            BindingContext = ModeloApresentacao = avisoDeVelocidadePopUpViewModel;
            InitializeComponent();
        }

        public AvisoDeVelocidadePopUpViewModel ModeloApresentacao { get; }

        string PresenterHandle.Title => base.Title;

        public void Dispose()
        {
        }

        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default(CancellationToken))
        {
            return ModeloApresentacao.RunAsync(input, context, cancellationToken);
        }

        protected override bool OnBackButtonPressed()
        {
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, true);
            // Returning true marks the back press as handled, so the page's default back
            // navigation does not run.
            return true;
        }

        protected override bool OnBackgroundClicked()
        {
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, true);
            return true;
        }
    }
}
