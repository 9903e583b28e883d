/*
 * Runs the second step of a line's volume test. The input gives the line and the first valve, and
 * the user picks the left or right neighbour as the second valve, with 0 meaning none. The test
 * opens the first valve at once and the second one a second later, then closes both when the base
 * class ends or stops the test. Starting asks for confirmation; without a second valve, only the
 * selection notice is shown.
 */
using System;
using Irrigation.Core.Estados;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Void = Solribex.Void;

namespace Irrigation.Core.ViewModel.Teste
{
    /// <summary>
    /// The volume test, second step (input: line, first valve): picks the neighbouring valve and
    /// tests both; valve 1 opens, then valve 2, and both close at the end of the test time.
    /// </summary>
    public class TesteDeVolumeLinhaEtapa2ViewModel : TesteDeLinhaViewModelBase<Tuple<int, int>>
    {
        private int numeroPrimeiraValvulaSelecionada;
        private int numeroSegundaValvula;

        public TesteDeVolumeLinhaEtapa2ViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel,
                                                 Func<Presenter<Void, bool>> avisoTesteVolume,
                                                 Func<Presenter<Tuple<int, int>, bool>> avisoTesteVolumeEtapaSelecao)
            : base(navigationController, irrigationViewModel)
        {
            BtnSelecionarValvula = CriarComando(vizinha =>
            {
                // Only the exact string "valvulaVizinhaEsquerda" picks the left neighbour; any
                // other string picks the right one.
                var numero = (string)vizinha == "valvulaVizinhaEsquerda" ? NumeroSegundaValvulaEsquerda : NumeroSegundaValvulaDireita;
                // Pressing the chosen neighbour again clears it. With first valve 5, left gives 4,
                // left again gives 0, and right then gives 6.
                NumeroSegundaValvula = NumeroSegundaValvula == numero ? 0 : numero;
            });
            BtnTestar = CriarComando(async _ =>
            {
                // Order matters. A running test is stopped first. With no second valve, the
                // selection notice is shown with (line, first valve) and nothing starts. Only a
                // confirmed notice starts the test.
                if (Testando)
                    Parar();
                else if (NumeroSegundaValvula == 0)
                    await NavigationController.RunAsync(avisoTesteVolumeEtapaSelecao(), Tuple.Create(Linha, NumeroPrimeiraValvulaSelecionada));
                else if (await NavigationController.RunAsync(avisoTesteVolume(), Void.Value))
                    Iniciar();
            });
        }

        public int NumeroPrimeiraValvulaSelecionada { get => numeroPrimeiraValvulaSelecionada; private set => Definir(ref numeroPrimeiraValvulaSelecionada, value); }
        /// <summary>
        /// With first valve 1 the left neighbour is 0, and with the last valve the right neighbour
        /// is past the count; the visibility properties below hide those buttons.
        /// </summary>
        public int NumeroSegundaValvulaEsquerda => NumeroPrimeiraValvulaSelecionada - 1;
        public int NumeroSegundaValvulaDireita => NumeroPrimeiraValvulaSelecionada + 1;

        /// <summary>
        /// Neighbours exist only within the line.
        /// </summary>
        public bool BotaoSegundaValvulaEsquerdaVisivel => NumeroSegundaValvulaEsquerda >= 1;
        public bool BotaoSegundaValvulaDireitaVisivel => NumeroSegundaValvulaDireita <= IrrigationViewModel.Irrigation.QuantidadeDeValvulasPorLinha;

        /// <summary>
        /// The second valve chosen; 0 when none is.
        /// </summary>
        public int NumeroSegundaValvula
        {
            get => numeroSegundaValvula;
            private set
            {
                if (!Definir(ref numeroSegundaValvula, value))
                    return;
                Notificar(nameof(EstadoBtnSegundaValvulaEsquerda));
                Notificar(nameof(EstadoBtnSegundaValvulaDireita));
            }
        }

        public EstadosDoBotao EstadoBtnPrimeiraValvulaSelecionada => EstadosDoBotao.Pressionado;
        /// <summary>
        /// The != 0 check keeps the left button unpressed when the first valve is 1, since its left
        /// neighbour 0 equals the no-selection value.
        /// </summary>
        public EstadosDoBotao EstadoBtnSegundaValvulaEsquerda => NumeroSegundaValvula != 0 && NumeroSegundaValvula == NumeroSegundaValvulaEsquerda ? EstadosDoBotao.Pressionado : EstadosDoBotao.Normal;
        public EstadosDoBotao EstadoBtnSegundaValvulaDireita => NumeroSegundaValvula != 0 && NumeroSegundaValvula == NumeroSegundaValvulaDireita ? EstadosDoBotao.Pressionado : EstadosDoBotao.Normal;

        /// <summary>
        /// The test's bar shows once a valve is selected.
        /// </summary>
        public bool BarraDeValvulaSelecionada => NumeroPrimeiraValvulaSelecionada > 0;

        /// <summary>
        /// Erro while the test runs: the button says Parar.
        /// </summary>
        public EstadosDoBotao EstadoBtnTestar => Testando ? EstadosDoBotao.Erro : EstadosDoBotao.Normal;

        public ComandoDeTela BtnSelecionarValvula { get; }
        public ComandoDeTela BtnTestar { get; }

        protected override void AoIniciar(Tuple<int, int> input)
        {
            Linha = input.Item1;
            NumeroPrimeiraValvulaSelecionada = input.Item2;
            // Each opening starts with no second valve. The neighbour, visibility and bar
            // properties all derive from the first valve and are notified here by hand.
            NumeroSegundaValvula = 0;
            foreach (var propriedade in new[] { nameof(NumeroSegundaValvulaEsquerda), nameof(NumeroSegundaValvulaDireita), nameof(BotaoSegundaValvulaEsquerdaVisivel),
                                                nameof(BotaoSegundaValvulaDireitaVisivel), nameof(BarraDeValvulaSelecionada) })
                Notificar(propriedade);
        }

        protected override void Ciclo(int segundo)
        {
            // Only seconds 0 and 1 send commands. Iniciar calls Ciclo(0) before its timer starts,
            // so the first valve opens at once and the second after one second; later seconds send
            // nothing.
            if (segundo == 0)
                Enviar("linha {0}: abrir válvula {1}", Linha, NumeroPrimeiraValvulaSelecionada);
            else if (segundo == 1)
                Enviar("linha {0}: abrir válvula {1}", Linha, NumeroSegundaValvula);
        }

        protected override void Terminar()
        {
            Enviar("linha {0}: fechar válvulas {1} e {2}", Linha, NumeroPrimeiraValvulaSelecionada, NumeroSegundaValvula);
        }

        protected override void AoMudarTeste()
        {
            Notificar(nameof(EstadoBtnTestar));
        }
    }
}
