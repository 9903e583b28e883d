/*
 * Menu of one irrigation line. Each button builds a presenter for a line test, the calibration
 * evaluation or the advanced popup, passes it to FecharEAbrir and exposes its state as an Estado
 * property. The calibration test's factory takes no argument, so the line number goes in as that
 * presenter's input. The advanced button first copies Linha into the injected advanced popup
 * model, whose own Linha feeds its buttons.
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
    /// An irrigation line's menu: the line's tests, evaluation and advanced settings.
    /// </summary>
    public class LinhaIrrigacaoPopUpViewModel : PopUpMenuViewModelBase
    {
        private int linha;

        public LinhaIrrigacaoPopUpViewModel(NavigationController navigationController,
                                            LinhaIrrigacaoAvancadaPopUpViewModel linhaIrrigacaoAvancadaPopUpViewModel,
                                            Func<Presenter<Void, Void>> linhaIrrigacaoAvancadaPopUp,
                                            Func<Presenter<int, Void>> testeDeCalibracaoLinha,
                                            Func<int, Presenter<Void, Void>> testeDeVolumeLinha,
                                            Func<int, Presenter<Void, Void>> avaliarCalibracaoLinha) : base(navigationController)
        {
            BtnTesteDeCalibracaoLinha = CriarComando(_ => FecharEAbrir(testeDeCalibracaoLinha(), Linha), nameof(EstadoBtnTesteDeCalibracao));
            // The volume test and the evaluation get the line through their factories and start
            // with Void.
            BtnTesteDeVolumeLinha = CriarComando(_ => FecharEAbrir(testeDeVolumeLinha(Linha), Void.Value), nameof(EstadoBtnTesteDeVolume));
            BtnAvaliarCalibracaoLinha = CriarComando(_ => FecharEAbrir(avaliarCalibracaoLinha(Linha), Void.Value), nameof(EstadoBtnAvaliarCalibracao));
            BtnLinhaDeIrrigacaoAvancada = CriarComando(_ =>
            {
                // The copy must come before opening, because the advanced popup's commands read
                // its Linha when pressed and an older value would configure another line.
                linhaIrrigacaoAvancadaPopUpViewModel.Linha = Linha;
                return FecharEAbrir(linhaIrrigacaoAvancadaPopUp(), Void.Value);
            }, nameof(EstadoBtnConfiguracaoAvancada));
        }

        /// <summary>
        /// The number of the popup's line.
        /// </summary>
        public int Linha { get => linha; set => Definir(ref linha, value); }

        public ComandoDeTela BtnTesteDeCalibracaoLinha { get; }
        public ComandoDeTela BtnTesteDeVolumeLinha { get; }
        public ComandoDeTela BtnAvaliarCalibracaoLinha { get; }
        public ComandoDeTela BtnLinhaDeIrrigacaoAvancada { get; }

        public EstadosDoBotao EstadoBtnTesteDeCalibracao => BtnTesteDeCalibracaoLinha.Estado;
        public EstadosDoBotao EstadoBtnTesteDeVolume => BtnTesteDeVolumeLinha.Estado;
        public EstadosDoBotao EstadoBtnAvaliarCalibracao => BtnAvaliarCalibracaoLinha.Estado;
        public EstadosDoBotao EstadoBtnConfiguracaoAvancada => BtnLinhaDeIrrigacaoAvancada.Estado;
    }
}
