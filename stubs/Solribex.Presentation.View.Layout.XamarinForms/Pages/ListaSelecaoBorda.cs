// Stand-in for the outside controls framework (Solribex Layout): a bordered selection list. It
// shows the chosen item through ModeloExibicaoItem; Escolher picks one of ListaItens.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Solribex.Presentation.View.Layout.XamarinForms.Pages.ListaSelecao
{
    public enum EnumDirecaoSeta { Baixo }

    public class ListaSelecaoBorda : ContentView
    {
        public static readonly BindableProperty ListaItensProperty = BindableProperty.Create(nameof(ListaItens), typeof(IEnumerable), typeof(ListaSelecaoBorda),
            propertyChanged: (b, o, n) => ((ListaSelecaoBorda)b).Atualizar());
        public static readonly BindableProperty ItemSelecionadoProperty = BindableProperty.Create(nameof(ItemSelecionado), typeof(object), typeof(ListaSelecaoBorda), null, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((ListaSelecaoBorda)b).Atualizar());
        public static readonly BindableProperty ModeloExibicaoItemProperty = BindableProperty.Create(nameof(ModeloExibicaoItem), typeof(DataTemplate), typeof(ListaSelecaoBorda),
            propertyChanged: (b, o, n) => ((ListaSelecaoBorda)b).Atualizar());
        public static readonly BindableProperty TamanhoFonteProperty = BindableProperty.Create(nameof(TamanhoFonte), typeof(double), typeof(ListaSelecaoBorda), 14d);
        public static readonly BindableProperty AtributosFonteProperty = BindableProperty.Create(nameof(AtributosFonte), typeof(FontAttributes), typeof(ListaSelecaoBorda), FontAttributes.None);
        public static readonly BindableProperty DirecaoSetaProperty = BindableProperty.Create(nameof(DirecaoSeta), typeof(EnumDirecaoSeta), typeof(ListaSelecaoBorda), EnumDirecaoSeta.Baixo);
        public static readonly BindableProperty ExibirBarraFiltroProperty = BindableProperty.Create(nameof(ExibirBarraFiltro), typeof(bool), typeof(ListaSelecaoBorda), true);

        private readonly Label selecionado = new Label();

        public ListaSelecaoBorda()
        {
            Content = selecionado;
        }

        public IEnumerable ListaItens { get => (IEnumerable)GetValue(ListaItensProperty); set => SetValue(ListaItensProperty, value); }
        public object ItemSelecionado { get => GetValue(ItemSelecionadoProperty); set => SetValue(ItemSelecionadoProperty, value); }
        public DataTemplate ModeloExibicaoItem { get => (DataTemplate)GetValue(ModeloExibicaoItemProperty); set => SetValue(ModeloExibicaoItemProperty, value); }
        public double TamanhoFonte { get => (double)GetValue(TamanhoFonteProperty); set => SetValue(TamanhoFonteProperty, value); }
        public FontAttributes AtributosFonte { get => (FontAttributes)GetValue(AtributosFonteProperty); set => SetValue(AtributosFonteProperty, value); }
        public EnumDirecaoSeta DirecaoSeta { get => (EnumDirecaoSeta)GetValue(DirecaoSetaProperty); set => SetValue(DirecaoSetaProperty, value); }
        public bool ExibirBarraFiltro { get => (bool)GetValue(ExibirBarraFiltroProperty); set => SetValue(ExibirBarraFiltroProperty, value); }

        /// <summary>The items as the list shows them.</summary>
        public IEnumerable<string> Opcoes => (ListaItens ?? Enumerable.Empty<object>()).Cast<object>().Select(TextoDoItem);

        /// <summary>Selects the item of ListaItens that shows as texto (or whose value is texto); false when none does.</summary>
        public bool Escolher(string texto)
        {
            var item = (ListaItens ?? Enumerable.Empty<object>()).Cast<object>()
                .FirstOrDefault(i => TextoDoItem(i) == texto || i?.ToString() == texto);
            if (item == null)
                return false;
            ItemSelecionado = item;
            return true;
        }

        private void Atualizar()
        {
            selecionado.Text = ItemSelecionado == null ? null : TextoDoItem(ItemSelecionado);
        }

        private string TextoDoItem(object item)
        {
            var conteudo = ModeloExibicaoItem?.CreateContent();
            var vista = conteudo is ViewCell celula ? celula.View : conteudo as Xamarin.Forms.View;
            if (vista == null)
                return item?.ToString();
            vista.BindingContext = item;
            return string.Concat(Rotulos(vista).Select(r => r.FormattedText?.ToString() ?? r.Text));
        }

        private static IEnumerable<Label> Rotulos(Element elemento)
        {
            if (elemento is Label rotulo)
                yield return rotulo;
            foreach (var filho in ((IElementController)elemento).LogicalChildren)
                foreach (var r in Rotulos(filho))
                    yield return r;
        }
    }
}
