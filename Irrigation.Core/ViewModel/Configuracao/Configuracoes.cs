/*
 * Screen models for the installation settings. Two menus only open other screens through injected
 * presenter factories. The remaining screens build on ConfiguracaoViewModelBase, which starts the
 * edit copy on opening, applies it on Confirmar and discards it on Voltar. Buttons that open
 * screens are ComandoDeTela instances made by CriarComando together with the name of their state
 * property, and each state property only forwards the command's Estado. The screens that switch a
 * front/back position write straight into IrrigationViewModel.IrrigationClone and raise that
 * property again after the edit has started, so the view reads the copy's value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Irrigation.Core.Estados;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens.ModuloPulverizacao.AplicativoIrrigation.Dados;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Void = Solribex.Void;

namespace Irrigation.Core.ViewModel.Configuracao
{
    /// <summary>
    /// The installation menu: opens the guide, commands, lines and tank screens.
    /// </summary>
    public class ConfigurarInstalacaoViewModel : ModeloDeTelaBase<Void, Void>
    {
        /// <summary>
        /// Each factory is called inside its button's lambda, so every press builds a fresh
        /// presenter rather than reusing one.
        /// </summary>
        public ConfigurarInstalacaoViewModel(NavigationController navigationController,
                                             Func<Presenter<Void, Void>> configurarGuiaDeNavegacao,
                                             Func<Presenter<Void, Void>> configurarComandosDeIrrigacao,
                                             Func<Presenter<Void, Void>> configurarLinhasDeIrrigacao,
                                             Func<Presenter<Void, Void>> configurarTanqueDeIrrigacao) : base(navigationController)
        {
            // A plain Command with no state property; the Task returned by
            // VoltarComBackButtonPressAsync is not awaited.
            BtnVoltar = new Command(() => VoltarComBackButtonPressAsync());
            // The name passed with each command is the state property bound to that button. No
            // result is used on return, and nothing here is recomputed.
            BtnConfigurarTelaGuiaDeNavegacao = CriarComando(_ => NavigationController.RunAsync(configurarGuiaDeNavegacao(), Void.Value), nameof(EstadoConfigurarTelaGuiaDeNavegacao));
            BtnConfigurarTelaComandosDeIrrigacao = CriarComando(_ => NavigationController.RunAsync(configurarComandosDeIrrigacao(), Void.Value), nameof(EstadoConfigurarTelaComandosDeIrrigacao));
            BtnConfigurarTelaLinhasDeIrrigacao = CriarComando(_ => NavigationController.RunAsync(configurarLinhasDeIrrigacao(), Void.Value), nameof(EstadoConfigurarTelaLinhasDeIrrigacao));
            BtnConfigurarTelaTanqueDeIrrigacao = CriarComando(_ => NavigationController.RunAsync(configurarTanqueDeIrrigacao(), Void.Value), nameof(EstadoConfigurarTelaTanqueDeIrrigacao));
        }

        public ICommand BtnVoltar { get; }
        public ComandoDeTela BtnConfigurarTelaGuiaDeNavegacao { get; }
        public ComandoDeTela BtnConfigurarTelaComandosDeIrrigacao { get; }
        public ComandoDeTela BtnConfigurarTelaLinhasDeIrrigacao { get; }
        public ComandoDeTela BtnConfigurarTelaTanqueDeIrrigacao { get; }

        /// <summary>
        /// These state properties have no fields; they read the commands' current Estado each time.
        /// </summary>
        public EstadosDoBotao EstadoConfigurarTelaGuiaDeNavegacao => BtnConfigurarTelaGuiaDeNavegacao.Estado;
        public EstadosDoBotao EstadoConfigurarTelaComandosDeIrrigacao => BtnConfigurarTelaComandosDeIrrigacao.Estado;
        public EstadosDoBotao EstadoConfigurarTelaLinhasDeIrrigacao => BtnConfigurarTelaLinhasDeIrrigacao.Estado;
        public EstadosDoBotao EstadoConfigurarTelaTanqueDeIrrigacao => BtnConfigurarTelaTanqueDeIrrigacao.Estado;
    }

    /// <summary>
    /// The irrigation lines menu: opens the distance and offset screens.
    /// </summary>
    public class ConfigurarLinhasDeIrrigacaoViewModel : ModeloDeTelaBase<Void, Void>
    {
        public ConfigurarLinhasDeIrrigacaoViewModel(NavigationController navigationController,
                                                    Func<Presenter<Void, Void>> configurarDistanciaEntreGpsEIrrigacao,
                                                    Func<Presenter<Void, Void>> configurarDistanciaEntreLinhas,
                                                    Func<Presenter<Void, Void>> configurarDeslocamentoDaLinhaCentralDeIrrigacao) : base(navigationController)
        {
            BtnVoltar = new Command(() => VoltarComBackButtonPressAsync());
            // Each screen is run with Void.Value and its result is ignored; this menu holds no
            // settings of its own.
            BtnConfigurarTelaDistanciaEntreGpsEIrrigacao = CriarComando(_ => NavigationController.RunAsync(configurarDistanciaEntreGpsEIrrigacao(), Void.Value), nameof(EstadoBtnDistanciaGpsEIrrigacao));
            BtnConfigurarDistanciaEntreLinhas = CriarComando(_ => NavigationController.RunAsync(configurarDistanciaEntreLinhas(), Void.Value), nameof(EstadoBtnDistanciaEntreLinhas));
            BtnConfigurarDeslocamentoDaLinhaCentralDeIrrigacao = CriarComando(_ => NavigationController.RunAsync(configurarDeslocamentoDaLinhaCentralDeIrrigacao(), Void.Value), nameof(EstadoBtnDeslocamentoLinhaCentral));
        }

        public ICommand BtnVoltar { get; }
        public ComandoDeTela BtnConfigurarTelaDistanciaEntreGpsEIrrigacao { get; }
        public ComandoDeTela BtnConfigurarDistanciaEntreLinhas { get; }
        public ComandoDeTela BtnConfigurarDeslocamentoDaLinhaCentralDeIrrigacao { get; }

        public EstadosDoBotao EstadoBtnDistanciaGpsEIrrigacao => BtnConfigurarTelaDistanciaEntreGpsEIrrigacao.Estado;
        public EstadosDoBotao EstadoBtnDistanciaEntreLinhas => BtnConfigurarDistanciaEntreLinhas.Estado;
        public EstadosDoBotao EstadoBtnDeslocamentoLinhaCentral => BtnConfigurarDeslocamentoDaLinhaCentralDeIrrigacao.Estado;
    }

    /// <summary>
    /// Adds nothing to the base: opening starts the edit, Confirmar applies the copy and Voltar
    /// discards it.
    /// </summary>
    public class ConfigurarGuiaDeNavegacaoViewModel : ConfiguracaoViewModelBase
    {
        public ConfigurarGuiaDeNavegacaoViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel)
            : base(navigationController, irrigationViewModel)
        {
        }
    }

    /// <summary>
    /// Irrigation commands: product, lines, valves and times; the inertia row opens its screen.
    /// </summary>
    public class ConfigurarComandosDeIrrigacaoViewModel : ConfiguracaoViewModelBase
    {
        /// <summary>
        /// The inertia screen opened from here is itself a settings screen; it starts its edit on
        /// top of this one's and goes on with the same copy, as the base describes.
        /// </summary>
        public ConfigurarComandosDeIrrigacaoViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel,
                                                      Func<Presenter<Void, Void>> configurarInerciaDasValvulasDeIrrigacao)
            : base(navigationController, irrigationViewModel)
        {
            // This command opens the inertia screen.
            BtnConfigurarTelaComandosDeIrrigacao = CriarComando(_ => NavigationController.RunAsync(configurarInerciaDasValvulasDeIrrigacao(), Void.Value), nameof(EstadoBtnInerciaDasValvulas));
        }

        /// <summary>
        /// The irrigation lines that the implement can have.
        /// </summary>
        public IReadOnlyList<int> ListaQuantidadeDeLinhas { get; } = new[] { 1, 2, 3 };

        /// <summary>
        /// Offers 1 to 10 valves per line; the address screen always keeps ten slots, the maximum
        /// offered here.
        /// </summary>
        public IReadOnlyList<int> ListaQuantidadeDeValvulasPorLinha { get; } = Enumerable.Range(1, 10).ToArray();

        public ComandoDeTela BtnConfigurarTelaComandosDeIrrigacao { get; }
        public EstadosDoBotao EstadoBtnInerciaDasValvulas => BtnConfigurarTelaComandosDeIrrigacao.Estado;
    }

    /// <summary>
    /// Valve inertia: opening and closing times; the information buttons open the notice.
    /// </summary>
    public class ConfigurarInerciaDasValvulasDeIrrigacaoViewModel : ConfiguracaoViewModelBase
    {
        public ConfigurarInerciaDasValvulasDeIrrigacaoViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel,
                                                                Func<Presenter<Void, Void>> avisoInerciaDaValvula)
            : base(navigationController, irrigationViewModel)
        {
            // Both information buttons run the same notice factory, each press building its own
            // presenter.
            BtnInformacaoAberturaValvula = CriarComando(_ => NavigationController.RunAsync(avisoInerciaDaValvula(), Void.Value), nameof(EstadoBtnInformacaoAberturaValvula));
            BtnInformacaoFechamentoValvula = CriarComando(_ => NavigationController.RunAsync(avisoInerciaDaValvula(), Void.Value), nameof(EstadoBtnInformacaoFechamentoValvula));
        }

        public ComandoDeTela BtnInformacaoAberturaValvula { get; }
        public ComandoDeTela BtnInformacaoFechamentoValvula { get; }
        public EstadosDoBotao EstadoBtnInformacaoAberturaValvula => BtnInformacaoAberturaValvula.Estado;
        public EstadosDoBotao EstadoBtnInformacaoFechamentoValvula => BtnInformacaoFechamentoValvula.Estado;
    }

    /// <summary>
    /// The distance between the GPS and the irrigation, and whether the bar is in front or behind.
    /// </summary>
    public class ConfigurarDistanciaEntreGpsEIrrigacaoViewModel : ConfiguracaoViewModelBase
    {
        public ConfigurarDistanciaEntreGpsEIrrigacaoViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel)
            : base(navigationController, irrigationViewModel)
        {
            // The two commands only change the edit copy; nothing reaches the applied settings
            // until Confirmar.
            IrrigacaoParaFrente = new Command(() => PosicaoDaBarraDeIrrigacao = EnumPosicaoDaBarraDeIrrigacao.Frontal);
            IrrigacaoParaTras = new Command(() => PosicaoDaBarraDeIrrigacao = EnumPosicaoDaBarraDeIrrigacao.Traseira);
        }

        /// <summary>
        /// Reads and writes the edit copy, not the applied settings, so Voltar can drop the choice.
        /// </summary>
        public EnumPosicaoDaBarraDeIrrigacao PosicaoDaBarraDeIrrigacao
        {
            get => IrrigationViewModel.IrrigationClone.PosicaoDaBarraDeIrrigacao;
            private set
            {
                IrrigationViewModel.IrrigationClone.PosicaoDaBarraDeIrrigacao = value;
                // Raised on every assignment, even when the same position is chosen again, so
                // views bound to this model refresh.
                Notificar();
            }
        }

        public ICommand IrrigacaoParaFrente { get; }
        public ICommand IrrigacaoParaTras { get; }

        protected override void AoIniciar(Void input)
        {
            base.AoIniciar(input);
            // Raised after base.AoIniciar, since only then has the edit started and the copy holds
            // the values being edited.
            Notificar(nameof(PosicaoDaBarraDeIrrigacao));
        }
    }

    /// <summary>
    /// The distance between lines; shows the lines and the total working width.
    /// </summary>
    public class ConfigurarDistanciaEntreLinhasViewModel : ConfiguracaoViewModelBase
    {
        /// <summary>
        /// Adds no logic of its own; the distance and the width it shows come from the settings,
        /// where changing the distance also raises the width.
        /// </summary>
        public ConfigurarDistanciaEntreLinhasViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel)
            : base(navigationController, irrigationViewModel)
        {
        }

        /// <summary>
        /// The information has no screen: the buttons stay disabled.
        /// </summary>
        public EstadosDoBotao EstadoBtnInformacaoQuantLinhas => EstadosDoBotao.Desabilitado;
        /// <summary>
        /// Unlike the other screens' state properties, this one is a constant and is not tied to
        /// any command.
        /// </summary>
        public EstadosDoBotao EstadoBtnInformacaoLargTrabalho => EstadosDoBotao.Desabilitado;
    }

    /// <summary>
    /// The central line's offset, and whether it is in front or behind.
    /// </summary>
    public class ConfigurarDeslocamentoDaLinhaCentralDeIrrigacaoViewModel : ConfiguracaoViewModelBase
    {
        public ConfigurarDeslocamentoDaLinhaCentralDeIrrigacaoViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel)
            : base(navigationController, irrigationViewModel)
        {
            // Same pattern as the bar position: the commands write only to the edit copy.
            BtnDeslocamentoParaFrente = new Command(() => PosicaoDaLinhaCentral = EnumPosicaoDaLinhaCentral.Frontal);
            BtnDeslocamentoParaTras = new Command(() => PosicaoDaLinhaCentral = EnumPosicaoDaLinhaCentral.Traseira);
        }

        public EnumPosicaoDaLinhaCentral PosicaoDaLinhaCentral
        {
            get => IrrigationViewModel.IrrigationClone.PosicaoDaLinhaCentral;
            private set
            {
                IrrigationViewModel.IrrigationClone.PosicaoDaLinhaCentral = value;
                Notificar();
            }
        }

        public ICommand BtnDeslocamentoParaFrente { get; }
        public ICommand BtnDeslocamentoParaTras { get; }

        protected override void AoIniciar(Void input)
        {
            base.AoIniciar(input);
            // Raised after the edit starts, so the view shows the copy's central-line position.
            Notificar(nameof(PosicaoDaLinhaCentral));
        }
    }

    /// <summary>
    /// Behaves only as the base does: start, apply or discard the edit.
    /// </summary>
    public class ConfigurarTanqueDeIrrigacaoViewModel : ConfiguracaoViewModelBase
    {
        public ConfigurarTanqueDeIrrigacaoViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel)
            : base(navigationController, irrigationViewModel)
        {
        }
    }

    /// <summary>
    /// Filling the tank: the liquid in the tank.
    /// </summary>
    public class TanqueDeIrrigacaoViewModel : ConfiguracaoViewModelBase
    {
        /// <summary>
        /// Adds nothing to the base; the tank's present volume is one setting among the others in
        /// the copy that Confirmar applies.
        /// </summary>
        public TanqueDeIrrigacaoViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel)
            : base(navigationController, irrigationViewModel)
        {
        }
    }

    /// <summary>
    /// The working speed; the information button opens the speed notice.
    /// </summary>
    public class ConfigurarVelocidadeDeTrabalhoViewModel : ConfiguracaoViewModelBase
    {
        public ConfigurarVelocidadeDeTrabalhoViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel,
                                                       Func<Presenter<Void, Void>> avisoDeVelocidade)
            : base(navigationController, irrigationViewModel)
        {
            // The notice factory is called on each press; returning from it changes nothing on
            // this screen.
            BtnImagemInformacao = CriarComando(_ => NavigationController.RunAsync(avisoDeVelocidade(), Void.Value), nameof(EstadoBtnInformacao));
        }

        public ComandoDeTela BtnImagemInformacao { get; }
        public EstadosDoBotao EstadoBtnInformacao => BtnImagemInformacao.Estado;
    }

    /// <summary>
    /// Carries the line number on top of the base, with no behaviour of its own.
    /// </summary>
    public class ConfigurarInerciaDaValvulaDeIrrigacaoLinhaViewModel : ConfiguracaoDaLinhaViewModelBase
    {
        public ConfigurarInerciaDaValvulaDeIrrigacaoLinhaViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel, int linha)
            : base(navigationController, irrigationViewModel, linha)
        {
        }
    }

    /// <summary>
    /// Linha is only carried here. The settings hold a single calibration time, which the
    /// evaluation table uses for whichever line it shows.
    /// </summary>
    public class ConfiguracaoDeTempoDeCalibracaoLinhaViewModel : ConfiguracaoDaLinhaViewModelBase
    {
        public ConfiguracaoDeTempoDeCalibracaoLinhaViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel, int linha)
            : base(navigationController, irrigationViewModel, linha)
        {
        }
    }
}
