using System.Linq;
using Host;
using Irrigation.View;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Irrigation.Tests
{
    /// <summary>
    /// Starts App the way the host does and drives it through the host's commands.
    /// </summary>
    public abstract class TesteDoApp
    {
        protected TesteDoApp()
        {
            Pasta = System.IO.Directory.CreateTempSubdirectory("irrigation").FullName;
            System.Environment.SetEnvironmentVariable("IRRIGATION_DADOS", Pasta);
            Host = new Interpretador();
        }

        /// <summary>
        /// The app's data folder for this test.
        /// </summary>
        protected string Pasta { get; }

        protected Interpretador Host { get; }

        /// <summary>
        /// The class of the top popup or page.
        /// </summary>
        protected string Topo => Host.Tela.Pagina.GetType().Name;

        protected string Tela => Host.Tela.ToString();

        protected string Executar(params string[] comandos)
        {
            var saida = "";
            foreach (var comando in comandos)
                saida = Host.Executar(comando);
            return saida;
        }

        /// <summary>
        /// The number of the first line that contains texto (after the line that contains
        /// depoisDe).
        /// </summary>
        protected int Linha(string texto, string depoisDe = null)
        {
            var elementos = Host.Tela.Elementos;
            var inicio = depoisDe == null ? 0 : elementos.FindIndex(e => e.Texto.Contains(depoisDe)) + 1;
            var indice = inicio > 0 || depoisDe == null ? elementos.FindIndex(inicio, e => e.Texto.Contains(texto)) : -1;
            Assert.True(indice >= 0, $"'{texto}' não está na tela:\n{Tela}");
            return indice + 1;
        }

        protected string Texto(string texto, string depoisDe = null) => Host.Tela.Elementos[Linha(texto, depoisDe) - 1].Texto;

        protected string Tocar(string texto, string depoisDe = null) => Executar($"toque {Linha(texto, depoisDe)}");

        /// <summary>
        /// Edits an entry through EntryEditarDados: tap, type, then confirm (or cancel).
        /// </summary>
        protected string Editar(string entrada, string valor, bool confirmar = true)
        {
            Tocar("[entrada] " + entrada);
            Assert.Equal("EntryEditarDados", Topo);
            Executar($"digite {Linha("[entrada]")} {valor}");
            return Tocar(confirmar ? "[botão] Confirmar" : "[botão] Cancelar");
        }

        protected void AbrirInstalacao()
        {
            Tocar("[botão] Sistema");
            Tocar("[toque] Configuração");
            Assert.Equal("ConfigurarInstalacao", Topo);
        }
    }

    public class Inicio : TesteDoApp
    {
        [Fact]
        public void AppAbreNoRoot()
        {
            var navegacao = Assert.IsType<NavigationPage>(Host.App.MainPage);
            Assert.IsType<Root>(navegacao.CurrentPage);
            Assert.StartsWith("== Root", Executar("tela"));
        }
    }
}
