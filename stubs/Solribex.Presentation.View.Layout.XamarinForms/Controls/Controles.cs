// Stand-in for the outside controls framework (Solribex Layout): the proportional label, entries,
// image, progress bar and template presenter, built on Xamarin.Forms' own views so that any
// platform (here the host's text screen) shows them.
using System;
using System.Globalization;
using Solribex.Presentation.View.Layout.XamarinForms.Converters;
using Xamarin.Forms;

namespace Solribex.Presentation.View.Layout.XamarinForms.Controls
{
    public class ProportionalLabel : Label
    {
    }

    public class ProportionalEntry : Entry
    {
    }

    /// <summary>
    /// An entry that holds a number: Text shows Number in the current culture, and a Text that is a
    /// number in the current culture sets Number; any other text leaves Number as it was.
    /// </summary>
    public class ProportionalNumericEntry : Entry
    {
        public static readonly BindableProperty NumberProperty = BindableProperty.Create(nameof(Number), typeof(double), typeof(ProportionalNumericEntry), 0d, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((ProportionalNumericEntry)b).MostrarNumero());

        public ProportionalNumericEntry()
        {
            MostrarNumero();
            TextChanged += (s, e) =>
            {
                if (Ler(e.NewTextValue, out var numero))
                    Number = numero;
            };
        }

        private static bool Ler(string texto, out double numero) =>
            double.TryParse(texto, NumberStyles.Float, CultureInfo.CurrentCulture, out numero);

        private void MostrarNumero()
        {
            if (!Ler(Text, out var atual) || atual != Number)
                Text = Number.ToString(CultureInfo.CurrentCulture);
        }

        public double Number
        {
            get => (double)GetValue(NumberProperty);
            set => SetValue(NumberProperty, value);
        }
    }

    public class ImageSolribex : Image
    {
        public static readonly BindableProperty SourcePathProperty = BindableProperty.Create(nameof(SourcePath), typeof(string), typeof(ImageSolribex),
            propertyChanged: (b, o, n) => ((ImageSolribex)b).Source = (ImageSource)new StringToImageSourceConverter().Convert(n, typeof(ImageSource), null, null));

        public string SourcePath
        {
            get => (string)GetValue(SourcePathProperty);
            set => SetValue(SourcePathProperty, value);
        }
    }

    public enum EnumTipoLegenda { Porcentagem }

    /// <summary>A progress bar with its legend.</summary>
    public class BarraProgresso : ContentView
    {
        public static readonly BindableProperty ValorAtualProperty = Propriedade(nameof(ValorAtual), typeof(double), 0d);
        public static readonly BindableProperty ValorMaximoProperty = Propriedade(nameof(ValorMaximo), typeof(double), 100d);
        public static readonly BindableProperty TipoLegendaProperty = Propriedade(nameof(TipoLegenda), typeof(EnumTipoLegenda), EnumTipoLegenda.Porcentagem);
        public static readonly BindableProperty CorProperty = BindableProperty.Create(nameof(Cor), typeof(Color), typeof(BarraProgresso), Color.Default);
        public static readonly BindableProperty CorFundoProperty = BindableProperty.Create(nameof(CorFundo), typeof(Color), typeof(BarraProgresso), Color.Default);
        public static readonly BindableProperty TamanhoFonteLegendaProperty = BindableProperty.Create(nameof(TamanhoFonteLegenda), typeof(double), typeof(BarraProgresso), 14d);
        public static readonly BindableProperty LarguraBordaProperty = BindableProperty.Create(nameof(LarguraBorda), typeof(double), typeof(BarraProgresso), 0d);
        public static readonly BindableProperty RaioBordaProperty = BindableProperty.Create(nameof(RaioBorda), typeof(double), typeof(BarraProgresso), 0d);

        private readonly Label legenda = new Label();

        public BarraProgresso()
        {
            Content = legenda;
            Atualizar();
        }

        private static BindableProperty Propriedade(string nome, Type tipo, object padrao) =>
            BindableProperty.Create(nome, tipo, typeof(BarraProgresso), padrao, propertyChanged: (b, o, n) => ((BarraProgresso)b).Atualizar());

        public double ValorAtual { get => (double)GetValue(ValorAtualProperty); set => SetValue(ValorAtualProperty, value); }
        public double ValorMaximo { get => (double)GetValue(ValorMaximoProperty); set => SetValue(ValorMaximoProperty, value); }
        public EnumTipoLegenda TipoLegenda { get => (EnumTipoLegenda)GetValue(TipoLegendaProperty); set => SetValue(TipoLegendaProperty, value); }
        public Color Cor { get => (Color)GetValue(CorProperty); set => SetValue(CorProperty, value); }
        public Color CorFundo { get => (Color)GetValue(CorFundoProperty); set => SetValue(CorFundoProperty, value); }
        public double TamanhoFonteLegenda { get => (double)GetValue(TamanhoFonteLegendaProperty); set => SetValue(TamanhoFonteLegendaProperty, value); }
        public double LarguraBorda { get => (double)GetValue(LarguraBordaProperty); set => SetValue(LarguraBordaProperty, value); }
        public double RaioBorda { get => (double)GetValue(RaioBordaProperty); set => SetValue(RaioBordaProperty, value); }

        private void Atualizar()
        {
            var parte = ValorMaximo > 0 ? ValorAtual / ValorMaximo : 0;
            legenda.Text = $"[{new string('#', (int)Math.Round(Math.Clamp(parte, 0, 1) * 10)).PadRight(10, '.')}] {parte * 100:0}%";
        }
    }

    /// <summary>Shows the template that ItemTemplate picks for Value.</summary>
    public class ContentPresenter : StackLayout
    {
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(ContentPresenter),
            propertyChanged: (b, o, n) => ((ContentPresenter)b).Apresentar());
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(object), typeof(ContentPresenter),
            propertyChanged: (b, o, n) => ((ContentPresenter)b).Apresentar());

        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public object Value { get => GetValue(ValueProperty); set => SetValue(ValueProperty, value); }

        private void Apresentar()
        {
            Children.Clear();
            var modelo = ItemTemplate is DataTemplateSelector seletor ? seletor.SelectTemplate(Value, this) : ItemTemplate;
            if (modelo?.CreateContent() is Xamarin.Forms.View vista)
                Children.Add(vista);
        }
    }
}
