// Stand-in for the outside controls framework (Solribex Layout, "Figma" controls): header, buttons
// and floating indicators, built on Xamarin.Forms' Button and Label so any platform shows them.
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Solribex.Presentation.View.Layout.XamarinForms.Controls.Figma.Cabecalhos
{
    public enum EnumTipoHeader { Padrao, TextoCentral, TitleOnly, Voltar, ComBotaoVoltar, CancelarConfirmar, EntryRetroagirODestino }

    /// <summary>A screen's header: its title and the back, cancel and confirm buttons whose commands are set.</summary>
    public class Cabecalho : ContentView
    {
        public static readonly BindableProperty ComandoVoltarProperty = BindableProperty.Create(nameof(ComandoVoltar), typeof(ICommand), typeof(Cabecalho),
            propertyChanged: (b, o, n) => ((Cabecalho)b).Ligar(((Cabecalho)b).voltar, (ICommand)n));
        public static readonly BindableProperty ComandoCancelarProperty = BindableProperty.Create(nameof(ComandoCancelar), typeof(ICommand), typeof(Cabecalho),
            propertyChanged: (b, o, n) => ((Cabecalho)b).Ligar(((Cabecalho)b).cancelar, (ICommand)n));
        public static readonly BindableProperty ComandoConfirmarProperty = BindableProperty.Create(nameof(ComandoConfirmar), typeof(ICommand), typeof(Cabecalho),
            propertyChanged: (b, o, n) => ((Cabecalho)b).Ligar(((Cabecalho)b).confirmar, (ICommand)n));
        public static readonly BindableProperty TextoCentralProperty = BindableProperty.Create(nameof(TextoCentral), typeof(string), typeof(Cabecalho),
            propertyChanged: (b, o, n) => ((Cabecalho)b).titulo.Text = (string)n);
        public static readonly BindableProperty TamanhoTextoProperty = BindableProperty.Create(nameof(TamanhoTexto), typeof(float), typeof(Cabecalho), 24f);
        public static readonly BindableProperty TipoCabecalhoProperty = BindableProperty.Create(nameof(TipoCabecalho), typeof(EnumTipoHeader), typeof(Cabecalho), EnumTipoHeader.Padrao);
        public static readonly BindableProperty ImagemCabecalhoCentralProperty = BindableProperty.Create(nameof(ImagemCabecalhoCentral), typeof(string), typeof(Cabecalho));

        private readonly Button voltar = new Button { Text = "Voltar", IsVisible = false };
        private readonly Button cancelar = new Button { Text = "Cancelar", IsVisible = false };
        private readonly Label titulo = new Label();
        private readonly Button confirmar = new Button { Text = "Confirmar", IsVisible = false };

        public Cabecalho()
        {
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { voltar, cancelar, titulo, confirmar } };
        }

        public ICommand ComandoVoltar { get => (ICommand)GetValue(ComandoVoltarProperty); set => SetValue(ComandoVoltarProperty, value); }
        public ICommand ComandoCancelar { get => (ICommand)GetValue(ComandoCancelarProperty); set => SetValue(ComandoCancelarProperty, value); }
        public ICommand ComandoConfirmar { get => (ICommand)GetValue(ComandoConfirmarProperty); set => SetValue(ComandoConfirmarProperty, value); }
        public string TextoCentral { get => (string)GetValue(TextoCentralProperty); set => SetValue(TextoCentralProperty, value); }
        public float TamanhoTexto { get => (float)GetValue(TamanhoTextoProperty); set => SetValue(TamanhoTextoProperty, value); }
        public EnumTipoHeader TipoCabecalho { get => (EnumTipoHeader)GetValue(TipoCabecalhoProperty); set => SetValue(TipoCabecalhoProperty, value); }
        public string ImagemCabecalhoCentral { get => (string)GetValue(ImagemCabecalhoCentralProperty); set => SetValue(ImagemCabecalhoCentralProperty, value); }

        private void Ligar(Button botao, ICommand comando)
        {
            botao.Command = comando;
            botao.IsVisible = comando != null;
        }
    }
}

namespace Solribex.Presentation.View.Layout.XamarinForms.Controls.Figma.BotoesComImagem
{
    public enum EnumBotaoComImagem { Esquerda, DoseTeorica }

    /// <summary>A button with an image and a text that runs Comando with ParamentroComando.</summary>
    public class BotaoComImagem : ContentView
    {
        public static readonly BindableProperty ComandoProperty = BindableProperty.Create(nameof(Comando), typeof(ICommand), typeof(BotaoComImagem),
            propertyChanged: (b, o, n) => ((BotaoComImagem)b).botao.Command = (ICommand)n);
        public static readonly BindableProperty ParamentroComandoProperty = BindableProperty.Create(nameof(ParamentroComando), typeof(object), typeof(BotaoComImagem),
            propertyChanged: (b, o, n) => ((BotaoComImagem)b).botao.CommandParameter = n);
        public static readonly BindableProperty TextoProperty = BindableProperty.Create(nameof(Texto), typeof(string), typeof(BotaoComImagem),
            propertyChanged: (b, o, n) => ((BotaoComImagem)b).botao.Text = (string)n);
        public static readonly BindableProperty TipoBotaoProperty = BindableProperty.Create(nameof(TipoBotao), typeof(EnumBotaoComImagem), typeof(BotaoComImagem), EnumBotaoComImagem.Esquerda,
            propertyChanged: (b, o, n) => { var botao = ((BotaoComImagem)b).botao; if (botao.Text == null) botao.Text = n.ToString(); });
        public static readonly BindableProperty ImagemProperty = BindableProperty.Create(nameof(Imagem), typeof(string), typeof(BotaoComImagem));
        public static readonly BindableProperty CorNormalProperty = BindableProperty.Create(nameof(CorNormal), typeof(Color), typeof(BotaoComImagem), Color.Default,
            propertyChanged: (b, o, n) => ((BotaoComImagem)b).botao.BackgroundColor = (Color)n);
        public static readonly BindableProperty CorTextoProperty = BindableProperty.Create(nameof(CorTexto), typeof(Color), typeof(BotaoComImagem), Color.Default);
        public static readonly BindableProperty TamanhoTextoProperty = BindableProperty.Create(nameof(TamanhoTexto), typeof(double), typeof(BotaoComImagem), 14d);

        private readonly Button botao = new Button();

        public BotaoComImagem()
        {
            Content = botao;
        }

        public ICommand Comando { get => (ICommand)GetValue(ComandoProperty); set => SetValue(ComandoProperty, value); }
        public object ParamentroComando { get => GetValue(ParamentroComandoProperty); set => SetValue(ParamentroComandoProperty, value); }
        public string Texto { get => (string)GetValue(TextoProperty); set => SetValue(TextoProperty, value); }
        public EnumBotaoComImagem TipoBotao { get => (EnumBotaoComImagem)GetValue(TipoBotaoProperty); set => SetValue(TipoBotaoProperty, value); }
        public string Imagem { get => (string)GetValue(ImagemProperty); set => SetValue(ImagemProperty, value); }
        public Color CorNormal { get => (Color)GetValue(CorNormalProperty); set => SetValue(CorNormalProperty, value); }
        public Color CorTexto { get => (Color)GetValue(CorTextoProperty); set => SetValue(CorTextoProperty, value); }
        public double TamanhoTexto { get => (double)GetValue(TamanhoTextoProperty); set => SetValue(TamanhoTextoProperty, value); }
    }
}

namespace Solribex.Presentation.View.Layout.XamarinForms.Controls.Figma.BotoesPower
{
    /// <summary>A power button: it shows Ligado and runs Comando.</summary>
    public class BotaoPower : ContentView
    {
        public static readonly BindableProperty ComandoProperty = BindableProperty.Create(nameof(Comando), typeof(ICommand), typeof(BotaoPower),
            propertyChanged: (b, o, n) => ((BotaoPower)b).botao.Command = (ICommand)n);
        public static readonly BindableProperty LigadoProperty = BindableProperty.Create(nameof(Ligado), typeof(bool), typeof(BotaoPower), false,
            propertyChanged: (b, o, n) => ((BotaoPower)b).botao.Text = (bool)n ? "Power: ligado" : "Power: desligado");

        private readonly Button botao = new Button { Text = "Power: desligado" };

        public BotaoPower()
        {
            Content = botao;
        }

        public ICommand Comando { get => (ICommand)GetValue(ComandoProperty); set => SetValue(ComandoProperty, value); }
        public bool Ligado { get => (bool)GetValue(LigadoProperty); set => SetValue(LigadoProperty, value); }
    }
}

namespace Solribex.Presentation.View.Layout.XamarinForms.Controls.Figma.BotoesNodo
{
    public enum EnumTipoBotaoNodo { Sistema, Gps, Rover, Rtk }

    /// <summary>A node button: a tap raises Tapped, then runs Comando with ParamentroComando.</summary>
    public class BotaoNodo : ContentView
    {
        public static readonly BindableProperty ComandoProperty = BindableProperty.Create(nameof(Comando), typeof(ICommand), typeof(BotaoNodo));
        public static readonly BindableProperty ParamentroComandoProperty = BindableProperty.Create(nameof(ParamentroComando), typeof(object), typeof(BotaoNodo));
        public static readonly BindableProperty TextoProperty = BindableProperty.Create(nameof(Texto), typeof(string), typeof(BotaoNodo),
            propertyChanged: (b, o, n) => ((BotaoNodo)b).botao.Text = (string)n);
        public static readonly BindableProperty TipoBotaoProperty = BindableProperty.Create(nameof(TipoBotao), typeof(EnumTipoBotaoNodo), typeof(BotaoNodo), EnumTipoBotaoNodo.Sistema);

        private readonly Button botao = new Button();

        public BotaoNodo()
        {
            botao.Clicked += (s, e) =>
            {
                Tapped?.Invoke(this, EventArgs.Empty);
                if (Comando?.CanExecute(ParamentroComando) == true)
                    Comando.Execute(ParamentroComando);
            };
            Content = botao;
        }

        public event EventHandler Tapped;

        public ICommand Comando { get => (ICommand)GetValue(ComandoProperty); set => SetValue(ComandoProperty, value); }
        public object ParamentroComando { get => GetValue(ParamentroComandoProperty); set => SetValue(ParamentroComandoProperty, value); }
        public string Texto { get => (string)GetValue(TextoProperty); set => SetValue(TextoProperty, value); }
        public EnumTipoBotaoNodo TipoBotao { get => (EnumTipoBotaoNodo)GetValue(TipoBotaoProperty); set => SetValue(TipoBotaoProperty, value); }
    }
}

namespace Solribex.Presentation.View.Layout.XamarinForms.Controls.Figma.IndicadoresFlutuantes
{
    public enum EnumTipoIndicador { Velocidade, Area, Rendimento }

    /// <summary>A floating indicator: the kind and its value.</summary>
    public class IndicadorDeOperacao : ContentView
    {
        public static readonly BindableProperty ValorProperty = BindableProperty.Create(nameof(Valor), typeof(double), typeof(IndicadorDeOperacao), 0d,
            propertyChanged: (b, o, n) => ((IndicadorDeOperacao)b).Atualizar());
        public static readonly BindableProperty TipoIndicadorProperty = BindableProperty.Create(nameof(TipoIndicador), typeof(EnumTipoIndicador), typeof(IndicadorDeOperacao), EnumTipoIndicador.Velocidade,
            propertyChanged: (b, o, n) => ((IndicadorDeOperacao)b).Atualizar());

        private readonly Label texto = new Label();

        public IndicadorDeOperacao()
        {
            Content = texto;
            Atualizar();
        }

        public double Valor { get => (double)GetValue(ValorProperty); set => SetValue(ValorProperty, value); }
        public EnumTipoIndicador TipoIndicador { get => (EnumTipoIndicador)GetValue(TipoIndicadorProperty); set => SetValue(TipoIndicadorProperty, value); }

        private void Atualizar()
        {
            var unidade = TipoIndicador == EnumTipoIndicador.Velocidade ? "km/h" : TipoIndicador == EnumTipoIndicador.Area ? "ha" : "ha/h";
            texto.Text = $"{TipoIndicador}: {Valor:0.00} {unidade}";
        }
    }

    /// <summary>The plant-marker indicator: positions marked, theoretical and real dose.</summary>
    public class IndicadorMarcadorDePlantio : ContentView
    {
        public static readonly BindableProperty QuantidadeDePosicoesMarcadasProperty = Propriedade(nameof(QuantidadeDePosicoesMarcadas));
        public static readonly BindableProperty DoseTeoricaProperty = Propriedade(nameof(DoseTeorica));
        public static readonly BindableProperty DoseRealProperty = Propriedade(nameof(DoseReal));
        public static readonly BindableProperty QuantidadeDePosicoesPorAlqueireProperty = Propriedade(nameof(QuantidadeDePosicoesPorAlqueire));

        private readonly Label texto = new Label();

        public IndicadorMarcadorDePlantio()
        {
            Content = texto;
            Atualizar();
        }

        private static BindableProperty Propriedade(string nome) =>
            BindableProperty.Create(nome, typeof(double), typeof(IndicadorMarcadorDePlantio), 0d, propertyChanged: (b, o, n) => ((IndicadorMarcadorDePlantio)b).Atualizar());

        public double QuantidadeDePosicoesMarcadas { get => (double)GetValue(QuantidadeDePosicoesMarcadasProperty); set => SetValue(QuantidadeDePosicoesMarcadasProperty, value); }
        public double DoseTeorica { get => (double)GetValue(DoseTeoricaProperty); set => SetValue(DoseTeoricaProperty, value); }
        public double DoseReal { get => (double)GetValue(DoseRealProperty); set => SetValue(DoseRealProperty, value); }
        public double QuantidadeDePosicoesPorAlqueire { get => (double)GetValue(QuantidadeDePosicoesPorAlqueireProperty); set => SetValue(QuantidadeDePosicoesPorAlqueireProperty, value); }

        private void Atualizar()
        {
            texto.Text = $"Marcadas: {QuantidadeDePosicoesMarcadas:0} | Dose teórica: {DoseTeorica:0.00} | Dose real: {DoseReal:0.00} | Por alqueire: {QuantidadeDePosicoesPorAlqueire:0}";
        }
    }
}
