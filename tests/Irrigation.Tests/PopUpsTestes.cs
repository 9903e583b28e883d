/*
 * Checks the popups opened from Root. Each one closes by "voltar" or by a tap outside, and the
 * line popup is anchored to the button that opened it and shows that line's number. A button
 * inside a popup empties the whole popup stack before its screen is shown.
 * PopupNavigation.Instance.PopupStack is read directly to see what is still open.
 */
using System.Linq;
using Irrigation.View.PopUp;
using Rg.Plugins.Popup.Services;
using Solribex.Presentation.View.Layout.XamarinForms.Controls.Figma.BotoesNodo;
using Xunit;

namespace Irrigation.Tests
{
    public class PopUpsTestes : TesteDoApp
    {
        [Fact]
        public void PopUpsAbremEFechamPorVoltarEPorToqueFora()
        {
            // Each pair is the Root element to tap and the popup class expected on top.
            foreach (var (no, popup) in new[] { ("[botão] Sistema", "SistemaPopUp"), ("[botão] GPS", "GpsPopUp"), ("[toque] Irrigação", "TanquePopUp"), ("[botão] Linha 2", "LinhaIrrigacaoPopUp") })
            {
                Tocar(no);
                Assert.Equal(popup, Topo);
                Executar("voltar");
                Assert.Equal("Root", Topo);
                Tocar(no);
                Executar("fora");
                Assert.Equal("Root", Topo);
            }
            Tocar("[botão] Sistema");
            // In the Sistema popup, Configuração has the application background colour and
            // Informação has Chumbo.
            Assert.Contains("[toque] Configuração (cor BrancoBgAplicacao)", Tela);
            Assert.Contains("[toque] Informação (cor Chumbo)", Tela);
        }

        [Fact]
        public void LinhaMostraONumeroEAbreAAvancadaDaMesmaLinha()
        {
            Tocar("[botão] Linha 2");
            Assert.Contains("Configurações 2", Tela);
            var popup = (PopUpPosicionavel)PopupNavigation.Instance.PopupStack.Last();
            // The top of the popup stack is the line popup, and its reference element is the
            // tapped Linha 2 button.
            Assert.Equal("Linha 2", Assert.IsType<BotaoNodo>(popup.ElementoDeReferencia).Texto);
            Tocar("[toque] Configuração Avançada");
            Assert.Equal("LinhaIrrigacaoAvancadaPopUp", Topo);
            Assert.Contains("L2 - Configuração Avançada", Tela);
            // The advanced popup replaces the line popup instead of stacking on top of it.
            Assert.Single(PopupNavigation.Instance.PopupStack);
        }

        [Theory]
        [InlineData("[botão] Sistema", null, "Configuração", "ConfigurarInstalacao")]
        [InlineData("[botão] Sistema", null, "Velocidade de Trabalho", "ConfigurarVelocidadeDeTrabalho")]
        [InlineData("[toque] Irrigação", null, "Encher", "TanqueDeIrrigacao")]
        [InlineData("[toque] Irrigação", null, "Configurar", "ConfigurarTanqueDeIrrigacao")]
        [InlineData("[botão] Linha 2", null, "Teste de Calibração", "TesteDeCalibracaoLinha")]
        [InlineData("[botão] Linha 2", null, "Teste de Volume", "TesteDeVolumeLinha")]
        [InlineData("[botão] Linha 2", null, "Avaliar Calibração", "AvaliarCalibracaoLinha")]
        [InlineData("[botão] Linha 2", "Configuração Avançada", "Inércia das Válvulas", "ConfigurarInerciaDaValvulaDeIrrigacaoLinha")]
        [InlineData("[botão] Linha 2", "Configuração Avançada", "Tempo de Calibração", "ConfiguracaoDeTempoDeCalibracaoLinha")]
        [InlineData("[botão] Linha 2", "Configuração Avançada", "Endereço das Saídas", "ConfiguracaoAvancadaDeEnderecoLinha")]
        public void BotaoDoPopUpFechaOPopUpEAbreASuaTela(string no, string avancada, string botao, string tela)
        {
            Tocar(no);
            // Advanced screens sit one popup deeper, behind Configuração Avançada.
            if (avancada != null)
                Tocar("[toque] " + avancada);
            Tocar("[toque] " + botao);
            Assert.Equal(tela, Topo);
            Assert.Empty(PopupNavigation.Instance.PopupStack);
            // A screen opened from a line ends its title with the line number: a non-digit
            // followed by 2.
            if (no.Contains("Linha"))
                Assert.Matches(@"\D2$", Host.Tela.Elementos[1].Texto);
            // A single "voltar" reaches Root because no popup is left open.
            Executar("voltar");
            Assert.Equal("Root", Topo);
        }
    }
}
