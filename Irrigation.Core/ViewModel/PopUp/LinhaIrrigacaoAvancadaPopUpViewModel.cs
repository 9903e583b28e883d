/*
 * Menu of one irrigation line's advanced settings. Each button builds its screen's presenter for
 * the current Linha and passes it to FecharEAbrir, and exposes its running state through a
 * matching Estado property. Linha is set from outside before the popup opens, so each factory
 * receives the line number current at press time, not at construction.
 */
using System;
using Irrigation.Core.Estados;
using Solribex;
using Void = Solribex.Void;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;

namespace Irrigation.Core.ViewModel.PopUp
{
    /// <summary>
    /// A line's advanced settings: valve inertia, calibration time and addresses.
    /// </summary>
    public class LinhaIrrigacaoAvancadaPopUpViewModel : PopUpMenuViewModelBase
    {
        private int linha;

        public LinhaIrrigacaoAvancadaPopUpViewModel(NavigationController navigationController,
                                                    Func<int, Presenter<Void, Void>> configurarInerciaDaValvulaDeIrrigacaoLinha,
                                                    Func<int, Presenter<Void, Void>> configuracaoDeTempoDeCalibracaoLinha,
                                                    Func<int, Presenter<Void, Void>> configuracaoAvancadaDeEnderecoLinha) : base(navigationController)
        {
            // Linha is read inside the lambda when the button runs, so a value set after
            // construction still reaches the screen.
            BtnConfigurarInerciaDaValvulaDeIrrigacaoLinha = CriarComando(_ => FecharEAbrir(configurarInerciaDaValvulaDeIrrigacaoLinha(Linha), Void.Value), nameof(EstadoConfigurarInerciaDaValvulaDeIrrigacaoLinha));
            BtnConfiguracaoDeTempoDeCalibracaoLinha = CriarComando(_ => FecharEAbrir(configuracaoDeTempoDeCalibracaoLinha(Linha), Void.Value), nameof(EstadoConfiguracaoDeTempoDeCalibracaoLinha));
            // This button announces its state under EstadoTesteDeCalibracaoLinha. The name passed
            // here must stay equal to that property for the row to update.
            BtnConfiguracaoAvancadaEndereco = CriarComando(_ => FecharEAbrir(configuracaoAvancadaDeEnderecoLinha(Linha), Void.Value), nameof(EstadoTesteDeCalibracaoLinha));
        }

        public int Linha { get => linha; set => Definir(ref linha, value); }

        public ComandoDeTela BtnConfigurarInerciaDaValvulaDeIrrigacaoLinha { get; }
        public ComandoDeTela BtnConfiguracaoDeTempoDeCalibracaoLinha { get; }
        public ComandoDeTela BtnConfiguracaoAvancadaEndereco { get; }

        public EstadosDoBotao EstadoConfigurarInerciaDaValvulaDeIrrigacaoLinha => BtnConfigurarInerciaDaValvulaDeIrrigacaoLinha.Estado;
        public EstadosDoBotao EstadoConfiguracaoDeTempoDeCalibracaoLinha => BtnConfiguracaoDeTempoDeCalibracaoLinha.Estado;

        /// <summary>
        /// The addresses button's state, the name that the screen reads on the "Endereço" row.
        /// </summary>
        public EstadosDoBotao EstadoTesteDeCalibracaoLinha => BtnConfiguracaoAvancadaEndereco.Estado;
    }
}
