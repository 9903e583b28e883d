/*
 * Popup page that hands its work to the view model it receives: that view model is the binding
 * source, produces the bool result of RunAsync, and gets the back command when the user presses
 * back or taps outside.
 */
using Irrigation.Core.ViewModel.PopUp.Aviso;
using Rg.Plugins.Popup.Pages;
using System.Threading.Tasks;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;
using VerionVoid = Solribex.Void;

namespace Irrigation.View.PopUp.Aviso {

    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class AvisoTesteCalibracaoPopUp : PopupPage, PresenterBase<AvisoTesteCalibracaoPopUpViewModel, VerionVoid, bool> {
        public AvisoTesteCalibracaoPopUp(AvisoTesteCalibracaoPopUpViewModel avisoTesteCalibracaoPopUpViewModel) {
            // The binding context is set before InitializeComponent, so the XAML bindings already
            // have their source when they are built.
            BindingContext = ModeloApresentacao = avisoTesteCalibracaoPopUpViewModel;
            InitializeComponent();
        }

        public AvisoTesteCalibracaoPopUpViewModel ModeloApresentacao { get; }

        public void Dispose() {
        }

        public Task<bool> RunAsync(VerionVoid input, PresentationExecutionContext context, System.Threading.CancellationToken cancellationToken = default) {
            // The page adds no logic here; callers get exactly the view model's result.
            return ModeloApresentacao.RunAsync(input, context, cancellationToken);
        }

        protected override bool OnBackButtonPressed() {
            ModeloApresentacao.BtnVoltar.Execute(null);
            // Returning true marks the press as handled, leaving closing to BtnVoltar.
            return true;
        }

        protected override bool OnBackgroundClicked() {
            // A tap outside runs the same back command as the back button.
            ModeloApresentacao.BtnVoltar.Execute(null);
            return true;
        }
    }
}
