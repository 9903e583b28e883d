using System;
using Irrigation.Core.ViewModel;
using Irrigation.Core.ViewModel.PopUp;
using Irrigation.View;
using Irrigation.View.PopUp;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Void = Solribex.Void;

namespace Irrigation
{
    /// <summary>
    /// Início do aplicativo: monta os modelos de apresentação e as telas, e abre o Root.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            NavigationPage navegacao = null;
            var navigationController = new NavigationController(() => navegacao.Navigation);
            var irrigationViewModel = new IrrigationViewModel(ReceptorGps.Atual, ModuloDeIrrigacao.Atual);

            var linhaIrrigacaoAvancadaPopUp = new LinhaIrrigacaoAvancadaPopUp(new LinhaIrrigacaoAvancadaPopUpViewModel(navigationController, null, null, null));
            var linhaIrrigacaoPopUpViewModel = new LinhaIrrigacaoPopUpViewModel(navigationController,
                linhaIrrigacaoAvancadaPopUp.ModeloApresentacao, () => linhaIrrigacaoAvancadaPopUp, null, null, null);
            var linhaIrrigacaoPopUp = new LinhaIrrigacaoPopUp(linhaIrrigacaoPopUpViewModel);
            var sistemaPopUp = new SistemaPopUp(new SistemaPopUpViewModel(navigationController, null, null));
            var gpsPopUp = new GpsPopUp(new GpsPopUpViewModel(navigationController));
            var tanquePopUp = new TanquePopUp(new TanquePopUpViewModel(navigationController, null, null));

            var rootViewModel = new RootViewModel(navigationController, irrigationViewModel, linhaIrrigacaoPopUpViewModel,
                () => sistemaPopUp, () => gpsPopUp, () => linhaIrrigacaoPopUp, () => tanquePopUp, null);
            var root = new Root(rootViewModel, sistemaPopUp, gpsPopUp, linhaIrrigacaoPopUp, linhaIrrigacaoAvancadaPopUp, tanquePopUp);

            MainPage = navegacao = new NavigationPage(root);
        }
    }
}
