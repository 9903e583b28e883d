/*
 * Shows a positionable Xamarin.Forms pop-up whose logic all lives in its view model: RunAsync
 * forwards there, and back-button or background taps call the view model's return method instead
 * of closing directly.
 */
using Irrigation.Core.ViewModel.PopUp;
using Irrigation.Traducao;
using System;
using System.Threading.Tasks;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.PopUp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LinhaIrrigacaoPopUp : PopUpPosicionavel, PresenterBase<LinhaIrrigacaoPopUpViewModel, Solribex.Void, Solribex.Void>
    {
        public LinhaIrrigacaoPopUp(
            LinhaIrrigacaoPopUpViewModel linhaIrrigacaoPopUpViewModel)
        {
            // The binding context is set before InitializeComponent so bindings declared in XAML
            // resolve against the view model as soon as they are created.
            BindingContext = ModeloApresentacao = linhaIrrigacaoPopUpViewModel;
            InitializeComponent();
        }

        public LinhaIrrigacaoPopUpViewModel ModeloApresentacao { get; }

        string PresenterHandle.Title => base.Title;

        public Task<Solribex.Void> RunAsync(Solribex.Void input, PresentationExecutionContext context, System.Threading.CancellationToken cancellationToken = default) =>
            ModeloApresentacao.RunAsync(input, context, cancellationToken);

        public void Dispose() {}

        protected override bool OnBackButtonPressed()
        {
            // The task is not awaited; returning true marks the press handled, so the platform
            // does not close the pop-up itself.
            ModeloApresentacao.VoltarComBackButtonPressAsync(Solribex.Void.Value, true);      
            return true;
        }

        protected override bool OnBackgroundClicked()
        {
            // A tap outside the pop-up takes the same return path as the back button.
            ModeloApresentacao.VoltarComBackButtonPressAsync(Solribex.Void.Value, true);
            return true;
        }
    }
}
