using System.Linq;
using Host;
using Irrigation.View;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Irrigation.Tests
{
    /// <summary>Starts App the way the host does and drives it through the host's commands.</summary>
    public abstract class TesteDoApp
    {
        protected TesteDoApp()
        {
            Host = new Interpretador();
        }

        protected Interpretador Host { get; }

        protected string Executar(params string[] comandos) => comandos.Select(Host.Executar).Last();

        /// <summary>The number of the first line of the screen that contains texto.</summary>
        protected int Linha(string texto)
        {
            var elementos = Host.Tela.Elementos;
            var indice = elementos.FindIndex(e => e.Texto.Contains(texto));
            Assert.True(indice >= 0, $"'{texto}' não está na tela:\n{Host.Tela}");
            return indice + 1;
        }

        protected string Tocar(string texto) => Executar($"toque {Linha(texto)}");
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
