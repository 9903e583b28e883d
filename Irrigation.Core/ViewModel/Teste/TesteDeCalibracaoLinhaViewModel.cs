using System;
using Irrigation.Core.Estados;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Void = Solribex.Void;

namespace Irrigation.Core.ViewModel.Teste
{
    /// <summary>
    /// A line's calibration test (input: the line): after the notice, the line's valves open and
    /// close in one-second cycles until the test time; Parar stops and closes them.
    /// </summary>
    public class TesteDeCalibracaoLinhaViewModel : TesteDeLinhaViewModelBase<int>
    {
        public TesteDeCalibracaoLinhaViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel,
                                               Func<Presenter<Void, bool>> avisoTesteCalibracao)
            : base(navigationController, irrigationViewModel)
        {
            BtnCalibrar = CriarComando(async _ =>
            {
                if (Testando)
                    Parar();
                else if (await NavigationController.RunAsync(avisoTesteCalibracao(), Void.Value))
                    Iniciar();
            });
        }

        /// <summary>
        /// Desabilitado while the test runs: the button says Parar.
        /// </summary>
        public EstadosDoBotao EstadoBtnCalibrar => Testando ? EstadosDoBotao.Desabilitado : EstadosDoBotao.Normal;

        public ComandoDeTela BtnCalibrar { get; }

        protected override void AoIniciar(int input)
        {
            Linha = input;
        }

        protected override void Ciclo(int segundo)
        {
            Enviar(segundo % 2 == 0 ? "linha {0}: abrir válvulas 1 a {1}" : "linha {0}: fechar válvulas 1 a {1}",
                Linha, IrrigationViewModel.Irrigation.QuantidadeDeValvulasPorLinha);
        }

        protected override void Terminar()
        {
            Enviar("linha {0}: fechar válvulas 1 a {1}", Linha, IrrigationViewModel.Irrigation.QuantidadeDeValvulasPorLinha);
        }

        protected override void AoMudarTeste()
        {
            Notificar(nameof(EstadoBtnCalibrar));
        }
    }
}
