/*
 * Hosts the advanced irrigation-line settings pop-up and hands its behaviour to a view model. The
 * constructor binds that view model to the view. RunAsync forwards execution to the view model.
 * The hardware back button and taps outside the pop-up both call the same view-model back action.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Irrigation.Core.ViewModel.PopUp;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.PopUp
{
    /// <summary>
    /// Esse pop up captura todas interações do usuário pela configuração avançada da linha.
    /// Isso inclui a configuração de endereços, o tempo de calibração e a inércia da válvula da linha.
    /// </summary>
    [SuppressMessage(category: "ReSharper", checkId: "RedundantExtendsListEntry")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LinhaIrrigacaoAvancadaPopUp :
        PopUpPosicionavel, PresenterBase<LinhaIrrigacaoAvancadaPopUpViewModel, Void, Void>
    {
        public LinhaIrrigacaoAvancadaPopUp(LinhaIrrigacaoAvancadaPopUpViewModel linhaIrrigacaoAvancadaPopUpViewModel)
        {
            // Assigned before InitializeComponent so the bindings in the compiled XAML find the
            // view model as soon as they are created.
            BindingContext = ModeloApresentacao = linhaIrrigacaoAvancadaPopUpViewModel;
            InitializeComponent();
        }

        public LinhaIrrigacaoAvancadaPopUpViewModel ModeloApresentacao { get; }

        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
        {
            // The pop-up's result is whatever the view model's run produces.
            return ModeloApresentacao.RunAsync(input, context, cancellationToken);
        }

        public void Dispose()
        {
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the press as handled, so the platform does not close the pop-up
            // by default and closing is left to the view model's back action.
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, true);
            return true;
        }

        protected override bool OnBackgroundClicked()
        {
            // Taps outside the pop-up get the same handling as the back button.
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, true);
            return true;
        }
    }
}
