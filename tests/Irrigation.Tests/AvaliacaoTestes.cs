using System.Linq;
using Irrigation.Core.Entities;
using Irrigation.Core.ViewModel.Avaliacao;
using Xunit;

namespace Irrigation.Tests
{
    public class AvaliacaoTestes : TesteDoApp
    {
        private void Abrir()
        {
            Tocar("[botão] Linha 2");
            Tocar("[toque] Avaliar Calibração");
        }

        [Fact]
        public void TabelaMostraOsRaiosReaisEDestacaAVelocidadeEsperada()
        {
            Abrir();
            Assert.EndsWith("Avaliar a Calibração 2", Tela.Split('\n')[2]);
            // T 4 s, inertia 0,2 s, plant radius 0,5 m: at 1 km/h two valves (2,2 s) run 0,31 m,
            // one valve (4,2 s) 0,58 m
            Assert.Equal("[toque] 1 0,31 0,58 61 (cor CorDeFundoValorEsperadoDataGridAvaliarCalibracao)", Texto("[toque] 1 "));
            // Row 2 is not marked because 2 km/h over 2,2 s runs 0,61 m, which is 122 % of the 0,5
            // m radius; the marked row is the fastest one that stays at or under 100 %.
            Assert.DoesNotContain("ValorEsperado", Texto("[toque] 2 "));
            Tocar("[toque] Dose Teórica");
            Editar("Raio da Área Irrigada", "100");
            Tocar("[botão] Confirmar");
            Assert.Equal("AvaliarCalibracaoLinha", Topo);
            // The radius is now 1 m, so at 3 km/h: 3 × 2,2 / 3,6 / 2 = 0,92 m, or 92 %. Row 4
            // would give 122 %, so row 3 is the one marked.
            Assert.Equal("[toque] 3 0,92 1,75 92 (cor CorDeFundoValorEsperadoDataGridAvaliarCalibracao)", Texto("[toque] 3 "));
            Executar("voltar");
            Tocar("[botão] Linha 2");
            Tocar("[toque] Configuração Avançada");
            Tocar("[toque] Tempo de Calibração");
            Editar("Tempo no Teste de Calibração da Linha", "6");
            Tocar("[botão] Confirmar");
            // The screen is opened again so that the table is worked out with the new 6 s time;
            // the 1 m radius set earlier still holds.
            Tocar("[botão] Linha 2");
            Tocar("[toque] Avaliar Calibração");
            // T 6 s: at 2 km/h two valves (3,2 s) run 0,89 m, one valve (6,2 s) 1,72 m
            Assert.Equal("[toque] 2 0,89 1,72 89 (cor CorDeFundoValorEsperadoDataGridAvaliarCalibracao)", Texto("[toque] 2 "));
        }

        [Fact]
        public void BotoesAbremAsTelasEVoltarSai()
        {
            Abrir();
            // Each pair is the button's label and the name of the screen expected on top after the
            // tap; "voltar" must return to the evaluation screen each time.
            foreach (var (botao, tela) in new[] { ("Teste de Calibração", "TesteDeCalibracaoLinha"), ("Velocidade de trabalho", "ConfigurarVelocidadeDeTrabalho"), ("Dose Teórica", "DoseTeorica") })
            {
                Tocar("[toque] " + botao);
                Assert.Equal(tela, Topo);
                Executar("voltar");
                Assert.Equal("AvaliarCalibracaoLinha", Topo);
            }
            Tocar("[botão] Voltar");
            Assert.Equal("Root", Topo);
            // back through the platform (the screen does not handle the button): the popup's button
            // opens it again
            Tocar("[botão] Linha 2");
            Tocar("[toque] Avaliar Calibração");
            Executar("voltar");
            Tocar("[botão] Linha 2");
            // The popup's item must not keep the pressed background from the earlier tap.
            Assert.DoesNotContain("BgNodoPressionado", Texto("[toque] Avaliar Calibração"));
            Tocar("[toque] Avaliar Calibração");
            Assert.Equal("AvaliarCalibracaoLinha", Topo);
        }

        [Fact]
        public void EsperadaEAMaisRapidaAte100PorCento()
        {
            // 2 km/h × (7 s / 2 + 0,1 s) / 3,6 / 2 = 1 m, the plant's radius: exactly 100 %
            var irrigacao = new ConfiguracaoDaIrrigacao { TempoNoTesteDeCalibracaoEmSegundos = 7, TempoParaAAberturaDaValvulaEmMiliSegundos = 50, TempoParaFechamentoDaValvulaEmMiliSegundos = 50, RaioDeIrrigacaoEmCentimetros = 100 };
            var valores = AvaliarCalibracaoLinhaViewModel.CalcularValores(irrigacao);
            Assert.Equal(100, valores[1].Calibracao);
            // Only 2 km/h is marked, because 3 km/h gives 1,5 m, which is 150 %.
            Assert.Equal(new[] { 2.0 }, valores.Where(v => v.ValorEsperado).Select(v => v.Velocidade));
            irrigacao.RaioDeIrrigacaoEmCentimetros = 0;
            // With a zero radius, no row is marked as expected.
            Assert.All(AvaliarCalibracaoLinhaViewModel.CalcularValores(irrigacao), v => Assert.False(v.ValorEsperado));
        }
    }
}
