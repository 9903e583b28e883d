/*
 * Popup page that shows a view model's screen, binds to it, sends both the hardware back button
 * and taps outside the popup to the view model's back command, and hands its presenter RunAsync
 * call straight to that view model.
 */
using Irrigation.Core.ViewModel.PopUp;
using Rg.Plugins.Popup.Pages;
using System.Threading;
using System.Threading.Tasks;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.PopUp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AvisoInerciaDaValvulaPopUp : PopupPage, PresenterBase<AvisoInerciaDaValvulaPopUpViewModel, Void, Void>
    {
        public AvisoInerciaDaValvulaPopUpViewModel ModeloApresentacao { get; }

        string PresenterHandle.Title => Title;

        public AvisoInerciaDaValvulaPopUp(AvisoInerciaDaValvulaPopUpViewModel avisoInerciaDaValvulaPopUpViewModel) 
        {
            InitializeComponent();

            // The same instance serves as the XAML binding source and as the target of the back
            // handlers below.
            BindingContext = ModeloApresentacao = avisoInerciaDaValvulaPopUpViewModel;
        }

        protected override bool OnBackButtonPressed()
        {
            ModeloApresentacao.BtnVoltar.Execute(null);
            // Returning true stops the platform's default back navigation, so the view model's
            // command alone decides what happens.
            return true;
        }

        protected override bool OnBackgroundClicked()
        {
            ModeloApresentacao.BtnVoltar.Execute(null);
            return true;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// The awaited result comes entirely from the view model; the page adds no work of its own.
        /// </summary>
        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default) =>
            ModeloApresentacao.RunAsync(input, context, cancellationToken);
    }
}
