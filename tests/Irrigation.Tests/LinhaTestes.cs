/*
 * Tests each line's advanced settings and the line tests. Advanced values confirmed for one line
 * reappear for that line only, and output addresses are sent to the implement on confirm. The
 * calibration and volume tests check ModuloDeIrrigacao.Atual.Comandos, which records each valve
 * command in order. "espere" advances time so that progress and commands can be checked.
 */
using System.Linq;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens;
using Xunit;

namespace Irrigation.Tests
{
    public class LinhaTestes : TesteDoApp
    {
        /// <summary>
        /// Goes from Root through the line popup and its advanced popup to one advanced screen.
        /// </summary>
        private void AbrirAvancada(int linha, string botao)
        {
            Tocar($"[botão] Linha {linha}");
            Tocar("[toque] Configuração Avançada");
            Tocar("[toque] " + botao);
        }

        [Theory]
        [InlineData("Inércia das Válvulas", "Tempo para Abertura da Válvula", "120")]
        [InlineData("Tempo de Calibração", "Tempo no Teste de Calibração da Linha", "6")]
        public void ValorDaLinhaConfirmadoApareceAoReabrir(string botao, string entrada, string valor)
        {
            AbrirAvancada(2, botao);
            Assert.EndsWith(" 2", Host.Tela.Elementos[1].Texto);
            Editar(entrada, valor);
            Tocar("[botão] Confirmar");
            AbrirAvancada(2, botao);
            Assert.Contains($": {valor} (", Texto("[entrada] " + entrada));
        }

        [Fact]
        public void EnderecosFicamPorLinhaEVaoAoImplemento()
        {
            AbrirAvancada(2, "Endereço das Saídas");
            Assert.EndsWith("Válvula 2", Host.Tela.Elementos[1].Texto);
            Assert.StartsWith("[lista] 11 ", Texto("[lista]", "Válvula 1"));
            Executar($"escolha {Linha("[lista]", "Válvula 3")} 30");
            var saida = Tocar("[botão] Confirmar");
            Assert.Contains("» implemento: linha 2: endereços das válvulas 11, 12, 30, 14", saida);
            AbrirAvancada(2, "Endereço das Saídas");
            Assert.StartsWith("[lista] 30 ", Texto("[lista]", "Válvula 3"));
            Executar($"escolha {Linha("[lista]", "Válvula 4")} 1");
            Tocar("[botão] Cancelar");
            AbrirAvancada(1, "Endereço das Saídas");
            Assert.StartsWith("[lista] 3 ", Texto("[lista]", "Válvula 3"));
            Executar("voltar");
            AbrirAvancada(2, "Endereço das Saídas");
            Assert.StartsWith("[lista] 14 ", Texto("[lista]", "Válvula 4"));
        }
    }

    public class TesteDeLinhaTestes : TesteDoApp
    {
        [Fact]
        public void CalibracaoPerguntaEAbreEFechaAsValvulasAteOTempo()
        {
            Tocar("[botão] Linha 2");
            Tocar("[toque] Teste de Calibração");
            Tocar("[toque] Calibrar");
            // Calibrar first asks for confirmation, and answering Não returns to the screen with
            // no command sent.
            Assert.Equal("AvisoTesteCalibracaoPopUp", Topo);
            Tocar("[toque] Não");
            Assert.Equal("TesteDeCalibracaoLinha", Topo);
            Assert.Empty(ModuloDeIrrigacao.Atual.Comandos);
            Tocar("[toque] Calibrar");
            Tocar("[toque] Sim");
            Assert.Contains("[toque] Parar", Tela);
            // Each "espere 2" moves progress by half, to 50% and then to 100%. Over the run all
            // ten valves open and close twice, and a final close follows.
            Executar("espere 2");
            Assert.Contains("50%", Tela);
            Executar("espere 2");
            Assert.Contains("100%", Tela);
            Assert.Contains("[toque] Calibrar", Tela);
            Assert.Equal(new[] { "linha 2: abrir válvulas 1 a 10", "linha 2: fechar válvulas 1 a 10", "linha 2: abrir válvulas 1 a 10", "linha 2: fechar válvulas 1 a 10", "linha 2: fechar válvulas 1 a 10" },
                ModuloDeIrrigacao.Atual.Comandos);
        }

        [Fact]
        public void CalibracaoParaNoMeio()
        {
            Tocar("[botão] Linha 1");
            Tocar("[toque] Teste de Calibração");
            Tocar("[toque] Calibrar");
            Tocar("[toque] Sim");
            Executar("espere 1");
            // While calibration runs, Cancelar is disabled and the host answers with its
            // disabled-element message.
            Assert.Contains("! o elemento está desabilitado", Tocar("[botão] Cancelar"));
            Assert.Contains("[botão] Confirmar (desabilitado", Tela);
            // Parar after one second leaves progress at 25%, and five more seconds do not move it.
            // Three commands were sent, the last one closing all valves.
            Tocar("[toque] Parar");
            Executar("espere 5");
            Assert.Contains("25%", Tela);
            Assert.Equal("linha 1: fechar válvulas 1 a 10", ModuloDeIrrigacao.Atual.Comandos.Last());
            Assert.Equal(3, ModuloDeIrrigacao.Atual.Comandos.Count);
        }

        [Fact]
        public void VolumeEscolheAsValvulasETesta()
        {
            Tocar("[botão] Linha 2");
            Tocar("[toque] Teste de Volume");
            // Choosing 10 moves to step 2, which shows no 11.
            Executar($"escolha {Linha("[lista]")} 10");
            Assert.Equal("TesteDeVolumeLinhaEtapa2", Topo);
            Assert.DoesNotContain("11", Tela);
            // Testar first brings up the selection notice mentioning 10; once valve 9 is also
            // tapped, it brings up the confirmation instead.
            Tocar("[toque] Testar");
            Assert.Equal("AvisoTesteVolumeEtapaSelecaoPopUp", Topo);
            Assert.Contains("10", Tela);
            Executar("voltar");
            Tocar("[toque] 9");
            Tocar("[toque] Testar");
            Assert.Equal("AvisoTesteVolumePopUp", Topo);
            Tocar("[toque] Não");
            Assert.Empty(ModuloDeIrrigacao.Atual.Comandos);
            Tocar("[toque] Testar");
            Tocar("[toque] Sim");
            Executar("espere 4");
            Assert.Contains("100%", Tela);
            // Valves open in the order they were tapped and close together in one command.
            Assert.Equal(new[] { "linha 2: abrir válvula 10", "linha 2: abrir válvula 9", "linha 2: fechar válvulas 10 e 9" }, ModuloDeIrrigacao.Atual.Comandos);
        }
    }
}
