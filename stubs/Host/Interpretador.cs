// Part of the host (platform stand-in): reads one command a line and acts on the top screen the way
// a user and the devices would, then prints the screen again.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Rg.Plugins.Popup.Pages;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens.Mensagem;
using Solribex.Presentation.View.Layout.XamarinForms.Pages.ListaSelecao;
using Irrigation;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Host
{
    /// <summary>
    /// Runs each input line against the top page. The first word picks the action, and elements are
    /// addressed by their 1-based number in Tela's listing. Parse and range errors become "!"
    /// messages instead of ending the host. After every command except sair, the UI queue is pumped
    /// so awaited continuations finish before the screen is printed, and implement commands and a
    /// pending file prompt are printed along with it.
    /// </summary>
    public class Interpretador
    {
        private readonly List<string> saida = new List<string>();

        public Interpretador()
        {
            App = Plataforma.Iniciar();
            ModuloDeIrrigacao.Atual.ComandoRecebido += (s, comando) => saida.Add("» implemento: " + comando);
        }

        public App App { get; }

        public bool Terminado { get; private set; }

        /// <summary>The screen as it is now.</summary>
        public Tela Tela => new Tela(Tela.Topo());

        /// <summary>Runs one command and returns what the host prints: messages, then the screen.</summary>
        public string Executar(string linha)
        {
            saida.Clear();
            Plataforma.Atual.Assumir();
            var partes = (linha ?? "sair").Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            var comando = partes.Length > 0 ? partes[0] : "tela";
            var resto = partes.Length > 1 ? partes[1] : "";
            try
            {
                switch (comando)
                {
                    case "tela":
                        break;
                    case "toque":
                        Tocar(Elemento(resto));
                        break;
                    case "digite":
                        Digitar(resto);
                        break;
                    case "escolha":
                        Escolher(resto);
                        break;
                    case "voltar":
                        Voltar();
                        break;
                    case "fora":
                        if (Tela.Topo() is PopupPage popup)
                            popup.SendBackgroundClick();
                        else
                            saida.Add("! nenhum pop-up aberto");
                        break;
                    case "espere":
                        Plataforma.Atual.Avancar(TimeSpan.FromSeconds(double.Parse(resto, CultureInfo.InvariantCulture)));
                        break;
                    case "arquivo":
                        if (!FilePicker.Responder(resto))
                            saida.Add("! nenhum seletor de arquivo aberto");
                        break;
                    case "gps":
                        Gps(resto);
                        break;
                    case "sair":
                        Terminado = true;
                        return string.Join("\n", saida);
                    default:
                        saida.Add("! comando desconhecido: " + comando);
                        break;
                }
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException)
            {
                saida.Add("! " + e.Message);
            }
            Plataforma.Atual.Bombear();
            if (FilePicker.TituloPendente != null)
                saida.Add($"» seletor de arquivo: {FilePicker.TituloPendente} (responda com: arquivo CAMINHO)");
            saida.Add(Tela.ToString());
            return string.Join("\n", saida);
        }

        private Element Elemento(string numero)
        {
            var elementos = Tela.Elementos;
            var n = int.Parse(numero.Trim(), CultureInfo.InvariantCulture);
            if (n < 1 || n > elementos.Count)
                throw new ArgumentException($"não há elemento {n}");
            return elementos[n - 1].Elemento;
        }

        private void Tocar(Element elemento)
        {
            if (!Tela.Habilitado(elemento))
            {
                saida.Add("! o elemento está desabilitado");
                return;
            }
            switch (elemento)
            {
                case Button botao:
                    ((IButtonController)botao).SendClicked();
                    break;
                case Entry entrada:
                    // A real renderer answers focus requests, but none exists here, so the host
                    // attaches its own answer before Focus; without it, Focus would raise no
                    // Focused event and an editor opened on focus would not start.
                    Plataforma.ResponderFoco(entrada);
                    entrada.Focus();
                    break;
                case View vista when Tela.Tocavel(vista):
                    foreach (var toque in vista.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                        toque.SendTapped(vista);
                    break;
                default:
                    saida.Add("! o elemento não se toca");
                    break;
            }
        }

        private void Digitar(string resto)
        {
            var partes = resto.Split(' ', 2);
            if (!(Elemento(partes[0]) is Entry entrada))
                throw new ArgumentException("o elemento não é uma entrada");
            entrada.Text = partes.Length > 1 ? partes[1] : "";
            entrada.SendCompleted();
        }

        private void Escolher(string resto)
        {
            var partes = resto.Split(' ', 2);
            if (!(Elemento(partes[0]) is ListaSelecaoBorda lista))
                throw new ArgumentException("o elemento não é uma lista");
            if (!lista.Escolher(partes.Length > 1 ? partes[1] : ""))
                saida.Add("! item não encontrado");
        }

        private void Voltar()
        {
            var topo = Tela.Topo();
            if (topo is PopupPage popup)
            {
                if (!popup.SendBackButtonPressed())
                    Rg.Plugins.Popup.Services.PopupNavigation.Instance.RemovePageAsync(popup);
            }
            else if (!topo.SendBackButtonPressed() && topo.Navigation.NavigationStack.Count > 1)
                topo.Navigation.PopAsync();
        }

        private void Gps(string resto)
        {
            var valores = resto.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            if (valores.Length < 4)
                throw new ArgumentException("gps LAT LON RUMO KMH [SATÉLITES ROLAGEM]");
            ReceptorGps.Atual.Receber(new LeituraGps
            {
                Latitude = valores[0],
                Longitude = valores[1],
                Rumo = valores[2],
                VelocidadeKmH = valores[3],
                Satelites = valores.Length > 4 ? (int)valores[4] : 0,
                AnguloDeRolagem = valores.Length > 5 ? valores[5] : 0
            });
        }
    }
}
