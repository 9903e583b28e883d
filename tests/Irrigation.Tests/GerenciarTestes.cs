/*
 * Exercises the AB line manager screen, which each test starts directly through the navigation
 * controller. Abrir seeds the screen by writing the given names into a list file in the test's
 * data folder and importing it. The tests then check selection, renaming, deleting, choosing a
 * line's file, and a round trip through export and import. Abrir must run before any tap, because
 * it is what puts GerenciarRetaAB on top. Export writes RetasAB.txt into Pasta, and later steps
 * read that file back or pick it.
 */
using System.IO;
using Xunit;

namespace Irrigation.Tests
{
    /// <summary>
    /// No screen of this version opens the AB lines: the tests present them as App composes them.
    /// </summary>
    public class GerenciarTestes : TesteDoApp
    {
        private void Abrir(params string[] retas)
        {
            // The returned task is not awaited, so the test goes on driving the open screen
            // through host commands.
            _ = Host.App.NavigationController.RunAsync(Host.App.GerenciarRetasAB(), Solribex.Void.Value);
            Executar("tela");
            Assert.Equal("GerenciarRetaAB", Topo);
            // When no names are given the screen stays empty and the import step is skipped.
            if (retas.Length == 0)
                return;
            // Each name becomes one line of importar.lst, and importing it is expected to add one
            // AB line per line of the file.
            var arquivo = Path.Combine(Pasta, "importar.lst");
            File.WriteAllLines(arquivo, retas);
            Tocar("[toque] Importar Arquivo");
            Executar("arquivo " + arquivo);
        }

        [Fact]
        public void ImportaListaESelecionaALinhaTocada()
        {
            Abrir("Talhão 1", "Talhão 2");
            Assert.Contains("[toque] Talhão 1", Tela);
            Tocar("[toque] Talhão 2");
            Assert.Contains("[toque] Talhão 2 (cor ", Tela);
            Assert.DoesNotContain("[toque] Talhão 1 (cor ", Tela);
        }

        [Fact]
        public void RenomeiaEApagaASelecionada()
        {
            Abrir("A", "B");
            // Renomear starts disabled because no line is selected yet.
            Assert.Contains("(desabilitado", Texto("[botão] Renomear"));
            Tocar("[toque] B");
            Tocar("[botão] Renomear");
            Assert.Equal("EntryEditarTexto", Topo);
            Assert.Contains("Renomear Reta AB", Tela);
            // The entry text before its trailing " (" details must end with ": B", so the rename
            // editor opens holding the current name.
            Assert.EndsWith(": B", Texto("[entrada]").Split(" (")[0]);
            Executar($"digite {Linha("[entrada]")} Borda");
            Tocar("[toque] Confimar");
            Assert.Contains("[toque] Borda", Tela);
            Tocar("[botão] Renomear");
            Executar($"digite {Linha("[entrada]")} Outra");
            // The rename typed as Outra is cancelled, so the list keeps Borda.
            Tocar("[toque] Cancelar");
            Assert.Contains("[toque] Borda", Tela);
            Tocar("[botão] Apagar");
            Assert.DoesNotContain("Borda", Tela);
            Assert.Contains("[toque] A", Tela);
        }

        [Fact]
        public void ConfigurarEscolheOArquivoDaReta()
        {
            Abrir("A");
            Tocar("[toque] Exportar Arquivo");
            // A second .txt file in the data folder gives the configure screen a choice besides
            // the exported RetasAB.txt.
            File.WriteAllText(Path.Combine(Pasta, "Outra.txt"), "X");
            Tocar("[toque] A");
            Tocar("[botão] Configurar");
            Assert.Equal("GerenciarConfigurarReta", Topo);
            Assert.Contains("Configurar Reta AB A", Tela);
            Tocar("[toque] Outra.txt");
            Executar("voltar");
            Tocar("[botão] Configurar");
            Tocar("[toque] RetasAB.txt");
            Tocar("[toque] Confimar");
            Assert.Equal("GerenciarRetaAB", Topo);
        }

        [Fact]
        public void ExportacaoImportaDeNovoAMesmaLista()
        {
            Abrir("Norte", "Sul");
            Assert.Contains("Exportar Arquivo", Texto("Exportar Arquivo"));
            Tocar("[toque] Exportar Arquivo");
            var exportado = Path.Combine(Pasta, "RetasAB.txt");
            Assert.Equal(new[] { "Norte", "Sul" }, File.ReadAllLines(exportado));
            Tocar("[toque] Importar Arquivo");
            Executar("arquivo " + exportado);
            // Split returns one more piece than there are matches, so subtracting 2 counts both
            // names: 4 means Norte and Sul each appear twice after the export is imported again.
            Assert.Equal(4, Tela.Split("[toque] Norte").Length + Tela.Split("[toque] Sul").Length - 2);
        }
    }
}
