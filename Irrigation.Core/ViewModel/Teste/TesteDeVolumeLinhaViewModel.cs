/*
 * Lists the line's valves for the first step of the volume test. Picking a valve runs the second
 * step with (line, valve), and the pick is cleared once that step finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Void = Solribex.Void;

namespace Irrigation.Core.ViewModel.Teste
{
    /// <summary>
    /// A line's volume test, first step: choosing the valve; the choice opens the second step with
    /// (line, valve).
    /// </summary>
    public class TesteDeVolumeLinhaViewModel : ModeloDeTelaBase<Void, Void>
    {
        private readonly Func<Presenter<Tuple<int, int>, Void>> etapa2;
        private object valvulaSelecionada;

        public TesteDeVolumeLinhaViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel, int linha,
                                           Func<Presenter<Tuple<int, int>, Void>> etapa2) : base(navigationController)
        {
            this.etapa2 = etapa2;
            Linha = linha;
            // Valves are numbered from 1, so with 4 per line the list is 1, 2, 3, 4.
            Valvulas = Enumerable.Range(1, irrigationViewModel.Irrigation.QuantidadeDeValvulasPorLinha).ToList();
            BtnVoltar = new Command(() => VoltarComBackButtonPressAsync());
        }

        public int Linha { get; }

        public IReadOnlyList<int> Valvulas { get; }

        public ICommand BtnVoltar { get; }

        public object ValvulaSelecionada
        {
            get => valvulaSelecionada;
            set
            {
                // Only a change to an int opens step 2. The later reset to null changes the value
                // but is not an int, so it reopens nothing.
                if (Definir(ref valvulaSelecionada, value) && value is int valvula)
                    AbrirEtapa2(valvula);
            }
        }

        private async void AbrirEtapa2(int valvula)
        {
            await NavigationController.RunAsync(etapa2(), Tuple.Create(Linha, valvula));
            // Clearing the pick after step 2 lets the same valve be picked again; otherwise
            // setting it would be no change.
            ValvulaSelecionada = null;
        }
    }
}
