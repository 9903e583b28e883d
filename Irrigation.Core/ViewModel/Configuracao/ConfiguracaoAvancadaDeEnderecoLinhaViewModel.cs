/*
 * Edits the output addresses of one line's ten valves in a fixed array that the ten
 * EnderecoValvula properties read and write by index. Opening loads the line's kept array from the
 * edit copy or, if there is none, the default outputs. Confirming runs AntesDeAplicar before the
 * base applies the edit; it stores a clone of the array under the line's key and sends the
 * addresses as a text message to the irrigation module.
 */
using System.Collections.Generic;
using System.Linq;
using Solribex.Presentation.View;
using Void = Solribex.Void;

namespace Irrigation.Core.ViewModel.Configuracao
{
    /// <summary>
    /// The output addresses of a line's ten valves. With no address kept, valve N of line L uses
    /// output (L - 1) × 10 + N; confirming keeps the line's addresses and sends them to the
    /// implement.
    /// </summary>
    public class ConfiguracaoAvancadaDeEnderecoLinhaViewModel : ConfiguracaoDaLinhaViewModelBase
    {
        /// <summary>
        /// There are always ten slots, whatever QuantidadeDeValvulasPorLinha holds.
        /// </summary>
        private const int Valvulas = 10;
        private readonly int[] enderecos = new int[Valvulas];

        public ConfiguracaoAvancadaDeEnderecoLinhaViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel, int linha)
            : base(navigationController, irrigationViewModel, linha)
        {
        }

        /// <summary>
        /// The module's outputs: ten per line, for three lines.
        /// </summary>
        public IReadOnlyList<int> ListaDeEnderecos { get; } = Enumerable.Range(1, 3 * Valvulas).ToList();

        public int EnderecoValvula1 { get => enderecos[0]; set => DefinirEndereco(0, value); }
        public int EnderecoValvula2 { get => enderecos[1]; set => DefinirEndereco(1, value); }
        public int EnderecoValvula3 { get => enderecos[2]; set => DefinirEndereco(2, value); }
        public int EnderecoValvula4 { get => enderecos[3]; set => DefinirEndereco(3, value); }
        public int EnderecoValvula5 { get => enderecos[4]; set => DefinirEndereco(4, value); }
        public int EnderecoValvula6 { get => enderecos[5]; set => DefinirEndereco(5, value); }
        public int EnderecoValvula7 { get => enderecos[6]; set => DefinirEndereco(6, value); }
        public int EnderecoValvula8 { get => enderecos[7]; set => DefinirEndereco(7, value); }
        public int EnderecoValvula9 { get => enderecos[8]; set => DefinirEndereco(8, value); }
        public int EnderecoValvula10 { get => enderecos[9]; set => DefinirEndereco(9, value); }

        protected override void AoIniciar(Void input)
        {
            base.AoIniciar(input);
            var guardados = IrrigationViewModel.IrrigationClone.EnderecosDasValvulas.TryGetValue(Linha, out var daLinha) ? daLinha : null;
            for (var i = 0; i < Valvulas; i++)
                DefinirEndereco(i, guardados?[i] ?? (Linha - 1) * Valvulas + i + 1);
        }

        protected override void AntesDeAplicar()
        {
            // Cloned so that later changes on this screen don't alter the array kept in the copy.
            IrrigationViewModel.IrrigationClone.EnderecosDasValvulas[Linha] = (int[])enderecos.Clone();
            IrrigationViewModel.ModuloDeIrrigacao.Enviar($"linha {Linha}: endereços das válvulas {string.Join(", ", enderecos)}");
        }

        private void DefinirEndereco(int indice, int endereco)
        {
            enderecos[indice] = endereco;
            // The name is built from the index and must match the property names above, or the
            // view won't refresh that valve.
            Notificar($"EnderecoValvula{indice + 1}");
        }
    }
}
