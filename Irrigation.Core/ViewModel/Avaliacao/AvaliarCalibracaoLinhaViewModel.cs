using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Irrigation.Core.Entities;
using Irrigation.Core.Estados;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Void = Solribex.Void;

namespace Irrigation.Core.ViewModel.Avaliacao
{
    /// <summary>
    /// One row of the calibration table: the speed (km/h), the real irrigated radius (m) with two
    /// valves and with one valve, and the calibration (% of the plant's irrigation radius reached
    /// with two valves). ValorEsperado marks the row to work at.
    /// </summary>
    public class ValorDeCalibracao
    {
        public double Velocidade { get; set; }
        public double DuasValvulas { get; set; }
        public double UmaValvula { get; set; }
        public double Calibracao { get; set; }
        public bool ValorEsperado { get; set; }
    }

    /// <summary>
    /// Evaluation of a line's calibration. The table's rule, from the irrigation settings:
    /// - T = the calibration time: how long a valve stays open to give one plant its dose;
    ///   inertia = (opening time + closing time of the valve) / 1000 s;
    /// - one valve gives the whole dose, open T + inertia; two neighbouring valves share it, each
    ///   open T / 2 + inertia;
    /// - the real radius (m) is half the distance run while the valve is open, at the row's speed v:
    ///   one valve v / 3,6 × (T + inertia) / 2, two valves v / 3,6 × (T / 2 + inertia) / 2;
    /// - calibration = radius with two valves / the plant's irrigation radius × 100: at or under
    ///   100 the water stays within the plant's radius;
    /// - expected value: the fastest row whose calibration is at or under 100.
    /// </summary>
    public class AvaliarCalibracaoLinhaViewModel : ModeloDeTelaBase<Void, Void>
    {
        /// <summary>
        /// The table's speeds, in km/h.
        /// </summary>
        private static readonly int[] Velocidades = Enumerable.Range(1, 10).ToArray();

        private readonly IrrigationViewModel irrigationViewModel;
        private IReadOnlyList<ValorDeCalibracao> listaDeValores;

        public AvaliarCalibracaoLinhaViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel, int linha,
                                               Func<Presenter<int, Void>> testeDeCalibracao,
                                               Func<Presenter<Void, Void>> velocidadeDeTrabalho,
                                               Func<Presenter<Void, Void>> doseTeorica) : base(navigationController)
        {
            this.irrigationViewModel = irrigationViewModel;
            Linha = linha;
            BtnVoltar = new Command(() => VoltarComBackButtonPressAsync());
            BtnTesteDeCalibracao = CriarComando(async _ => { await NavigationController.RunAsync(testeDeCalibracao(), Linha); Calcular(); }, nameof(EstadoBtnTesteCalibracao));
            BtnVelocidadeDeTrabalho = CriarComando(async _ => { await NavigationController.RunAsync(velocidadeDeTrabalho(), Void.Value); Calcular(); }, nameof(EstadoBtnVelocidadeTrabalho));
            BtnDoseTeorica = CriarComando(async _ => { await NavigationController.RunAsync(doseTeorica(), Void.Value); Calcular(); }, nameof(EstadoBtnDoseTeorica));
        }

        public int Linha { get; }

        public IReadOnlyList<ValorDeCalibracao> ListaDeValores { get => listaDeValores; private set => Definir(ref listaDeValores, value); }

        public ICommand BtnVoltar { get; }
        public ComandoDeTela BtnTesteDeCalibracao { get; }
        public ComandoDeTela BtnVelocidadeDeTrabalho { get; }
        public ComandoDeTela BtnDoseTeorica { get; }

        public EstadosDoBotao EstadoBtnTesteCalibracao => BtnTesteDeCalibracao.Estado;
        public EstadosDoBotao EstadoBtnVelocidadeTrabalho => BtnVelocidadeDeTrabalho.Estado;
        public EstadosDoBotao EstadoBtnDoseTeorica => BtnDoseTeorica.Estado;

        /// <summary>
        /// Works out the table by the class's rule.
        /// </summary>
        public static IReadOnlyList<ValorDeCalibracao> CalcularValores(ConfiguracaoDaIrrigacao irrigacao)
        {
            var tempo = irrigacao.TempoNoTesteDeCalibracaoEmSegundos;
            var inercia = (irrigacao.TempoParaAAberturaDaValvulaEmMiliSegundos + irrigacao.TempoParaFechamentoDaValvulaEmMiliSegundos) / 1000;
            var raioDaPlanta = irrigacao.RaioDeIrrigacaoEmCentimetros / 100;
            var valores = Velocidades.Select(velocidade =>
            {
                var duasValvulas = velocidade / 3.6 * (tempo / 2 + inercia) / 2;
                return new ValorDeCalibracao
                {
                    Velocidade = velocidade,
                    UmaValvula = Math.Round(velocidade / 3.6 * (tempo + inercia) / 2, 2),
                    DuasValvulas = Math.Round(duasValvulas, 2),
                    Calibracao = Math.Round(duasValvulas / raioDaPlanta * 100, 0)
                };
            }).ToList();
            var esperado = valores.LastOrDefault(v => v.Calibracao <= 100);
            if (esperado != null)
                esperado.ValorEsperado = true;
            return valores;
        }

        /// <summary>
        /// The table is worked out when the screen opens and on coming back from each screen it
        /// opens.
        /// </summary>
        protected override void AoIniciar(Void input)
        {
            Calcular();
        }

        private void Calcular()
        {
            ListaDeValores = CalcularValores(irrigationViewModel.Irrigation);
        }
    }
}
