// Part of the host (platform stand-in): prints the top screen as text, one numbered line per
// visible element that shows text, holds a value or can be tapped, in tree order.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Rg.Plugins.Popup.Services;
using Solribex.Presentation.View.Layout.XamarinForms.Pages.ListaSelecao;
using Xamarin.Forms;

namespace Host
{
    /// <summary>
    /// Walks the page's logical tree once, at construction, and draws nothing: it skips hidden
    /// subtrees and numbers the elements it describes, and Interpretador addresses elements by
    /// those numbers. Labels inside a tappable element give that element its text instead of a line
    /// of their own, an image file name stands in when it has no text, and a selection list's
    /// children are not visited.
    /// </summary>
    public class Tela
    {
        public Tela(Page pagina)
        {
            Pagina = pagina;
            Visitar(pagina, false);
        }

        public Page Pagina { get; }

        /// <summary>The elements that got a line, numbered from 1.</summary>
        public List<(Element Elemento, string Texto)> Elementos { get; } = new List<(Element, string)>();

        /// <summary>The top popup, else the current page of the app's NavigationPage.</summary>
        public static Page Topo()
        {
            var popup = PopupNavigation.Instance.PopupStack.LastOrDefault();
            if (popup != null)
                return popup;
            return Application.Current.MainPage is NavigationPage navegacao ? navegacao.CurrentPage : Application.Current.MainPage;
        }

        public override string ToString()
        {
            var linhas = new List<string> { "== " + Pagina.GetType().Name };
            linhas.AddRange(Elementos.Select((e, i) => $"{i + 1}. {e.Texto}"));
            return string.Join("\n", linhas);
        }

        /// <summary>False when the element or one that holds it is disabled: a disabled element disables what it holds.</summary>
        public static bool Habilitado(Element elemento) =>
            elemento == null || (!(elemento is VisualElement visual) || visual.IsEnabled) && Habilitado(elemento.Parent);

        public static bool Tocavel(Element elemento) =>
            elemento is View vista && vista.GestureRecognizers.OfType<TapGestureRecognizer>().Any();

        private void Visitar(Element elemento, bool dentroDeToque)
        {
            if (elemento is VisualElement visual && !visual.IsVisible)
                return;
            var texto = Descrever(elemento, dentroDeToque);
            if (texto != null)
                Elementos.Add((elemento, texto));
            if (elemento is ListaSelecaoBorda)
                return;
            foreach (var filho in ((IElementController)elemento).LogicalChildren.ToList())
                Visitar(filho, dentroDeToque || Tocavel(elemento));
        }

        private static string Descrever(Element elemento, bool dentroDeToque)
        {
            switch (elemento)
            {
                case ListaSelecaoBorda lista:
                    return $"[lista] {lista.ItemSelecionado}{(lista.ItemSelecionado == null ? "" : " — ")}opções: {string.Join("; ", lista.Opcoes)}";
                case Button botao:
                    return $"[botão] {botao.Text}{Estado(botao)}";
                case Entry entrada:
                    return $"[entrada] {entrada.Placeholder}: {entrada.Text}{Estado(entrada)}";
                case ActivityIndicator indicador:
                    return indicador.IsRunning ? "[carregando]" : null;
                case Label rotulo when !dentroDeToque:
                    var texto = TextoDe(rotulo);
                    return string.IsNullOrWhiteSpace(texto) ? null : texto;
            }
            if (Tocavel(elemento))
            {
                var textos = Rotulos(elemento).Select(TextoDe).Where(t => !string.IsNullOrWhiteSpace(t)).ToList();
                if (textos.Count == 0)
                    textos = Descendentes(elemento).OfType<Image>().Select(i => i.Source is FileImageSource arquivo ? $"<{arquivo.File.Replace("Irrigation.Imagens.", "")}>" : null).Where(t => t != null).ToList();
                return $"[toque] {string.Join(" ", textos)}{Estado((VisualElement)elemento)}";
            }
            return null;
        }

        private static string TextoDe(Label rotulo) => (rotulo.FormattedText?.ToString() ?? rotulo.Text)?.Replace("\n", " ");

        private static IEnumerable<Label> Rotulos(Element elemento)
        {
            foreach (var filho in ((IElementController)elemento).LogicalChildren)
            {
                if (filho is VisualElement v && !v.IsVisible)
                    continue;
                if (filho is Label rotulo)
                    yield return rotulo;
                foreach (var r in Rotulos(filho))
                    yield return r;
            }
        }

        private static IEnumerable<Element> Descendentes(Element elemento)
        {
            foreach (var filho in ((IElementController)elemento).LogicalChildren)
            {
                yield return filho;
                foreach (var neto in Descendentes(filho))
                    yield return neto;
            }
        }

        private static string Estado(VisualElement elemento)
        {
            var partes = new List<string>();
            if (!Habilitado(elemento))
                partes.Add("desabilitado");
            if (elemento.BackgroundColor != Color.Default)
                partes.Add("cor " + NomeDaCor(elemento.BackgroundColor));
            return partes.Count == 0 ? "" : $" ({string.Join(", ", partes)})";
        }

        /// <summary>The app's resource key of the colour, else its hex code.</summary>
        public static string NomeDaCor(Color cor)
        {
            var nome = Cores(Application.Current.Resources).FirstOrDefault(c => c.Value == cor).Key;
            return nome ?? cor.ToHex();
        }

        private static IEnumerable<KeyValuePair<string, Color>> Cores(ResourceDictionary dicionario)
        {
            foreach (var par in dicionario)
                if (par.Value is Color cor)
                    yield return new KeyValuePair<string, Color>(par.Key, cor);
            // A dictionary loaded from Source keeps its keys in a merged instance of its own.
            var carregado = typeof(ResourceDictionary).GetField("_mergedInstance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(dicionario) as ResourceDictionary;
            foreach (var mesclado in dicionario.MergedDictionaries.Append(carregado).Where(d => d != null))
                foreach (var par in Cores(mesclado))
                    yield return par;
        }
    }
}
