/*
 * Pop-up view that binds itself to its view model and passes running and back navigation to it.
 * Both the hardware back button and a tap on the background ask the view model to go back, with
 * the same arguments.
 */
using System.Threading.Tasks;
using Irrigation.Core.ViewModel.PopUp;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.PopUp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SistemaPopUp : PopUpPosicionavel, PresenterBase<SistemaPopUpViewModel, Void, Void>
    {
        public SistemaPopUpViewModel ModeloApresentacao { get; }

        public SistemaPopUp(SistemaPopUpViewModel sistemaPopUpViewModel)
        {
            // The binding context is set before InitializeComponent, so the XAML bindings find the
            // view model as they are created.
            BindingContext = ModeloApresentacao = sistemaPopUpViewModel;
            InitializeComponent();
        }

        public void Dispose() { }

        public Task<Void> RunAsync(Void input, PresentationExecutionContext context,
            System.Threading.CancellationToken cancellationToken = default) => ModeloApresentacao.RunAsync(input, context, cancellationToken);

        protected override bool OnBackButtonPressed()
        {
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, true);
            // Returning true marks the press as handled, so the view model's navigation replaces
            // the default back behaviour.
            return true;
        }

        protected override bool OnBackgroundClicked()
        {
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, true);
            return true;
        }
    }
}
