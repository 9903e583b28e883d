/*
 * Builds the Root page's configuration screen in code and places it beside the page's existing
 * content, the navigation map, under a row of two tabs. MontarTelas takes the current Content as
 * the navigation view, then replaces Content with a grid holding the tabs and a presenter whose
 * template selector picks a screen from ModeloApresentacao.TelaAtual. CriarLayoutPrincipal builds
 * the configuration layout from small static helpers that make frames, labels and images, place
 * them in grid cells and parse star sizes. Every binding uses the page itself as its source, so
 * paths start at ModeloApresentacao.
 */
using Irrigation.Core.Estados;
using Irrigation.Converter;
using Irrigation.Core.ViewModel;
using Irrigation.TemplateSelector;
using Irrigation.Traducao;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Solribex.Presentation.View.Layout.XamarinForms.Controls;
using Solribex.Presentation.View.Layout.XamarinForms.Controls.Figma.BotoesComImagem;
using Solribex.Presentation.View.Layout.XamarinForms.Controls.Figma.BotoesNodo;
using Solribex.Presentation.View.Layout.XamarinForms.Controls.Figma.BotoesPower;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View
{
    public partial class Root : ContentPage, PresenterBase<RootViewModel, Solribex.Void, Solribex.Void>
    {
        /// <summary>
        /// Joins Root's two screens: configuration (built in code) and navigation (the XAML's map),
        /// picked by RootTemplateSelector from TelaAtual, with a tab for each.
        /// </summary>
        private void MontarTelas()
        {
            // Content must be read before the assignment at the end replaces it; the navigation
            // template then returns this same captured view each time instead of building a new
            // one.
            var navegacao = (Xamarin.Forms.View)Content;
            var seletor = new RootTemplateSelector
            {
                Configuracao = new DataTemplate(CriarLayoutPrincipal),
                Navegacao = new DataTemplate(() => navegacao)
            };
            // Row 1 of the outer grid is the 0.92* body row; row 0 holds the tabs.
            var telas = NaCelula(new Solribex.Presentation.View.Layout.XamarinForms.Controls.ContentPresenter { ItemTemplate = seletor }, 1, 0);
            // The presenter's Value follows TelaAtual and RootTemplateSelector picks Configuracao
            // or Navegacao from it; a DataTemplate built from a function calls
            // CriarLayoutPrincipal whenever it creates content.
            telas.SetBinding(Solribex.Presentation.View.Layout.XamarinForms.Controls.ContentPresenter.ValueProperty, Vincular("ModeloApresentacao.TelaAtual"));
            // Two columns of equal weight, one tab each.
            var abas = new Grid { ColumnDefinitions = Colunas("0.5*, 0.5*") };
            abas.Children.Add(NaCelula(Aba(EnumTelaRoot.Configuracao, ListaTextos.RootConfiguracaoTitulo, "ModeloApresentacao.BtnTelaConfiguracao"), 0, 0));
            abas.Children.Add(NaCelula(Aba(EnumTelaRoot.Navegacao, ListaTextos.RootNavegacaoTitulo, "ModeloApresentacao.BtnTelaNavegacao"), 0, 1));
            // abas has no row set, so it stays in row 0 (8% of the height) and telas fills the
            // other 92%.
            Content = new Grid { RowDefinitions = Linhas("0.08*, 0.92*"), Children = { abas, telas } };
        }

        /// <summary>
        /// The tab of one of Root's screens: the selected colour and image when the screen is in
        /// view.
        /// </summary>
        private Frame Aba(EnumTelaRoot tela, string titulo, string caminhoComando)
        {
            // Reads a colour resource from the application dictionary and turns it into a hex
            // string; a missing key gives null, and a resource that is not a Color makes the cast
            // throw.
            string Cor(string chave) => Application.Current.Resources.TryGetValue(chave, out var cor) ? ((Color)cor).ToHex() : null;
            // The same two colours serve both screens: the pressed colour is for the screen in
            // view and the plain one for the other.
            var cores = new EstadoTelaRootColorConverter
            {
                CorConfiguracaoTrue = Cor("CorDeFundoRootBotaoPressionado"),
                CorNavegacaoTrue = Cor("CorDeFundoRootBotaoPressionado"),
                CorConfiguracaoFalse = Cor("CorDeFundoBotaoRoot"),
                CorNavegacaoFalse = Cor("CorDeFundoBotaoRoot")
            };
            var imagens = new EstadoTelaRootImageConverter
            {
                ImagemConfiguracaoTrue = "Irrigation.Imagens.icone_configurar.png",
                ImagemConfiguracaoFalse = "Irrigation.Imagens.icone_configurar.png",
                ImagemNavegacaoTrue = "Irrigation.Imagens.icone_guia.png",
                ImagemNavegacaoFalse = "Irrigation.Imagens.icone_guia.png"
            };
            var aba = Moldura("FrameBotaoTelaRoot");
            // The converter gets TelaAtual as the value and this tab's own screen as the converter
            // parameter, and from the pair it returns this tab's colour.
            aba.SetBinding(VisualElement.BackgroundColorProperty, new Binding("ModeloApresentacao.TelaAtual", BindingMode.Default, cores, tela, null, this));
            var imagem = Imagem(null);
            // The image starts with no source; the same TelaAtual-and-parameter binding supplies
            // the icon file.
            imagem.SetBinding(Image.SourceProperty, new Binding("ModeloApresentacao.TelaAtual", BindingMode.Default, imagens, tela, null, this));
            var toque = new TapGestureRecognizer();
            // The tap runs the command at caminhoComando, for example
            // ModeloApresentacao.BtnTelaConfiguracao for the configuration tab.
            toque.SetBinding(TapGestureRecognizer.CommandProperty, Vincular(caminhoComando));
            aba.GestureRecognizers.Add(toque);
            aba.Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { imagem, RotuloPadrao(titulo) } };
            return aba;
        }

        /// <summary>
        /// Monta o conteúdo principal da tela: quadros de configuração, linhas de irrigação e barra lateral.
        /// </summary>
        private Grid CriarLayoutPrincipal()
        {
            // Two columns: 88.7% for the content and 11.3% for the right-hand side bar.
            var gridPrincipal = new Grid
            {
                ColumnDefinitions = Colunas("0.887*, 0.113*"),
                StyleClass = new List<string> { "GridPrincipalRoot" }
            };

            // Five rows; the top cards go in row 1 and the irrigation cards in row 3, so rows 0, 2
            // and 4 are only spacing.
            var gridConteudo = NaCelula(new Grid { RowDefinitions = Linhas("0.085*, 0.398*, 0.082*, 0.289*, 0.146*") }, 0, 0);

            // Quadros superiores: sistema, GPS, rover e RTK
            var gridQuadros = NaCelula(new Grid
            {
                ColumnDefinitions = Colunas("0.043*, 0.196*, 0.043*, 0.196*, 0.043*, 0.196*, 0.043*, 0.196*, 0.043*"),
                RowDefinitions = Linhas(" 0.137*, 0.725*, 0.138*")
            }, 1, 0);

            // Sistema
            var quadroSistema = NaCelula(Moldura("FrameDeFundoTelaRoot"), 0, 1);
            // The system card spans all three rows of the card grid, while the GPS, rover and RTK
            // cards sit only in the middle row, so the system card is drawn taller.
            Grid.SetRowSpan(quadroSistema, 3);
            // The node button goes in row 1 and the day/night line in row 3; rows 0, 2 and 4 pad
            // them.
            var gridSistema = new Grid
            {
                ColumnDefinitions = Colunas("0.100*, 0.800*, 0.100*"),
                RowDefinitions = Linhas("0.065*, 0.458*, 0.039*, 0.098*, 0.340*")
            };
            var frmConfiguracaoSistema = NaCelula(new Frame { StyleId = "frmConfiguracaoSistema" }, 1, 1);
            var botaoSistema = CriarBotaoNodo("ModeloApresentacao.BtnPopUpConfiguracaoSistema", ListaTextos.RootConfiguracaoSistema);
            // The button gets both a bound command and this Tapped handler.
            botaoSistema.Tapped += TapSistemaPopUp;
            botaoSistema.SetValue(BotaoNodo.TipoBotaoProperty, EnumTipoBotaoNodo.Sistema);
            frmConfiguracaoSistema.Content = botaoSistema;
            gridSistema.Children.Add(frmConfiguracaoSistema);
            // Icon in column 0, a 5% gap in column 1, text in column 2.
            var gridDiurno = NaCelula(new Grid { ColumnDefinitions = Colunas("0.188*, 0.050*, 0.763*") }, 3, 1);
            gridDiurno.Children.Add(NaCelula(Imagem("Irrigation.Imagens.icone_dia.png"), 0, 0));
            gridDiurno.Children.Add(NaCelula(RotuloPadrao("Diurno"), 0, 2));
            gridSistema.Children.Add(gridDiurno);
            quadroSistema.Content = gridSistema;
            gridQuadros.Children.Add(quadroSistema);

            // GPS
            var quadroGps = NaCelula(Moldura("FrameDeFundoTelaRoot"), 1, 3);
            // GradeQuadro gives the shared card layout: button in row 1, column 1 and a status
            // line in row 3, column 1.
            var gridGps = GradeQuadro();
            var frmConfiguracaoGps = NaCelula(new Frame { StyleId = "frmConfiguracaoGps" }, 1, 1);
            var botaoGps = CriarBotaoNodo("ModeloApresentacao.BtnPopUpGps", ListaTextos.RootConfiguracaoGPS);
            botaoGps.Tapped += TapConfiguracaoGpsPopUp;
            botaoGps.SetValue(BotaoNodo.TipoBotaoProperty, EnumTipoBotaoNodo.Gps);
            frmConfiguracaoGps.Content = botaoGps;
            gridGps.Children.Add(frmConfiguracaoGps);
            var gridSatelites = NaCelula(new Grid { ColumnDefinitions = Colunas("0.188*, 0.050*, 0.469*, 0.294*") }, 3, 1);
            gridSatelites.Children.Add(NaCelula(Imagem("Irrigation.Imagens.icone_satelite.png"), 0, 0));
            var rotuloSatelites = NaCelula(RotuloPadrao(), 0, 2);
            // The custom format ### shows a whole number with no padding, so 12 gives "12", 7.6
            // gives "8" and 0 gives an empty string.
            rotuloSatelites.SetBinding(Label.TextProperty, Vincular("ModeloApresentacao.SateliteAtual", formato: "{0:###}"));
            gridSatelites.Children.Add(rotuloSatelites);
            gridGps.Children.Add(gridSatelites);
            quadroGps.Content = gridGps;
            gridQuadros.Children.Add(quadroGps);

            // Rover
            var quadroRover = NaCelula(Moldura("FrameDeFundoTelaRoot"), 1, 5);
            var gridRover = GradeQuadro();
            var frmRover = NaCelula(new Frame(), 1, 1);
            var botaoRover = CriarBotaoNodo("ModeloApresentacao.BtnPopUpRover", ListaTextos.RootConfiguracaoRover);
            botaoRover.SetValue(BotaoNodo.TipoBotaoProperty, EnumTipoBotaoNodo.Rover);
            frmRover.Content = botaoRover;
            gridRover.Children.Add(frmRover);
            var gridRolagem = NaCelula(new Grid { ColumnDefinitions = Colunas("0.188*, 0.050*, 0.469*, 0.294*") }, 3, 1);
            gridRolagem.Children.Add(NaCelula(Imagem("Irrigation.Imagens.icone_trator_rotacao.png"), 0, 0));
            // A FormattedString with two spans keeps the degree sign fixed while only the first
            // span is bound to the roll angle.
            var textoRolagem = new FormattedString();
            var spanAngulo = new Span();
            // N2 gives two decimals with group separators, so 3.14159 shows as 3.14.
            spanAngulo.SetBinding(Span.TextProperty, Vincular("ModeloApresentacao.AnguloRolagemAtual", formato: "{0:N2}"));
            textoRolagem.Spans.Add(spanAngulo);
            textoRolagem.Spans.Add(new Span { Text = "º" });
            var rotuloRolagem = NaCelula(RotuloPadrao(), 0, 2);
            // FormattedText is set, so the label shows the spans rather than Text.
            rotuloRolagem.FormattedText = textoRolagem;
            gridRolagem.Children.Add(rotuloRolagem);
            gridRover.Children.Add(gridRolagem);
            quadroRover.Content = gridRover;
            gridQuadros.Children.Add(quadroRover);

            // RTK
            var quadroRtk = NaCelula(Moldura("FrameDeFundoTelaRoot"), 1, 7);
            var gridRtk = GradeQuadro();
            var frmRtk = NaCelula(new Frame(), 1, 1);
            var botaoRtk = CriarBotaoNodo("ModeloApresentacao.BtnPopUpRTK", ListaTextos.RootConfiguracaoRTK);
            botaoRtk.SetValue(BotaoNodo.TipoBotaoProperty, EnumTipoBotaoNodo.Rtk);
            frmRtk.Content = botaoRtk;
            gridRtk.Children.Add(frmRtk);
            // Three columns with the signal image in the wide middle one.
            var gridSinal = NaCelula(new Grid { ColumnDefinitions = Colunas("0.234*, 0.531*, 0.234*") }, 3, 1);
            gridSinal.Children.Add(NaCelula(Imagem("Irrigation.Imagens.sinal_3.png"), 0, 1));
            gridRtk.Children.Add(gridSinal);
            quadroRtk.Content = gridRtk;
            gridQuadros.Children.Add(quadroRtk);

            gridConteudo.Children.Add(gridQuadros);

            // Quadros inferiores: irrigação e linhas de irrigação
            var gridIrrigacao = NaCelula(new Grid
            {
                ColumnDefinitions = Colunas("0.043*, 0.196*, 0.043*, 0.196*, 0.043*, 0.196*, 0.043*, 0.196*, 0.043*")
            }, 3, 0);

            // This backdrop shares cell (0, 1) with the irrigation card, and its column span
            // follows the number of irrigation lines through columnSpanConverter, so it can widen
            // across the line cards to its right.
            var fundoIrrigacao = NaCelula(Moldura("FrameDeFundoTelaRoot"), 0, 1);
            fundoIrrigacao.SetBinding(Grid.ColumnSpanProperty, Vincular("ModeloApresentacao.IrrigationViewModel.Irrigation.QuantidadeDeLinhasDeIrrigacao", Conversor("columnSpanConverter")));
            // Added before the irrigation card so that the card, as a later child, is drawn on top
            // of it.
            gridIrrigacao.Children.Add(fundoIrrigacao);

            var quadroIrrigacao = NaCelula(Moldura("FrameDeFundoTelaRoot"), 0, 1);
            // Nine rows: title in row 1, real dose in row 3, theoretical dose in row 5, progress
            // bar in row 7; the rest are spacing.
            var gridDoses = new Grid
            {
                ColumnDefinitions = Colunas("0.100*, 0.800*, 0.100*"),
                RowDefinitions = Linhas("0.118*, 0.189*, 0.024*, 0.142*, 0.047*, 0.142*, 0.047*, 0.198*, 0.094*")
            };
            gridDoses.Children.Add(NaCelula(RotuloPadrao(ListaTextos.RootConfiguracaoIrrigacao), 1, 1));
            // Icon in column 0, value in column 2, unit in column 4, with narrow gaps between
            // them.
            var gridDoseReal = NaCelula(new Grid { ColumnDefinitions = Colunas("0.188*, 0.025*, 0.469*, 0.025*, 0.294*") }, 3, 1);
            gridDoseReal.Children.Add(NaCelula(Imagem("Irrigation.Imagens.icone_dose_real.png"), 0, 0));
            // The real and theoretical dose values are fixed text here, not bound.
            gridDoseReal.Children.Add(NaCelula(RotuloPadrao("20,18"), 0, 2));
            gridDoseReal.Children.Add(NaCelula(RotuloPadrao("cm"), 0, 4));
            gridDoses.Children.Add(gridDoseReal);
            var gridDoseTeorica = NaCelula(new Grid { ColumnDefinitions = Colunas("0.188*, 0.025*, 0.469*, 0.025*, 0.294*") }, 5, 1);
            gridDoseTeorica.Children.Add(NaCelula(Imagem("Irrigation.Imagens.icone_dose_teorica.png"), 0, 0));
            gridDoseTeorica.Children.Add(NaCelula(RotuloPadrao("20,00"), 0, 2));
            gridDoseTeorica.Children.Add(NaCelula(RotuloPadrao("cm"), 0, 4));
            gridDoses.Children.Add(gridDoseTeorica);
            var barraProgresso = NaCelula(new BarraProgresso { StyleClass = new List<string> { "BarraDeProgressoConfiguracaoPadrao" } }, 7, 1);
            // The d suffix passes a double to the bar's ValorAtual.
            barraProgresso.SetValue(BarraProgresso.ValorAtualProperty, 75d);
            gridDoses.Children.Add(barraProgresso);
            quadroIrrigacao.Content = gridDoses;
            // The irrigation card, where the tank's bar is, opens the tank popup.
            var tapTanque = new TapGestureRecognizer();
            // The tap covers the whole card, and it fires both the bound command and
            // TapTanquePopUp.
            tapTanque.SetBinding(TapGestureRecognizer.CommandProperty, Vincular("ModeloApresentacao.BtnPopUpTanque"));
            tapTanque.Tapped += TapTanquePopUp;
            quadroIrrigacao.GestureRecognizers.Add(tapTanque);
            gridIrrigacao.Children.Add(quadroIrrigacao);

            // Linha 1
            var quadroLinha1 = NaCelula(Moldura("FrameDeFundoTelaRoot"), 0, 3);
            var gridLinha1 = GradeQuadro();
            var frmConfiguracaoIrrigacaoLinha1 = NaCelula(new Frame { StyleId = "frmConfiguracaoIrrigacaoLinha1" }, 1, 1);
            var botaoLinha1 = NaCelula(CriarBotaoNodo("ModeloApresentacao.BtnPopUpLinhaIrrigacao", ListaTextos.RootConfiguracaoLinha1), 1, 1);
            // All three lines bind to the same BtnPopUpLinhaIrrigacao command; the parameter "1",
            // "2" or "3" says which line the command is for.
            botaoLinha1.SetValue(BotaoNodo.ParamentroComandoProperty, "1");
            botaoLinha1.Tapped += TapLinhaDeIrrigacao;
            frmConfiguracaoIrrigacaoLinha1.Content = botaoLinha1;
            gridLinha1.Children.Add(frmConfiguracaoIrrigacaoLinha1);
            // GradeDoseLinha puts its dose row in row 3, column 1 of the card grid, under the
            // button.
            gridLinha1.Children.Add(GradeDoseLinha("22,05"));
            quadroLinha1.Content = gridLinha1;
            gridIrrigacao.Children.Add(quadroLinha1);

            // Linha 2
            var quadroLinha2 = NaCelula(Moldura("FrameDeFundoTelaRoot"), 0, 5);
            var gridLinha2 = GradeQuadro();
            var frmConfiguracaoIrrigacaoLinha2 = NaCelula(new Frame { StyleId = "frmConfiguracaoIrrigacaoLinha2" }, 1, 1);
            var botaoLinha2 = NaCelula(CriarBotaoNodo("ModeloApresentacao.BtnPopUpLinhaIrrigacao", ListaTextos.RootConfiguracaoLinha2), 1, 1);
            botaoLinha2.SetValue(BotaoNodo.ParamentroComandoProperty, "2");
            botaoLinha2.Tapped += TapLinhaDeIrrigacao;
            frmConfiguracaoIrrigacaoLinha2.Content = botaoLinha2;
            gridLinha2.Children.Add(frmConfiguracaoIrrigacaoLinha2);
            gridLinha2.Children.Add(GradeDoseLinha("22,14"));
            quadroLinha2.Content = gridLinha2;
            gridIrrigacao.Children.Add(quadroLinha2);

            // Linha 3
            var quadroLinha3 = NaCelula(Moldura("FrameDeFundoTelaRoot"), 0, 7);
            // The third line card's visibility follows the number of irrigation lines through
            // visibilidadeConverter.
            quadroLinha3.SetBinding(VisualElement.IsVisibleProperty, Vincular("ModeloApresentacao.IrrigationViewModel.Irrigation.QuantidadeDeLinhasDeIrrigacao", Conversor("visibilidadeConverter")));
            var gridLinha3 = GradeQuadro();
            var frmConfiguracaoIrrigacaoLinha3 = NaCelula(new Frame
            {
                StyleId = "frmConfiguracaoIrrigacaoLinha3",
                StyleClass = new List<string> { "FrameBotaoTelaRoot" }
            }, 1, 1);
            // The frame's colour follows this line's button state through ConverterNodo.
            frmConfiguracaoIrrigacaoLinha3.SetBinding(VisualElement.BackgroundColorProperty, Vincular("ModeloApresentacao.ConfiguracaoEstadoBtnIrrigacaoLinha3", Conversor("ConverterNodo")));
            var tapLinha3 = new TapGestureRecognizer { CommandParameter = "3" };
            tapLinha3.SetBinding(TapGestureRecognizer.CommandProperty, Vincular("ModeloApresentacao.BtnPopUpLinhaIrrigacao"));
            tapLinha3.Tapped += TapLinhaDeIrrigacao;
            frmConfiguracaoIrrigacaoLinha3.GestureRecognizers.Add(tapLinha3);
            // Valve image in row 1, column 1; the title goes below it.
            var gridValvula = new Grid
            {
                ColumnDefinitions = Colunas("0.181*, 0.638*, 0.181*"),
                RowDefinitions = Linhas("0.057*, 0.643*, 0.057*, 0.200*, 0.043*")
            };
            gridValvula.Children.Add(NaCelula(Imagem("Irrigation.Imagens.img_valvula.png"), 1, 1));
            var tituloLinha3 = NaCelula(new ProportionalLabel
            {
                StyleClass = new List<string> { "LabelConfiguracaoTituloDoBotao" },
                Text = ListaTextos.RootConfiguracaoLinha3
            }, 2, 1);
            // The title spans rows 2 and 3, covering the 0.057* gap and the 0.200* text row.
            Grid.SetRowSpan(tituloLinha3, 2);
            gridValvula.Children.Add(tituloLinha3);
            frmConfiguracaoIrrigacaoLinha3.Content = gridValvula;
            gridLinha3.Children.Add(frmConfiguracaoIrrigacaoLinha3);
            gridLinha3.Children.Add(GradeDoseLinha("19,84"));
            quadroLinha3.Content = gridLinha3;
            gridIrrigacao.Children.Add(quadroLinha3);

            gridConteudo.Children.Add(gridIrrigacao);
            gridPrincipal.Children.Add(gridConteudo);

            // Barra lateral direita
            var gridBarraDireita = NaCelula(new Grid
            {
                ColumnDefinitions = Colunas("0.067*, 0.846*, 0.087*"),
                RowDefinitions = Linhas("0.020*, 0.143*, 0.020*, 0.143*, 0.020*, 0.143*, 0.020*, 0.143*, 0.020*, 0.143*, 0.020*, 0.143*, 0.020*"),
                StyleClass = new List<string> { "GridBarraDireita" }
            }, 0, 1);
            var botaoDoseTeorica = NaCelula(new BotaoComImagem(), 9, 1);
            botaoDoseTeorica.SetBinding(BotaoComImagem.ComandoProperty, Vincular("ModeloApresentacao.BtnDoseTeorica"));
            botaoDoseTeorica.SetValue(BotaoComImagem.TipoBotaoProperty, EnumBotaoComImagem.DoseTeorica);
            gridBarraDireita.Children.Add(botaoDoseTeorica);
            // The power button's command comes from IniciarPararSimulacao and its on state from
            // Simulando, so its look follows the view model's simulation flag.
            var botaoSimulacao = NaCelula(new BotaoPower(), 11, 1);
            botaoSimulacao.SetBinding(BotaoPower.ComandoProperty, Vincular("ModeloApresentacao.IrrigationViewModel.IniciarPararSimulacao"));
            botaoSimulacao.SetBinding(BotaoPower.LigadoProperty, Vincular("ModeloApresentacao.IrrigationViewModel.Simulando"));
            gridBarraDireita.Children.Add(botaoSimulacao);
            gridPrincipal.Children.Add(gridBarraDireita);

            return gridPrincipal;
        }

        /// <summary>
        /// Builds a node button with its command bound under ModeloApresentacao and a fixed label
        /// text.
        /// </summary>
        private BotaoNodo CriarBotaoNodo(string caminhoComando, string texto)
        {
            var botao = new BotaoNodo();
            botao.SetBinding(BotaoNodo.ComandoProperty, Vincular(caminhoComando));
            botao.SetValue(BotaoNodo.TextoProperty, texto);
            return botao;
        }

        /// <summary>
        /// Three columns (10/80/10%) and five rows; row 1 holds a card's button and row 3 its
        /// status line.
        /// </summary>
        private static Grid GradeQuadro()
        {
            return new Grid
            {
                ColumnDefinitions = Colunas("0.100*, 0.800*, 0.100*"),
                RowDefinitions = Linhas("0.090*, 0.631*, 0.054*, 0.135*, 0.090*")
            };
        }

        /// <summary>
        /// Builds a dose line already placed at row 3, column 1, the status row of GradeQuadro:
        /// icon, value and the unit "cm" in columns 0, 2 and 3.
        /// </summary>
        private static Grid GradeDoseLinha(string dose)
        {
            var grid = NaCelula(new Grid { ColumnDefinitions = Colunas("0.188*, 0.050*, 0.469*, 0.294*") }, 3, 1);
            grid.Children.Add(NaCelula(Imagem("Irrigation.Imagens.icone_dose_real.png"), 0, 0));
            grid.Children.Add(NaCelula(RotuloPadrao(dose), 0, 2));
            grid.Children.Add(NaCelula(RotuloPadrao("cm"), 0, 3));
            return grid;
        }

        /// <summary>
        /// Source is the page, so these bindings ignore BindingContext and their paths must start
        /// from the page's own properties, such as ModeloApresentacao.
        /// </summary>
        private Binding Vincular(string caminho, IValueConverter conversor = null, string formato = null)
        {
            // The arguments are path, mode, converter, converter parameter, string format and
            // source; the converter parameter is always null here.
            return new Binding(caminho, BindingMode.Default, conversor, null, formato, this);
        }

        /// <summary>
        /// Looks in the page's resources first and then in the application's. If the page has the
        /// key but the value is not a converter, the result is null and the application dictionary
        /// is not searched.
        /// </summary>
        private IValueConverter Conversor(string chave)
        {
            if (Resources != null && Resources.TryGetValue(chave, out var valor))
                return valor as IValueConverter;
            // The application dictionary's indexer throws KeyNotFoundException for a missing key;
            // a value that is not a converter gives null.
            return Application.Current.Resources[chave] as IValueConverter;
        }

        /// <summary>
        /// A frame whose look comes entirely from one style class.
        /// </summary>
        private static Frame Moldura(string estilo)
        {
            return new Frame { StyleClass = new List<string> { estilo } };
        }

        /// <summary>
        /// Text may be null for labels whose text is bound or set after creation.
        /// </summary>
        private static ProportionalLabel RotuloPadrao(string texto = null)
        {
            return new ProportionalLabel
            {
                StyleClass = new List<string> { "LabelConfiguracaoTextoPadraoTelaConfiguracao" },
                Text = texto
            };
        }

        private static ImageSolribex Imagem(string arquivo)
        {
            return new ImageSolribex { Source = arquivo };
        }

        /// <summary>
        /// Sets only the Grid row and column attached properties and returns the same element,
        /// typed as T, so a placement can wrap a constructor inline; it does not add the element to
        /// any grid.
        /// </summary>
        private static T NaCelula<T>(T elemento, int linha, int coluna) where T : BindableObject
        {
            // The values are only read when the element is a child of a Grid, so the caller still
            // has to add it to the right grid's Children.
            Grid.SetRow(elemento, linha);
            Grid.SetColumn(elemento, coluna);
            return elemento;
        }

        private static ColumnDefinitionCollection Colunas(string definicao)
        {
            // Parses star sizes the way a XAML attribute would; "0.5*, 0.5*" becomes two columns
            // of equal weight, each taking half the width.
            return (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString(definicao);
        }

        private static RowDefinitionCollection Linhas(string definicao)
        {
            // Works the same way for rows; "0.08*, 0.92*" gives a row with 8% of the height and a
            // row with 92%.
            return (RowDefinitionCollection)new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString(definicao);
        }
    }
}
