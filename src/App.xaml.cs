/*
 * Composes the app at start-up. One NavigationController and one IrrigationViewModel are shared by
 * the view models. Each screen is wrapped in a local factory that builds a new view model and page
 * per call, and those factories are passed on so screens are created when opened. Root's popups,
 * the line popup's view model and the AB lines manager are built once and reused. The navigation
 * page is created last, and the controller reaches it through a captured variable.
 */
using System;
using Irrigation.Core.ViewModel;
using Irrigation.Core.ViewModel.Configuracao;
using Irrigation.Core.ViewModel.Avaliacao;
using Irrigation.Core.ViewModel.Gerenciar;
using Irrigation.Core.ViewModel.PopUp;
using Irrigation.Core.ViewModel.PopUp.Aviso;
using Irrigation.Core.ViewModel.Teste;
using System.Threading.Tasks;
using Irrigation.Traducao;
using Irrigation.View;
using Irrigation.View.Avaliacao;
using Irrigation.View.EditarDado;
using Irrigation.View.Gerenciar;
using Irrigation.View.Configuracao;
using Irrigation.View.PopUp;
using Irrigation.View.PopUp.Aviso;
using Irrigation.View.Teste;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Void = Solribex.Void;

namespace Irrigation
{
    /// <summary>
    /// The app's start: composes the presentation models and the screens, and opens Root.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            // This starts null and is captured by the controller's lambda, which reads it on each
            // use. It is assigned only at the end, so the lambda finds no page until MainPage is
            // set.
            NavigationPage navegacao = null;
            // The controller is kept in a local for the closures below and is also exposed through
            // the NavigationController property.
            var navigationController = NavigationController = new NavigationController(() => navegacao.Navigation);
            // This single instance is handed to the screens, so they all read and change the same
            // IrrigationViewModel.
            var irrigationViewModel = new IrrigationViewModel(ReceptorGps.Atual, ModuloDeIrrigacao.Atual);

            // Notices
            Presenter<Void, Void> AvisoInercia() => new AvisoInerciaDaValvulaPopUp(new AvisoInerciaDaValvulaPopUpViewModel(navigationController));
            Presenter<Void, Void> AvisoVelocidade() => new AvisoDeVelocidadeTrabalhoPopUp(new AvisoDeVelocidadePopUpViewModel(navigationController));
            // These notices return bool, which the tests await as the confirmation to start; the
            // selection notice also takes (line, first valve).
            Presenter<Void, bool> AvisoTesteCalibracao() => new AvisoTesteCalibracaoPopUp(new AvisoTesteCalibracaoPopUpViewModel(navigationController));
            Presenter<Void, bool> AvisoTesteVolume() => new AvisoTesteVolumePopUp(new AvisoTesteVolumePopUpViewModel(navigationController));
            Presenter<Tuple<int, int>, bool> AvisoTesteVolumeEtapaSelecao() => new AvisoTesteVolumeEtapaSelecaoPopUp(new AvisoTesteVolumeEtapaSelecaoPopUpViewModel(navigationController));

            // Installation settings
            Presenter<Void, Void> ConfigurarGuia() => new ConfigurarGuiaDeNavegacao(new ConfigurarGuiaDeNavegacaoViewModel(navigationController, irrigationViewModel), navigationController);
            // Settings screens that lead to other screens receive those screens' factories as
            // delegates. For example, the commands screen receives valve inertia, which in turn
            // receives its notice.
            Presenter<Void, Void> ConfigurarInerciaDasValvulas() => new ConfigurarInerciaDasValvulasDeIrrigacao(new ConfigurarInerciaDasValvulasDeIrrigacaoViewModel(navigationController, irrigationViewModel, AvisoInercia), navigationController);
            Presenter<Void, Void> ConfigurarComandos() => new ConfigurarComandosDeIrrigacao(new ConfigurarComandosDeIrrigacaoViewModel(navigationController, irrigationViewModel, ConfigurarInerciaDasValvulas), navigationController);
            Presenter<Void, Void> ConfigurarDistanciaGps() => new ConfigurarDistanciaEntreGpsEIrrigacao(new ConfigurarDistanciaEntreGpsEIrrigacaoViewModel(navigationController, irrigationViewModel), navigationController);
            Presenter<Void, Void> ConfigurarDistanciaLinhas() => new ConfigurarDistanciaEntreLinhas(new ConfigurarDistanciaEntreLinhasViewModel(navigationController, irrigationViewModel), navigationController);
            Presenter<Void, Void> ConfigurarDeslocamento() => new ConfigurarDeslocamentoDaLinhaCentralDeIrrigacao(new ConfigurarDeslocamentoDaLinhaCentralDeIrrigacaoViewModel(navigationController, irrigationViewModel), navigationController);
            // The lines settings reach the GPS distance, line spacing and central-line offset
            // screens; the spacing factory is also given to the dose screen.
            Presenter<Void, Void> ConfigurarLinhas() => new ConfigurarLinhasDeIrrigacao(new ConfigurarLinhasDeIrrigacaoViewModel(navigationController, ConfigurarDistanciaGps, ConfigurarDistanciaLinhas, ConfigurarDeslocamento), navigationController);
            Presenter<Void, Void> ConfigurarTanque() => new ConfigurarTanqueDeIrrigacao(new ConfigurarTanqueDeIrrigacaoViewModel(navigationController, irrigationViewModel), navigationController);
            Presenter<Void, Void> Tanque() => new TanqueDeIrrigacao(new TanqueDeIrrigacaoViewModel(navigationController, irrigationViewModel), navigationController);
            // This installation menu is opened from the system popup and ties together the guide,
            // commands, lines and tank settings.
            Presenter<Void, Void> ConfigurarInstalacao() => new ConfigurarInstalacao(new ConfigurarInstalacaoViewModel(navigationController, ConfigurarGuia, ConfigurarComandos, ConfigurarLinhas, ConfigurarTanque), navigationController);
            Presenter<Void, Void> ConfigurarVelocidade() => new ConfigurarVelocidadeDeTrabalho(new ConfigurarVelocidadeDeTrabalhoViewModel(navigationController, irrigationViewModel, AvisoVelocidade), navigationController);

            // A line's screens
            Presenter<Void, Void> ConfigurarInerciaDaLinha(int linha) => new ConfigurarInerciaDaValvulaDeIrrigacaoLinha(new ConfigurarInerciaDaValvulaDeIrrigacaoLinhaViewModel(navigationController, irrigationViewModel, linha), navigationController);
            // Like the inertia screen, these take the line as a factory argument and pass it to
            // their view model's constructor.
            Presenter<Void, Void> ConfigurarTempoDeCalibracaoDaLinha(int linha) => new ConfiguracaoDeTempoDeCalibracaoLinha(new ConfiguracaoDeTempoDeCalibracaoLinhaViewModel(navigationController, irrigationViewModel, linha), navigationController);
            Presenter<Void, Void> ConfigurarEnderecosDaLinha(int linha) => new ConfiguracaoAvancadaDeEnderecoLinha(new ConfiguracaoAvancadaDeEnderecoLinhaViewModel(navigationController, irrigationViewModel, linha), navigationController);
            // The calibration test instead receives the line as its presenter input, so one
            // factory serves every line.
            Presenter<int, Void> TesteDeCalibracao() => new TesteDeCalibracaoLinha(new TesteDeCalibracaoLinhaViewModel(navigationController, irrigationViewModel, AvisoTesteCalibracao), navigationController);
            // Step 2 of the volume test takes (line, valve) as input; TesteDeVolume gets this
            // factory, so each valve pick builds a new step screen.
            Presenter<Tuple<int, int>, Void> TesteDeVolumeEtapa2() => new TesteDeVolumeLinhaEtapa2(new TesteDeVolumeLinhaEtapa2ViewModel(navigationController, irrigationViewModel, AvisoTesteVolume, AvisoTesteVolumeEtapaSelecao), navigationController);
            Presenter<Void, Void> TesteDeVolume(int linha) => new TesteDeVolumeLinha(new TesteDeVolumeLinhaViewModel(navigationController, irrigationViewModel, linha, TesteDeVolumeEtapa2), navigationController);

            // Dose, evaluation and AB lines
            Presenter<Void, Void> DoseTeorica() => new DoseTeorica(new DoseTeoricaViewModel(navigationController, irrigationViewModel, ConfigurarDistanciaLinhas, FileSystem.AppDataDirectory), navigationController);
            // The calibration evaluation for a line can open the calibration test, the working
            // speed settings and the theoretical dose.
            Presenter<Void, Void> AvaliarCalibracao(int linha) => new AvaliarCalibracaoLinha(new AvaliarCalibracaoLinhaViewModel(navigationController, irrigationViewModel, linha, TesteDeCalibracao, ConfigurarVelocidade, DoseTeorica), navigationController);
            Presenter<Void, Void> ConfigurarReta(RetaAB reta) => new GerenciarConfigurarReta(new GerenciarConfigurarRetaViewModel(navigationController, reta, FileSystem.AppDataDirectory), navigationController);
            // FilePicker.PickAsync returns null when the picker is cancelled, so this yields null
            // instead of a path.
            async Task<string> EscolherArquivoDeRetas() => (await FilePicker.PickAsync(new PickOptions { PickerTitle = ListaTextos.GerenciarRetaABImportarArquivo }))?.FullPath;
            // Built once, unlike the factories above, so GerenciarRetasAB returns this same
            // instance on each call.
            var gerenciarRetaAB = new GerenciarRetaAB(new GerenciarRetaABViewModel(navigationController,
                () => EntryEditarTexto.Factory(navigationController, ListaTextos.GerenciarRetaABRenomear), ConfigurarReta, EscolherArquivoDeRetas, FileSystem.AppDataDirectory));
            GerenciarRetasAB = () => gerenciarRetaAB;

            // Root's popups
            var linhaIrrigacaoAvancadaPopUp = new LinhaIrrigacaoAvancadaPopUp(new LinhaIrrigacaoAvancadaPopUpViewModel(navigationController,
                ConfigurarInerciaDaLinha, ConfigurarTempoDeCalibracaoDaLinha, ConfigurarEnderecosDaLinha));
            // The same instance is given to RootViewModel, which sets its Linha before running the
            // popup. It also gets the advanced popup's ModeloApresentacao and a delegate returning
            // that same popup.
            var linhaIrrigacaoPopUpViewModel = new LinhaIrrigacaoPopUpViewModel(navigationController,
                linhaIrrigacaoAvancadaPopUp.ModeloApresentacao, () => linhaIrrigacaoAvancadaPopUp, TesteDeCalibracao, TesteDeVolume, AvaliarCalibracao);
            var linhaIrrigacaoPopUp = new LinhaIrrigacaoPopUp(linhaIrrigacaoPopUpViewModel);
            // Root's popups are single instances. The lambdas given to RootViewModel return them,
            // so reopening a popup reuses its page and view model.
            var sistemaPopUp = new SistemaPopUp(new SistemaPopUpViewModel(navigationController, ConfigurarInstalacao, ConfigurarVelocidade));
            var gpsPopUp = new GpsPopUp(new GpsPopUpViewModel(navigationController));
            var tanquePopUp = new TanquePopUp(new TanquePopUpViewModel(navigationController, Tanque, ConfigurarTanque));

            var rootViewModel = new RootViewModel(navigationController, irrigationViewModel, linhaIrrigacaoPopUpViewModel,
                () => sistemaPopUp, () => gpsPopUp, () => linhaIrrigacaoPopUp, () => tanquePopUp, DoseTeorica);
            // Root also receives the popup instances themselves, including the advanced line
            // popup.
            var root = new Root(rootViewModel, sistemaPopUp, gpsPopUp, linhaIrrigacaoPopUp, linhaIrrigacaoAvancadaPopUp, tanquePopUp);

            // Assigning navegacao here is what gives the controller's lambda a page to navigate.
            MainPage = navegacao = new NavigationPage(root);
        }

        public NavigationController NavigationController { get; }

        /// <summary>
        /// The AB lines manager, composed like the other screens; no screen of this version opens
        /// it.
        /// </summary>
        public Func<Presenter<Void, Void>> GerenciarRetasAB { get; }
    }
}
