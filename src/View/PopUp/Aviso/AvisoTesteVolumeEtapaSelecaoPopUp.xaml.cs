/*
 * Shows a popup whose work lives in its view model: the page binds to it, forwards RunAsync with
 * an int pair to it for a bool result, and sends the back button and taps outside the popup to its
 * BtnVoltar command.
 */
using Irrigation.Core.ViewModel.PopUp.Aviso;
using Rg.Plugins.Popup.Pages;
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.PopUp.Aviso
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AvisoTesteVolumeEtapaSelecaoPopUp : PopupPage, PresenterBase<AvisoTesteVolumeEtapaSelecaoPopUpViewModel, Tuple<int, int>, bool>
    {
        public AvisoTesteVolumeEtapaSelecaoPopUp(AvisoTesteVolumeEtapaSelecaoPopUpViewModel avisoTesteVolumeEtapaSelecaoPopUpViewModel)
        {
            // One instance serves as both binding context and ModeloApresentacao, and it is set
            // before InitializeComponent so XAML bindings resolve against it.
            BindingContext = ModeloApresentacao = avisoTesteVolumeEtapaSelecaoPopUpViewModel;
            InitializeComponent();
        }

        public AvisoTesteVolumeEtapaSelecaoPopUpViewModel ModeloApresentacao { get; }

        public void Dispose()
        {
        }

        public Task<bool> RunAsync(Tuple<int, int> input, PresentationExecutionContext context, CancellationToken cancellationToken = default(CancellationToken))
        {
            return ModeloApresentacao.RunAsync(input, context, cancellationToken);
        }

        protected override bool OnBackButtonPressed()
        {
            ModeloApresentacao.BtnVoltar.Execute(null);

            // Returning true marks the back press as handled, so the page does not also navigate
            // back on its own.
            return true;
        }

        protected override bool OnBackgroundClicked()
        {
            ModeloApresentacao.BtnVoltar.Execute(null);

            return true;
        }

        /// <summary>
        /// PresenterHandle's title is the page's own Title.
        /// </summary>
        string PresenterHandle.Title => Title;
    }
}
