/*
 * Drives the start screen. It switches between the configuration and navigation views, holds the
 * guide map's zoom and view mode, and mirrors the satellite count and roll angle from the shared
 * IrrigationViewModel. It also opens the system, GPS, line, tank and theoretical dose screens
 * through factories the composer supplies. For the line popup, the line number is written into the
 * given LinhaIrrigacaoPopUpViewModel before the popup runs, and App hands that same instance to
 * the line popup.
 */
using System;
using System.Globalization;
using System.Windows.Input;
using Irrigation.Core.Entities;
using Irrigation.Core.Estados;
using Irrigation.Core.ViewModel.PopUp;
using Solribex;
using Void = Solribex.Void;
using Solribex.Mathematics.Model.GeoMapping;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;

namespace Irrigation.Core.ViewModel
{
    /// <summary>
    /// The start screen: configuration (system, GPS, lines, tank) and navigation (guide map).
    /// </summary>
    public class RootViewModel : ModeloDeTelaBase<Void, Void>
    {
        /// <summary>
        /// Start state: configuration view, free map and zoom 100.
        /// </summary>
        private EnumTelaRoot telaAtual = EnumTelaRoot.Configuracao;
        private EnumModoDeVisualizacao guideModoNavegacao = EnumModoDeVisualizacao.Livre;
        private double guideZoom = 100;

        public RootViewModel(NavigationController navigationController,
                             IrrigationViewModel irrigationViewModel,
                             LinhaIrrigacaoPopUpViewModel linhaIrrigacaoPopUpViewModel,
                             Func<Presenter<Void, Void>> sistemaPopUp,
                             Func<Presenter<Void, Void>> gpsPopUp,
                             Func<Presenter<Void, Void>> linhaIrrigacaoPopUp,
                             Func<Presenter<Void, Void>> tanquePopUp,
                             Func<Presenter<Void, Void>> doseTeorica) : base(navigationController)
        {
            IrrigationViewModel = irrigationViewModel;
            ControladorDePlantioViewModel = new ControladorDePlantioViewModel(irrigationViewModel);
            // SateliteAtual and AnguloRolagemAtual only read through to IrrigationViewModel, so
            // their change notices are raised here when its Satelites or AnguloDeRolagem change;
            // other property changes are not forwarded.
            irrigationViewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(IrrigationViewModel.Satelites))
                    Notificar(nameof(SateliteAtual));
                else if (e.PropertyName == nameof(IrrigationViewModel.AnguloDeRolagem))
                    Notificar(nameof(AnguloRolagemAtual));
            };
            BtnTelaConfiguracao = new Command(() => TelaAtual = EnumTelaRoot.Configuracao);
            BtnTelaNavegacao = new Command(() => TelaAtual = EnumTelaRoot.Navegacao);
            // The command parameter is a signed step, parsed with the invariant culture and added
            // as is. From 100, "-10" gives 90 and "25" gives 125; a non-numeric string makes
            // double.Parse throw.
            IGuideZoom = new Command<string>(passo => GuideZoom += double.Parse(passo, CultureInfo.InvariantCulture));
            IGuideModoNavegacao = new Command(() => GuideModoNavegacao = GuideModoNavegacao == EnumModoDeVisualizacao.Livre ? EnumModoDeVisualizacao.Travado : EnumModoDeVisualizacao.Livre);
            BtnPopUpConfiguracaoSistema = CriarComando(_ => NavigationController.RunAsync(sistemaPopUp(), Void.Value));
            BtnPopUpGps = CriarComando(_ => NavigationController.RunAsync(gpsPopUp(), Void.Value));
            BtnPopUpLinhaIrrigacao = CriarComando(linha =>
            {
                // The parameter must be the line number as a string, such as "3". It is set before
                // the popup runs so the popup's view model opens on that line; a non-string
                // parameter fails the cast.
                linhaIrrigacaoPopUpViewModel.Linha = int.Parse((string)linha, CultureInfo.InvariantCulture);
                return NavigationController.RunAsync(linhaIrrigacaoPopUp(), Void.Value);
            }, nameof(ConfiguracaoEstadoBtnIrrigacaoLinha3));
            BtnPopUpTanque = CriarComando(_ => NavigationController.RunAsync(tanquePopUp(), Void.Value));
            BtnDoseTeorica = CriarComando(_ => NavigationController.RunAsync(doseTeorica(), Void.Value));
        }

        public IrrigationViewModel IrrigationViewModel { get; }
        public ControladorDePlantioViewModel ControladorDePlantioViewModel { get; }
        public SessaoUsuario SessaoUsuario { get; } = new SessaoUsuario();

        /// <summary>
        /// Root's screen in view.
        /// </summary>
        public EnumTelaRoot TelaAtual { get => telaAtual; private set => Definir(ref telaAtual, value); }

        public ICommand BtnTelaConfiguracao { get; }
        public ICommand BtnTelaNavegacao { get; }

        public double GuideZoom { get => guideZoom; private set => Definir(ref guideZoom, value); }

        public EnumModoDeVisualizacao GuideModoNavegacao
        {
            get => guideModoNavegacao;
            private set
            {
                // GuiderPerspectiva is derived from the mode, so it is notified only when Definir
                // reports an actual change.
                if (Definir(ref guideModoNavegacao, value))
                    Notificar(nameof(GuiderPerspectiva));
            }
        }

        /// <summary>
        /// Locked on the vehicle the map is seen in perspective; free, from above.
        /// </summary>
        public double GuiderPerspectiva => GuideModoNavegacao == EnumModoDeVisualizacao.Travado ? 45 : 0;

        public ICommand IGuideZoom { get; }
        public ICommand IGuideModoNavegacao { get; }

        /// <summary>
        /// These are pass-through values whose notices come from the subscription in the
        /// constructor.
        /// </summary>
        public int SateliteAtual => IrrigationViewModel.Satelites;
        public double AnguloRolagemAtual => IrrigationViewModel.AnguloDeRolagem;

        public ComandoDeTela BtnPopUpConfiguracaoSistema { get; }
        public ComandoDeTela BtnPopUpGps { get; }
        public ComandoDeTela BtnPopUpLinhaIrrigacao { get; }
        public ComandoDeTela BtnPopUpTanque { get; }
        public ComandoDeTela BtnDoseTeorica { get; }

        /// <summary>
        /// This name is given to CriarComando for the line popup command, and the property reads
        /// that command's Estado.
        /// </summary>
        public EstadosDoBotao ConfiguracaoEstadoBtnIrrigacaoLinha3 => BtnPopUpLinhaIrrigacao.Estado;
    }
}
