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
    /// <summary>Menu da instalação: abre as telas de guia, comandos, linhas e tanque.</summary>
    public class ConfigurarInstalacaoViewModel : ModeloDeTelaBase<Void, Void>
    {
        public ConfigurarInstalacaoViewModel(NavigationController navigationController,
                                             Func<Presenter<Void, Void>> configurarGuiaDeNavegacao,
                                             Func<Presenter<Void, Void>> configurarComandosDeIrrigacao,
                                             Func<Presenter<Void, Void>> configurarLinhasDeIrrigacao,
                                             Func<Presenter<Void, Void>> configurarTanqueDeIrrigacao) : base(navigationController)
        {
            BtnVoltar = new Command(() => VoltarComBackButtonPressAsync());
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

        public EstadosDoBotao EstadoConfigurarTelaGuiaDeNavegacao => BtnConfigurarTelaGuiaDeNavegacao.Estado;
        public EstadosDoBotao EstadoConfigurarTelaComandosDeIrrigacao => BtnConfigurarTelaComandosDeIrrigacao.Estado;
        public EstadosDoBotao EstadoConfigurarTelaLinhasDeIrrigacao => BtnConfigurarTelaLinhasDeIrrigacao.Estado;
        public EstadosDoBotao EstadoConfigurarTelaTanqueDeIrrigacao => BtnConfigurarTelaTanqueDeIrrigacao.Estado;
    }

    /// <summary>Menu das linhas de irrigação: abre as telas de distâncias e deslocamento.</summary>
    public class ConfigurarLinhasDeIrrigacaoViewModel : ModeloDeTelaBase<Void, Void>
    {
        public ConfigurarLinhasDeIrrigacaoViewModel(NavigationController navigationController,
                                                    Func<Presenter<Void, Void>> configurarDistanciaEntreGpsEIrrigacao,
                                                    Func<Presenter<Void, Void>> configurarDistanciaEntreLinhas,
                                                    Func<Presenter<Void, Void>> configurarDeslocamentoDaLinhaCentralDeIrrigacao) : base(navigationController)
        {
            BtnVoltar = new Command(() => VoltarComBackButtonPressAsync());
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

    public class ConfigurarGuiaDeNavegacaoViewModel : ConfiguracaoViewModelBase
    {
        public ConfigurarGuiaDeNavegacaoViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel)
            : base(navigationController, irrigationViewModel)
        {
        }
    }

    /// <summary>Comandos de irrigação: produto, linhas, válvulas e tempos; a linha da inércia abre a sua tela.</summary>
    public class ConfigurarComandosDeIrrigacaoViewModel : ConfiguracaoViewModelBase
    {
        public ConfigurarComandosDeIrrigacaoViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel,
                                                      Func<Presenter<Void, Void>> configurarInerciaDasValvulasDeIrrigacao)
            : base(navigationController, irrigationViewModel)
        {
            BtnConfigurarTelaComandosDeIrrigacao = CriarComando(_ => NavigationController.RunAsync(configurarInerciaDasValvulasDeIrrigacao(), Void.Value), nameof(EstadoBtnInerciaDasValvulas));
        }

        /// <summary>Linhas de irrigação que o implemento pode ter.</summary>
        public IReadOnlyList<int> ListaQuantidadeDeLinhas { get; } = new[] { 1, 2, 3 };

        public IReadOnlyList<int> ListaQuantidadeDeValvulasPorLinha { get; } = Enumerable.Range(1, 10).ToArray();

        public ComandoDeTela BtnConfigurarTelaComandosDeIrrigacao { get; }
        public EstadosDoBotao EstadoBtnInerciaDasValvulas => BtnConfigurarTelaComandosDeIrrigacao.Estado;
    }

    /// <summary>Inércia das válvulas: tempos de abertura e fechamento; os botões de informação abrem o aviso.</summary>
    public class ConfigurarInerciaDasValvulasDeIrrigacaoViewModel : ConfiguracaoViewModelBase
    {
        public ConfigurarInerciaDasValvulasDeIrrigacaoViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel,
                                                                Func<Presenter<Void, Void>> avisoInerciaDaValvula)
            : base(navigationController, irrigationViewModel)
        {
            BtnInformacaoAberturaValvula = CriarComando(_ => NavigationController.RunAsync(avisoInerciaDaValvula(), Void.Value), nameof(EstadoBtnInformacaoAberturaValvula));
            BtnInformacaoFechamentoValvula = CriarComando(_ => NavigationController.RunAsync(avisoInerciaDaValvula(), Void.Value), nameof(EstadoBtnInformacaoFechamentoValvula));
        }

        public ComandoDeTela BtnInformacaoAberturaValvula { get; }
        public ComandoDeTela BtnInformacaoFechamentoValvula { get; }
        public EstadosDoBotao EstadoBtnInformacaoAberturaValvula => BtnInformacaoAberturaValvula.Estado;
        public EstadosDoBotao EstadoBtnInformacaoFechamentoValvula => BtnInformacaoFechamentoValvula.Estado;
    }

    /// <summary>Distância entre o GPS e a irrigação, e se a barra fica à frente ou atrás.</summary>
    public class ConfigurarDistanciaEntreGpsEIrrigacaoViewModel : ConfiguracaoViewModelBase
    {
        public ConfigurarDistanciaEntreGpsEIrrigacaoViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel)
            : base(navigationController, irrigationViewModel)
        {
            IrrigacaoParaFrente = new Command(() => PosicaoDaBarraDeIrrigacao = EnumPosicaoDaBarraDeIrrigacao.Frontal);
            IrrigacaoParaTras = new Command(() => PosicaoDaBarraDeIrrigacao = EnumPosicaoDaBarraDeIrrigacao.Traseira);
        }

        public EnumPosicaoDaBarraDeIrrigacao PosicaoDaBarraDeIrrigacao
        {
            get => IrrigationViewModel.IrrigationClone.PosicaoDaBarraDeIrrigacao;
            private set
            {
                IrrigationViewModel.IrrigationClone.PosicaoDaBarraDeIrrigacao = value;
                Notificar();
            }
        }

        public ICommand IrrigacaoParaFrente { get; }
        public ICommand IrrigacaoParaTras { get; }

        protected override void AoIniciar(Void input)
        {
            base.AoIniciar(input);
            Notificar(nameof(PosicaoDaBarraDeIrrigacao));
        }
    }

    /// <summary>Distância entre linhas; mostra as linhas e a largura total de trabalho.</summary>
    public class ConfigurarDistanciaEntreLinhasViewModel : ConfiguracaoViewModelBase
    {
        public ConfigurarDistanciaEntreLinhasViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel)
            : base(navigationController, irrigationViewModel)
        {
        }

        /// <summary>As informações não têm tela: os botões ficam desabilitados.</summary>
        public EstadosDoBotao EstadoBtnInformacaoQuantLinhas => EstadosDoBotao.Desabilitado;
        public EstadosDoBotao EstadoBtnInformacaoLargTrabalho => EstadosDoBotao.Desabilitado;
    }

    /// <summary>Deslocamento da linha central, e se ela fica à frente ou atrás.</summary>
    public class ConfigurarDeslocamentoDaLinhaCentralDeIrrigacaoViewModel : ConfiguracaoViewModelBase
    {
        public ConfigurarDeslocamentoDaLinhaCentralDeIrrigacaoViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel)
            : base(navigationController, irrigationViewModel)
        {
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
            Notificar(nameof(PosicaoDaLinhaCentral));
        }
    }

    public class ConfigurarTanqueDeIrrigacaoViewModel : ConfiguracaoViewModelBase
    {
        public ConfigurarTanqueDeIrrigacaoViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel)
            : base(navigationController, irrigationViewModel)
        {
        }
    }

    /// <summary>Encher o tanque: o líquido que está no tanque.</summary>
    public class TanqueDeIrrigacaoViewModel : ConfiguracaoViewModelBase
    {
        public TanqueDeIrrigacaoViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel)
            : base(navigationController, irrigationViewModel)
        {
        }
    }

    /// <summary>Velocidade de trabalho; o botão de informação abre o aviso de velocidade.</summary>
    public class ConfigurarVelocidadeDeTrabalhoViewModel : ConfiguracaoViewModelBase
    {
        public ConfigurarVelocidadeDeTrabalhoViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel,
                                                       Func<Presenter<Void, Void>> avisoDeVelocidade)
            : base(navigationController, irrigationViewModel)
        {
            BtnImagemInformacao = CriarComando(_ => NavigationController.RunAsync(avisoDeVelocidade(), Void.Value), nameof(EstadoBtnInformacao));
        }

        public ComandoDeTela BtnImagemInformacao { get; }
        public EstadosDoBotao EstadoBtnInformacao => BtnImagemInformacao.Estado;
    }

    public class ConfigurarInerciaDaValvulaDeIrrigacaoLinhaViewModel : ConfiguracaoDaLinhaViewModelBase
    {
        public ConfigurarInerciaDaValvulaDeIrrigacaoLinhaViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel, int linha)
            : base(navigationController, irrigationViewModel, linha)
        {
        }
    }

    public class ConfiguracaoDeTempoDeCalibracaoLinhaViewModel : ConfiguracaoDaLinhaViewModelBase
    {
        public ConfiguracaoDeTempoDeCalibracaoLinhaViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel, int linha)
            : base(navigationController, irrigationViewModel, linha)
        {
        }
    }
}
