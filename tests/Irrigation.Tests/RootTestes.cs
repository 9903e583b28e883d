/*
 * Drives Root's two tabs and what each one shows. The configuration tab holds the popup buttons.
 * The navigation tab holds the map, the Power button, and indicators fed by simulated GPS
 * readings. "gps" commands set position, heading and speed, and "espere" lets the simulation run.
 */
using Xunit;

namespace Irrigation.Tests
{
    public class RootTestes : TesteDoApp
    {
        [Fact]
        public void AbasTrocamAsTelas()
        {
            // Configuração is the tab selected at start.
            Assert.Contains("[toque] Configuração (cor CorDeFundoRootBotaoPressionado)", Tela);
            Assert.Contains("[botão] Sistema", Tela);
            Tocar("[toque] Navegação");
            Assert.Contains("[toque] Navegação (cor CorDeFundoRootBotaoPressionado)", Tela);
            Assert.Contains("Mapa: posição", Tela);
            Assert.DoesNotContain("[botão] Sistema", Tela);
            Tocar("[toque] Configuração");
            Assert.Contains("[botão] Sistema", Tela);
        }

        [Fact]
        public void ZoomEModoDoMapa()
        {
            Tocar("[toque] Navegação");
            // Each Zoom + adds 5 and Zoom - takes 5 away, so two steps reach 110 and one step back
            // gives 105.
            Tocar("[botão] Zoom +");
            Tocar("[botão] Zoom +");
            Assert.Contains("zoom 110", Texto("Mapa:"));
            Tocar("[botão] Zoom -");
            Assert.Contains("zoom 105", Texto("Mapa:"));
            // Travar toggles between Travado at 45° and Livre at 0°.
            Tocar("[botão] Travar");
            Assert.Contains("modo Travado, perspectiva 45°", Texto("Mapa:"));
            Tocar("[botão] Travar");
            Assert.Contains("modo Livre, perspectiva 0°", Texto("Mapa:"));
        }

        [Fact]
        public void PowerLigaEDesligaAIrrigacao()
        {
            Tocar("[toque] Navegação");
            var saida = Tocar("[botão] Power");
            Assert.Contains("» implemento: irrigação ligada", saida);
            Assert.Contains("[botão] Power: ligado", saida);
            Assert.Contains("[botão] Power: desligado", Tocar("[botão] Power"));
        }

        [Fact]
        public void GpsMoveOsIndicadores()
        {
            Tocar("[toque] Navegação");
            Tocar("[botão] Power");
            // The second reading moves 0,001° east at the same heading and speed, which gives the
            // distance that the area is computed from.
            Executar("gps -22 -47 90 10", "gps -22 -46.999 90 10");
            // 0,001° of longitude at 22° S ≈ 103 m, times 2 lines × 3 m = 0,06 ha; 10 km/h × 6 m = 6 ha/h
            Assert.Equal("Velocidade: 10,00 km/h", Texto("Velocidade"));
            Assert.Equal("Area: 0,06 ha", Texto("Area"));
            Assert.Equal("Rendimento: 6,00 ha/h", Texto("Rendimento"));
            Assert.Contains("posição -22.000000, -46.999000, rumo 90°", Texto("Mapa:"));
        }

        [Fact]
        public void SimulacaoAvancaComOTempo()
        {
            Executar("gps -22 -47 0 36 9 2.5");
            // The two extra values show on the configuration tab as 9 after GPS and as 2,50º.
            Assert.Contains("9", Texto("9", "GPS"));
            Assert.Contains("2,50º", Tela);
            // Tapping the button that reads desligado turns power on, and only then does "espere"
            // move the position; once power is off, ten more seconds leave the position where it
            // was.
            Tocar("[botão] Power: desligado", "DoseTeorica");
            Executar("espere 10");
            Tocar("[toque] Navegação");
            // 36 km/h north for 10 s: 100 m, 0,000899° of latitude
            Assert.Contains("posição -21.999101, -47.000000", Texto("Mapa:"));
            Tocar("[toque] Configuração");
            Tocar("[botão] Power: ligado", "DoseTeorica");
            Executar("espere 10");
            Tocar("[toque] Navegação");
            Assert.Contains("posição -21.999101", Texto("Mapa:"));
        }

        [Fact]
        public void Linha3SoApareceComTresLinhas()
        {
            Assert.DoesNotContain("Linha 3", Tela);
            AbrirInstalacao();
            Tocar("[toque] Configurar", "Comandos de Irrigação");
            // The list showing 2 is the line count, and picking 3 and confirming adds Linha 3 to
            // Root.
            Executar($"escolha {Linha("[lista] 2")} 3 linhas de irrigação");
            Tocar("[botão] Confirmar");
            Executar("voltar");
            Assert.Contains("[toque] Linha 3", Tela);
            Tocar("[toque] Linha 3");
            Assert.Equal("LinhaIrrigacaoPopUp", Topo);
            Assert.Contains("Configurações 3", Tela);
        }
    }
}
