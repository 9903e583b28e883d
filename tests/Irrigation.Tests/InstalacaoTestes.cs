/*
 * Covers the installation settings screens and how each one is reached. A value confirmed on a
 * screen must survive leaving and reopening it, while a cancelled screen keeps the stored value. A
 * screen opened from another screen carries on that screen's pending edit. Some screens also have
 * derived values and visual states that are checked here. Abrir reaches every screen from Root by
 * the taps a user makes and asserts that it arrived, so each test starts at Root and uses "voltar"
 * to return there before opening another screen. The host reports settings that have been
 * confirmed as an "implemento" message.
 */
using Xunit;

namespace Irrigation.Tests
{
    public class InstalacaoTestes : TesteDoApp
    {
        /// <summary>
        /// Opens a settings screen the way a user gets there.
        /// </summary>
        private void Abrir(string tela)
        {
            // The tank screens sit under the Irrigação popup, the work speed screen under the
            // Sistema popup, and DoseTeorica sits on Root; every other name is reached through the
            // installation screen.
            switch (tela)
            {
                case "ConfigurarTanqueDeIrrigacao":
                case "TanqueDeIrrigacao":
                    Tocar("[toque] Irrigação");
                    Tocar(tela == "TanqueDeIrrigacao" ? "[toque] Encher" : "[toque] Configurar");
                    break;
                case "ConfigurarVelocidadeDeTrabalho":
                    Tocar("[botão] Sistema");
                    Tocar("[toque] Velocidade de Trabalho");
                    break;
                case "DoseTeorica":
                    Tocar("[botão] DoseTeorica");
                    break;
                default:
                    AbrirInstalacao();
                    // First picks the group screen: navigation guide, irrigation commands (which
                    // is also the parent of the valve inertia screen), or irrigation lines for
                    // everything else.
                    if (tela == "ConfigurarGuiaDeNavegacao")
                        Tocar("[toque] Configurar", "Tela Guia de Navegação");
                    else if (tela == "ConfigurarComandosDeIrrigacao" || tela == "ConfigurarInerciaDasValvulasDeIrrigacao")
                        Tocar("[toque] Configurar", "Comandos de Irrigação");
                    else
                        Tocar("[toque] Configurar", "Linhas de Irrigação");
                    // Deeper screens then open through the Configurar that follows their label;
                    // any name matching none of these stays on its group screen.
                    if (tela == "ConfigurarInerciaDasValvulasDeIrrigacao")
                        Tocar("[toque] Configurar", "Inércia");
                    else if (tela == "ConfigurarDistanciaEntreGpsEIrrigacao")
                        Tocar("[toque] Configurar", "Distância entre GPS");
                    else if (tela == "ConfigurarDistanciaEntreLinhas")
                        Tocar("[toque] Configurar", "Distância entre Linhas");
                    else if (tela == "ConfigurarDeslocamentoDaLinhaCentralDeIrrigacao")
                        Tocar("[toque] Configurar", "Deslocamento para Linha Central");
                    break;
            }
            // A wrong route fails at this point instead of in the assertions that follow.
            Assert.Equal(tela, Topo);
        }

        [Theory]
        [InlineData("ConfigurarGuiaDeNavegacao", "Distância para Ligar a Luz Vermelha Inicial", "12")]
        [InlineData("ConfigurarComandosDeIrrigacao", "Distância entre cada Válvula", "45")]
        [InlineData("ConfigurarDistanciaEntreGpsEIrrigacao", "Distância", "2,5")]
        [InlineData("ConfigurarDistanciaEntreLinhas", "Distância entre Linhas", "1,5")]
        [InlineData("ConfigurarDeslocamentoDaLinhaCentralDeIrrigacao", "Deslocamento da Linha Central", "0,4")]
        [InlineData("ConfigurarTanqueDeIrrigacao", "Nível de Alarme do Tanque", "15")]
        [InlineData("TanqueDeIrrigacao", "Líquido no Tanque", "800")]
        [InlineData("DoseTeorica", "Raio da Área Irrigada", "30")]
        [InlineData("ConfigurarVelocidadeDeTrabalho", "Velocidade Teórica do Trabalho", "8,5")]
        public void ValorConfirmadoFicaEVoltarDescarta(string tela, string entrada, string valor)
        {
            Abrir(tela);
            // The text is saved before editing so the test can prove that the confirmed value
            // changed it.
            var antes = Texto("[entrada] " + entrada);
            Editar(entrada, valor);
            // The entry editor only fills the screen; the screen's own Confirmar is what sends the
            // settings to the implement and leaves the screen.
            Assert.Contains("» implemento: configuração", Tocar("[botão] Confirmar"));
            Assert.NotEqual(tela, Topo);
            // Three "voltar" commands cover the deepest route, so Abrir can start again from Root.
            Executar("voltar", "voltar", "voltar");
            Abrir(tela);
            var novo = Texto("[entrada] " + entrada);
            Assert.NotEqual(antes, novo);
            // Entries read "label: value (...)", so ": value (" pins the exact value.
            Assert.Contains($": {valor} (", novo);
            Editar(entrada, "9");
            // Editing the value to 9 and then cancelling the screen must leave the confirmed value
            // on reopening.
            Tocar("[botão] Cancelar");
            Executar("voltar", "voltar", "voltar");
            Abrir(tela);
            Assert.Equal(novo, Texto("[entrada] " + entrada));
        }

        [Fact]
        public void TelaAbertaPorOutraContinuaAEdicaoDela()
        {
            Abrir("ConfigurarComandosDeIrrigacao");
            Editar("Distância entre cada Válvula", "45");
            // The inertia screen is opened from the commands screen while the valve distance edit
            // of 45 is still pending there.
            Tocar("[toque] Configurar", "Inércia");
            Editar("Tempo para Abertura da Válvula", "130");
            // Cancelling the inertia screen returns to the commands screen with 45 still pending,
            // and the inertia stays at its stored 100.
            Tocar("[botão] Cancelar");
            Assert.Contains(": 45 (", Texto("[entrada] Distância entre cada Válvula"));
            Tocar("[toque] Configurar", "Inércia");
            Assert.Contains(": 100 (", Texto("[entrada] Tempo para Abertura da Válvula"));
            Editar("Tempo para Abertura da Válvula", "150");
            // Confirming the inertia screen sends nothing to the implement, because the commands
            // screen that opened it still owns the save.
            Assert.DoesNotContain("» implemento", Tocar("[botão] Confirmar"));
            // Cancelling the commands screen drops both edits, so the distance is back to 50 and
            // the inertia back to 100.
            Tocar("[botão] Cancelar");
            Tocar("[toque] Configurar", "Comandos de Irrigação");
            Assert.Contains(": 50 (", Texto("[entrada] Distância entre cada Válvula"));
            Tocar("[toque] Configurar", "Inércia");
            Assert.Contains(": 100 (", Texto("[entrada] Tempo para Abertura da Válvula"));
            Editar("Tempo para Abertura da Válvula", "150");
            Tocar("[botão] Confirmar");
            // The first Confirmar closes the inertia screen and the second confirms the commands
            // screen, which then reports the 150 ms opening time.
            Assert.Contains("abertura 150 ms", Tocar("[botão] Confirmar"));
        }

        [Fact]
        public void InstalacaoAbreAsQuatroTelasEVoltaAoRoot()
        {
            AbrirInstalacao();
            // Each tuple holds the label before the Configurar tap, the page class expected on
            // top, and its title, which is the second element on the screen.
            foreach (var (rotulo, tela, titulo) in new[] { ("Tela Guia de Navegação", "ConfigurarGuiaDeNavegacao", "Guia de Navegação"), ("Comandos de Irrigação", "ConfigurarComandosDeIrrigacao", "Comandos de Irrigação"),
                                                           ("Linhas de Irrigação", "ConfigurarLinhasDeIrrigacao", "Configurar Linhas de Irrigação"), ("Tanque de Irrigação", "ConfigurarTanqueDeIrrigacao", "Tanque de Irrigação") })
            {
                Tocar("[toque] Configurar", rotulo);
                Assert.Equal(tela, Topo);
                Assert.Equal(titulo, Host.Tela.Elementos[1].Texto);
                Executar("voltar");
                Assert.Equal("ConfigurarInstalacao", Topo);
            }
            // Voltar on the installation screen returns to Root, whereas "voltar" from a group
            // screen stops at the installation screen.
            Tocar("[toque] Voltar");
            Assert.Equal("Root", Topo);
        }

        [Fact]
        public void LinhasDeIrrigacaoEntreLinhasMostraLinhasELargura()
        {
            Abrir("ConfigurarDistanciaEntreLinhas");
            // Before the edit the total width reads 6, that is 2 lines × 3 m.
            Assert.Equal("6", Texto("6", "Largura Total de Trabalho"));
            Editar("Distância entre Linhas", "2,5");
            // The width follows lines × distance: 2 lines × 2,5 m = 5 m.
            Assert.Equal("5", Texto("5", "Largura Total de Trabalho"));
            Assert.Equal("2", Texto("2", "Quantidade de Linhas"));
        }

        [Fact]
        public void PosicaoDaBarraEDaLinhaCentral()
        {
            Abrir("ConfigurarDistanciaEntreGpsEIrrigacao");
            // Para Trás starts out pressed; choosing Para Frente moves the pressed colour to it
            // and gives Para Trás the frame colour.
            Assert.Contains("(cor BgNodoPressionado)", Texto("[toque] Para Trás"));
            Tocar("[toque] Para Frente");
            Assert.Contains("(cor BgNodoPressionado)", Texto("[toque] Para Frente"));
            Assert.Contains("(cor BrancoBgFrame)", Texto("[toque] Para Trás"));
            Executar("voltar");
            Tocar("[toque] Configurar", "Deslocamento para Linha Central");
            Tocar("[toque] Para Frente");
            Assert.Contains("(cor BgNodoPressionado)", Texto("[toque] Para Frente"));
        }

        [Fact]
        public void AvisosDeInerciaEDeVelocidadeAbremEFecham()
        {
            Abrir("ConfigurarInerciaDasValvulasDeIrrigacao");
            // The first tappable element after each time label opens the valve inertia notice.
            Tocar("[toque]", "Tempo para Abertura");
            Assert.Equal("AvisoInerciaDaValvulaPopUp", Topo);
            Executar("voltar");
            Tocar("[toque]", "Tempo para Fechamento");
            Assert.Equal("AvisoInerciaDaValvulaPopUp", Topo);
            // "fora" taps outside the popup, which closes it just as "voltar" does.
            Executar("fora");
            Assert.Equal("ConfigurarInerciaDasValvulasDeIrrigacao", Topo);
            Executar("voltar", "voltar", "voltar");
            Abrir("ConfigurarVelocidadeDeTrabalho");
            Tocar("[toque]", "Velocidade Teórica");
            Assert.Equal("AvisoDeVelocidadeTrabalhoPopUp", Topo);
            Executar("fora");
            Assert.Equal("ConfigurarVelocidadeDeTrabalho", Topo);
        }

        [Fact]
        public void ListasDeLinhasEValvulas()
        {
            Abrir("ConfigurarComandosDeIrrigacao");
            // The list that shows 10 is set to 6 and confirmed, after which a line's volume test
            // offers only valves 1 to 6.
            Executar($"escolha {Linha("[lista] 10")} 6");
            Tocar("[botão] Confirmar");
            Executar("voltar", "voltar");
            Tocar("[botão] Linha 1");
            Tocar("[toque] Teste de Volume");
            Assert.Contains("opções: 1; 2; 3; 4; 5; 6", Texto("[lista]"));
            Assert.DoesNotContain("; 7", Texto("[lista]"));
        }
    }
}
