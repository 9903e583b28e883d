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
    /// Uma linha da tabela de calibração: a velocidade (km/h), os litros que uma planta recebe com
    /// duas válvulas e com uma válvula, e a calibração (% da dose por planta atendida com duas
    /// válvulas). ValorEsperado marca a linha que atende à dose.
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
    /// Avaliação da calibração de uma linha. A regra da tabela, das configurações da irrigação:
    /// - vazão de uma válvula (L/s) = volume por planta / tempo no teste de calibração, pois a
    ///   calibração ajusta a válvula para aplicar a dose de uma planta no tempo do teste;
    /// - tempo aberta sobre a planta (s) = diâmetro irrigado (2 × raio) / velocidade, menos a
    ///   inércia da válvula (tempos de abertura e de fechamento); nunca menos que zero;
    /// - uma válvula: vazão × tempo aberta; duas válvulas vizinhas passam pela mesma planta, uma
    ///   depois da outra (a distância entre as válvulas separa as duas passagens): o dobro;
    /// - calibração = litros com duas válvulas / volume por planta × 100;
    /// - valor esperado: a maior velocidade cuja calibração chega a 100%.
    /// </summary>
    public class AvaliarCalibracaoLinhaViewModel : ModeloDeTelaBase<Void, Void>
    {
        /// <summary>Velocidades da tabela, em km/h.</summary>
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

        /// <summary>Calcula a tabela pela regra da classe.</summary>
        public static IReadOnlyList<ValorDeCalibracao> CalcularValores(ConfiguracaoDaIrrigacao irrigacao)
        {
            var dose = irrigacao.VolumePorPlantaEmLitros;
            var vazao = irrigacao.TempoNoTesteDeCalibracaoEmSegundos > 0 ? dose / irrigacao.TempoNoTesteDeCalibracaoEmSegundos : 0;
            var inercia = (irrigacao.TempoParaAAberturaDaValvulaEmMiliSegundos + irrigacao.TempoParaFechamentoDaValvulaEmMiliSegundos) / 1000;
            var diametro = 2 * irrigacao.RaioDeIrrigacaoEmCentimetros / 100;
            var valores = Velocidades.Select(velocidade =>
            {
                var tempoAberta = Math.Max(0, diametro / (velocidade / 3.6) - inercia);
                var umaValvula = vazao * tempoAberta;
                return new ValorDeCalibracao
                {
                    Velocidade = velocidade,
                    UmaValvula = Math.Round(umaValvula, 2),
                    DuasValvulas = Math.Round(2 * umaValvula, 2),
                    Calibracao = dose > 0 ? Math.Round(2 * umaValvula / dose * 100, 0) : 0
                };
            }).ToList();
            var esperado = valores.LastOrDefault(v => v.Calibracao >= 100);
            if (esperado != null)
                esperado.ValorEsperado = true;
            return valores;
        }

        /// <summary>A tabela é calculada ao abrir a tela e ao voltar de cada tela que ela abre.</summary>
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
