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
        public void TabelaDestacaAVelocidadeQueAtendeADoseEMudaComAsConfiguracoes()
        {
            Abrir();
            Assert.EndsWith("Avaliar a Calibração 2", Tela.Split('\n')[2]);
            // 2 L em 4 s: 0,5 L/s; a 1 km/h, 1 m de diâmetro leva 3,6 s, menos 0,2 s de inércia
            Assert.Equal("[toque] 1 3,4 1,7 170 (cor CorDeFundoValorEsperadoDataGridAvaliarCalibracao)", Texto("[toque] 1 "));
            Assert.DoesNotContain("ValorEsperado", Texto("[toque] 2 "));
            Tocar("[toque] Dose Teórica");
            Editar("Volume por Planta", "4");
            Tocar("[botão] Confirmar");
            Assert.Equal("AvaliarCalibracaoLinha", Topo);
            Assert.StartsWith("[toque] 1 6,8 3,4 170", Texto("[toque] 1 "));
        }

        [Fact]
        public void BotoesAbremAsTelasEVoltarSai()
        {
            Abrir();
            foreach (var (botao, tela) in new[] { ("Teste de Calibração", "TesteDeCalibracaoLinha"), ("Velocidade de trabalho", "ConfigurarVelocidadeDeTrabalho"), ("Dose Teórica", "DoseTeorica") })
            {
                Tocar("[toque] " + botao);
                Assert.Equal(tela, Topo);
                Executar("voltar");
                Assert.Equal("AvaliarCalibracaoLinha", Topo);
            }
            Tocar("[botão] Voltar");
            Assert.Equal("Root", Topo);
            // voltar pela plataforma (a tela não trata o botão): o botão do pop-up abre de novo
            Tocar("[botão] Linha 2");
            Tocar("[toque] Avaliar Calibração");
            Executar("voltar");
            Tocar("[botão] Linha 2");
            Assert.DoesNotContain("BgNodoPressionado", Texto("[toque] Avaliar Calibração"));
            Tocar("[toque] Avaliar Calibração");
            Assert.Equal("AvaliarCalibracaoLinha", Topo);
        }

        [Fact]
        public void SemVazaoOuDoseNenhumaLinhaAtende()
        {
            var irrigacao = new ConfiguracaoDaIrrigacao { TempoNoTesteDeCalibracaoEmSegundos = 0 };
            Assert.All(AvaliarCalibracaoLinhaViewModel.CalcularValores(irrigacao), v => Assert.False(v.ValorEsperado));
            irrigacao = new ConfiguracaoDaIrrigacao { VolumePorPlantaEmLitros = 0 };
            Assert.All(AvaliarCalibracaoLinhaViewModel.CalcularValores(irrigacao), v => Assert.Equal(0, v.Calibracao));
            // velocidade em que a inércia ocupa todo o tempo sobre a planta: nada é aplicado
            irrigacao = new ConfiguracaoDaIrrigacao { RaioDeIrrigacaoEmCentimetros = 1 };
            Assert.Equal(0, AvaliarCalibracaoLinhaViewModel.CalcularValores(irrigacao)[9].UmaValvula);
        }
    }
}
