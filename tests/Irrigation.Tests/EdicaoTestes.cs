/*
 * Checks how the entry editor treats edits on a settings screen. A confirmed number replaces the
 * shown value, while a cancelled edit or text that is not a number leaves the last confirmed value
 * in place. A text entry keeps a confirmed string, accents included, and drops a cancelled one.
 */
using Xunit;

namespace Irrigation.Tests
{
    public class EdicaoTestes : TesteDoApp
    {
        [Fact]
        public void NumeroConfirmadoCanceladoOuInvalido()
        {
            AbrirInstalacao();
            Tocar("[toque] Configurar", "Tela Guia de Navegação");
            Editar("Distância entre o GPS e o Engate", "3,5");
            Assert.Equal("ConfigurarGuiaDeNavegacao", Topo);
            Assert.Contains("Distância entre o GPS e o Engate: 3,5", Tela);
            Editar("Distância entre o GPS e o Engate", "7", confirmar: false);
            Assert.Contains("Distância entre o GPS e o Engate: 3,5", Tela);
            // "abc" is confirmed, not cancelled, yet the screen still shows 3,5, so a value that
            // is not a number is dropped.
            Editar("Distância entre o GPS e o Engate", "abc");
            Assert.Contains("Distância entre o GPS e o Engate: 3,5", Tela);
        }

        [Fact]
        public void TextoConfirmadoOuCancelado()
        {
            AbrirInstalacao();
            Tocar("[toque] Configurar", "Comandos de Irrigação");
            Editar("Nome do Produto", "Água de reúso");
            Assert.Contains("[entrada] Nome do Produto: Água de reúso", Tela);
            Editar("Nome do Produto", "Outro", confirmar: false);
            Assert.Contains("[entrada] Nome do Produto: Água de reúso", Tela);
        }
    }
}
