/*
 * Builds the page's visual tree in code. It first registers converters and a merged style
 * dictionary in the page resources, then nests grids that hold a header, a three-valve selection
 * bar, and a test button beside a progress bar. Every binding goes through Vincular, so its source
 * is the page itself and each path starts at ModeloApresentacao.
 */
using Irrigation.Converter;
using Irrigation.Core.ViewModel.Teste;
using Irrigation.Traducao;
using System;
using System.Collections.Generic;
using System.Reflection;
using Solribex.Presentation.View.Layout.XamarinForms.Controls;
using Solribex.Presentation.View.Layout.XamarinForms.Controls.Figma.Cabecalhos;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;

namespace Irrigation.View.Teste
{
    public partial class TesteDeVolumeLinhaEtapa2 : ContentPageComEntryEdit, PresenterBase<TesteDeVolumeLinhaEtapa2ViewModel, Tuple<int, int>, Solribex.Void>
    {
        private void InitializeComponent()
        {
            if (StyleId == null)
                StyleId = "telaTesteDeVolumeLinhaEtapa2";

            ResourceDictionary estilosDeTeste = new ResourceDictionary();
            estilosDeTeste.SetAndLoadSource(new Uri("./EstilosDeTeste.xaml;assembly=Irrigation", UriKind.RelativeOrAbsolute), "View/Teste/EstilosDeTeste.xaml", typeof(TesteDeVolumeLinhaEtapa2).GetTypeInfo().Assembly, null);
            ResourceDictionary dicionarioDeEstilos = new ResourceDictionary();
            dicionarioDeEstilos.MergedDictionaries.Add(estilosDeTeste);

            NavigationPage.SetHasNavigationBar(this, false);

            EstadosDoBotaoToBgColorConverter converterBotaoTestarCorDeFundo = new EstadosDoBotaoToBgColorConverter
            {
                CorEstadoDesabilitado = (Color)ObterRecurso("CorDeFundoBtnTestarDesabilitado"),
                CorEstadoErro = (Color)ObterRecurso("CorDeFundoBtnTestarParar"),
                CorEstadoNormal = (Color)ObterRecurso("CorDeFundoBtnTestarNormal"),
                CorEstadoPressionado = (Color)ObterRecurso("CorDeFundoBtnTestarPressionado")
            };
            Resources.Add("ConverterBotaoTestarCorDeFundo", converterBotaoTestarCorDeFundo);

            EstadosDoBotaoToBgColorConverter converterBotaoCorDeFundoValvula = new EstadosDoBotaoToBgColorConverter
            {
                CorEstadoNormal = (Color)ObterRecurso("CorDeFundoBtnValvulaNormal"),
                CorEstadoPressionado = (Color)ObterRecurso("CorDeFundoBtnValvulaPressionada")
            };
            Resources.Add("ConverterBotaoCorDeFundoValvula", converterBotaoCorDeFundoValvula);

            EstadosDoBotaoToStringConverter converterBotaoTestarTexto = new EstadosDoBotaoToStringConverter
            {
                TextoEstadoDesabilitado = ListaTextos.TesteDeVolumeLinhaBtnTestar,
                TextoEstadoErro = ListaTextos.TesteDeVolumeLinhaBtnParar,
                TextoEstadoNormal = ListaTextos.TesteDeVolumeLinhaBtnTestar,
                TextoEstadoPressionado = ListaTextos.TesteDeVolumeLinhaBtnTestar
            };
            Resources.Add("ConverterBotaoTestarTexto", converterBotaoTestarTexto);

            CombineListaTextoWithBindingContent converterListaTexto = new CombineListaTextoWithBindingContent
            {
                ListaTextoToBeCombined = ListaTextos.TesteDeVolumeLinhaTitulo
            };
            Resources.Add("ConverterListaTextoWithBindingContent", converterListaTexto);

            Resources.Add(dicionarioDeEstilos);

            Grid gridBase = new Grid
            {
                RowDefinitions = Linhas("0.108*, 0.892*"),
                StyleClass = new List<string> { "GridBase" }
            };

            Cabecalho cabecalho = new Cabecalho();
            Grid.SetRow(cabecalho, 0);
            cabecalho.SetBinding(Cabecalho.ComandoVoltarProperty, Vincular("ModeloApresentacao.BtnVoltar"));
            cabecalho.SetBinding(IsEnabledProperty, Vincular("ModeloApresentacao.BarraDeProgressoNaoSendoUsada"));
            cabecalho.SetValue(Cabecalho.TamanhoTextoProperty, 38F);
            cabecalho.SetBinding(Cabecalho.TextoCentralProperty, Vincular("ModeloApresentacao.Linha", converterListaTexto));
            cabecalho.TipoCabecalho = EnumTipoHeader.EntryRetroagirODestino;
            gridBase.Children.Add(cabecalho);

            Grid gridConteudo = new Grid
            {
                ColumnDefinitions = Colunas("0.195*, 0.610*, 0.195*"),
                RowDefinitions = Linhas("0.335*, 0.332*, 0.333*")
            };
            Grid.SetRow(gridConteudo, 1);

            Grid gridCentral = new Grid
            {
                RowDefinitions = Linhas("0.617*, 0.113*, 0.270*")
            };
            Grid.SetRow(gridCentral, 1);
            Grid.SetColumn(gridCentral, 1);

            Grid gridValvulas = new Grid
            {
                ColumnDefinitions = Colunas("0.345*, 0.004*, 0.302*, 0.005*, 0.344*"),
                RowDefinitions = Linhas("0.020*, 0.960*, 0.020*")
            };
            Grid.SetRow(gridValvulas, 0);

            Frame frameCriadorDeBorda = new Frame
            {
                StyleClass = new List<string> { "FrameTesteFrameCriadorDeBorda" }
            };
            Grid.SetRow(frameCriadorDeBorda, 0);
            Grid.SetRowSpan(frameCriadorDeBorda, 3);
            Grid.SetColumn(frameCriadorDeBorda, 1);
            Grid.SetColumnSpan(frameCriadorDeBorda, 3);
            gridValvulas.Children.Add(frameCriadorDeBorda);

            Frame frameBarraDeValvulas = new Frame
            {
                StyleClass = new List<string> { "FrameTesteBarraDeValvulas" }
            };
            Grid.SetRow(frameBarraDeValvulas, 1);
            Grid.SetColumn(frameBarraDeValvulas, 2);

            Grid gridBarraDeValvulas = new Grid
            {
                ColumnDefinitions = Colunas("0.331*, 0.002*, 0.332*, 0.002*, 0.331*, 0.002*"),
                RowDefinitions = Linhas("0.340*, 0.200*, 0.460*")
            };

            Frame frameTitulo = new Frame();
            Grid.SetRow(frameTitulo, 0);
            Grid.SetColumn(frameTitulo, 0);
            Grid.SetColumnSpan(frameTitulo, 6);
            frameTitulo.Content = new ProportionalLabel
            {
                StyleClass = new List<string> { "LabelCaixasVolume" },
                Text = ListaTextos.TesteDeVolumeLinhaEtapa2Selecione2Valvula,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            gridBarraDeValvulas.Children.Add(frameTitulo);

            Frame frameValvulaEsquerda = new Frame
            {
                StyleClass = new List<string> { "FrameDoEntryVolume" }
            };
            Grid.SetRow(frameValvulaEsquerda, 1);
            Grid.SetRowSpan(frameValvulaEsquerda, 2);
            Grid.SetColumn(frameValvulaEsquerda, 0);
            frameValvulaEsquerda.SetBinding(BackgroundColorProperty, Vincular("ModeloApresentacao.EstadoBtnSegundaValvulaEsquerda", converterBotaoCorDeFundoValvula));
            frameValvulaEsquerda.SetBinding(IsEnabledProperty, Vincular("ModeloApresentacao.BarraDeProgressoNaoSendoUsada"));
            frameValvulaEsquerda.SetBinding(IsVisibleProperty, Vincular("ModeloApresentacao.BotaoSegundaValvulaEsquerdaVisivel"));
            TapGestureRecognizer toqueValvulaEsquerda = new TapGestureRecognizer { CommandParameter = "valvulaVizinhaEsquerda" };
            toqueValvulaEsquerda.SetBinding(TapGestureRecognizer.CommandProperty, Vincular("ModeloApresentacao.BtnSelecionarValvula"));
            frameValvulaEsquerda.GestureRecognizers.Add(toqueValvulaEsquerda);
            ProportionalLabel labelValvulaEsquerda = new ProportionalLabel
            {
                StyleClass = new List<string> { "Fonte20Center" }
            };
            labelValvulaEsquerda.SetBinding(Label.TextProperty, Vincular("ModeloApresentacao.NumeroSegundaValvulaEsquerda"));
            frameValvulaEsquerda.Content = labelValvulaEsquerda;
            gridBarraDeValvulas.Children.Add(frameValvulaEsquerda);

            gridBarraDeValvulas.Children.Add(CriarSeparador(1));

            Frame frameValvulaSelecionada = new Frame
            {
                StyleClass = new List<string> { "FrameDoEntryVolume" }
            };
            Grid.SetRow(frameValvulaSelecionada, 1);
            Grid.SetRowSpan(frameValvulaSelecionada, 2);
            Grid.SetColumn(frameValvulaSelecionada, 2);
            frameValvulaSelecionada.SetBinding(BackgroundColorProperty, Vincular("ModeloApresentacao.EstadoBtnPrimeiraValvulaSelecionada", converterBotaoCorDeFundoValvula));
            frameValvulaSelecionada.SetBinding(IsEnabledProperty, Vincular("ModeloApresentacao.BarraDeProgressoNaoSendoUsada"));
            ProportionalLabel labelValvulaSelecionada = new ProportionalLabel
            {
                StyleClass = new List<string> { "Fonte20Center" }
            };
            labelValvulaSelecionada.SetBinding(Label.TextProperty, Vincular("ModeloApresentacao.NumeroPrimeiraValvulaSelecionada"));
            frameValvulaSelecionada.Content = labelValvulaSelecionada;
            gridBarraDeValvulas.Children.Add(frameValvulaSelecionada);

            gridBarraDeValvulas.Children.Add(CriarSeparador(3));

            Frame frameValvulaDireita = new Frame
            {
                StyleClass = new List<string> { "FrameDoEntryVolume" }
            };
            Grid.SetRow(frameValvulaDireita, 1);
            Grid.SetRowSpan(frameValvulaDireita, 2);
            Grid.SetColumn(frameValvulaDireita, 4);
            frameValvulaDireita.SetBinding(BackgroundColorProperty, Vincular("ModeloApresentacao.EstadoBtnSegundaValvulaDireita", converterBotaoCorDeFundoValvula));
            frameValvulaDireita.SetBinding(IsEnabledProperty, Vincular("ModeloApresentacao.BarraDeProgressoNaoSendoUsada"));
            frameValvulaDireita.SetBinding(IsVisibleProperty, Vincular("ModeloApresentacao.BotaoSegundaValvulaDireitaVisivel"));
            TapGestureRecognizer toqueValvulaDireita = new TapGestureRecognizer { CommandParameter = "valvulaVizinhaDireita" };
            toqueValvulaDireita.SetBinding(TapGestureRecognizer.CommandProperty, Vincular("ModeloApresentacao.BtnSelecionarValvula"));
            frameValvulaDireita.GestureRecognizers.Add(toqueValvulaDireita);
            ProportionalLabel labelValvulaDireita = new ProportionalLabel
            {
                StyleClass = new List<string> { "Fonte20Center" }
            };
            labelValvulaDireita.SetBinding(Label.TextProperty, Vincular("ModeloApresentacao.NumeroSegundaValvulaDireita"));
            frameValvulaDireita.Content = labelValvulaDireita;
            gridBarraDeValvulas.Children.Add(frameValvulaDireita);

            gridBarraDeValvulas.Children.Add(CriarSeparador(5));

            frameBarraDeValvulas.Content = gridBarraDeValvulas;
            gridValvulas.Children.Add(frameBarraDeValvulas);
            gridCentral.Children.Add(gridValvulas);

            Grid gridTeste = new Grid
            {
                ColumnDefinitions = Colunas("0.398*, 0.029*, 0.573*")
            };
            Grid.SetRow(gridTeste, 2);
            gridTeste.SetBinding(IsEnabledProperty, Vincular("ModeloApresentacao.BarraDeValvulaSelecionada"));
            gridTeste.SetBinding(IsVisibleProperty, Vincular("ModeloApresentacao.BarraDeValvulaSelecionada"));

            Frame frameBotaoTestar = new Frame
            {
                CornerRadius = 8F,
                StyleClass = new List<string> { "FrameTesteBotao" }
            };
            Grid.SetColumn(frameBotaoTestar, 0);
            frameBotaoTestar.SetBinding(BackgroundColorProperty, Vincular("ModeloApresentacao.EstadoBtnTestar", converterBotaoTestarCorDeFundo));
            TapGestureRecognizer toqueBotaoTestar = new TapGestureRecognizer();
            toqueBotaoTestar.SetBinding(TapGestureRecognizer.CommandProperty, Vincular("ModeloApresentacao.BtnTestar"));
            frameBotaoTestar.GestureRecognizers.Add(toqueBotaoTestar);
            ProportionalLabel labelBotaoTestar = new ProportionalLabel
            {
                StyleClass = new List<string> { "LabelTesteBotaoExecutarTeste" }
            };
            labelBotaoTestar.SetBinding(Label.TextProperty, Vincular("ModeloApresentacao.EstadoBtnTestar", converterBotaoTestarTexto));
            frameBotaoTestar.Content = labelBotaoTestar;
            gridTeste.Children.Add(frameBotaoTestar);

            Frame frameBarraDeProgresso = new Frame
            {
                StyleClass = new List<string> { "FrameBarraDeProgresso" }
            };
            Grid.SetColumn(frameBarraDeProgresso, 2);
            BarraProgresso barraDeProgresso = new BarraProgresso
            {
                StyleClass = new List<string> { "BarraDeProgressoPadrao" }
            };
            barraDeProgresso.SetBinding(BarraProgresso.ValorAtualProperty, Vincular("ModeloApresentacao.ValorAtualDaBarraDeProgresso"));
            frameBarraDeProgresso.Content = barraDeProgresso;
            gridTeste.Children.Add(frameBarraDeProgresso);

            gridCentral.Children.Add(gridTeste);
            gridConteudo.Children.Add(gridCentral);
            gridBase.Children.Add(gridConteudo);

            Content = gridBase;
        }

        /// <summary>
        /// Spans rows 1–2 of the valve bar, matching the valve frames, so each separator sits in
        /// the thin column to the right of one valve.
        /// </summary>
        private BoxView CriarSeparador(int coluna)
        {
            BoxView separador = new BoxView
            {
                BackgroundColor = (Color)ObterRecurso("Chumbo")
            };
            Grid.SetRow(separador, 1);
            Grid.SetRowSpan(separador, 2);
            Grid.SetColumn(separador, coluna);
            return separador;
        }

        private Binding Vincular(string caminho, IValueConverter conversor = null)
        {
            // The page is set as the explicit source, so these bindings do not depend on
            // BindingContext.
            return new Binding(caminho, converter: conversor, source: this);
        }

        /// <summary>
        /// Page resources are checked before application-wide resources.
        /// </summary>
        private object ObterRecurso(string chave)
        {
            if (Resources.TryGetValue(chave, out object valor))
                return valor;
            return Application.Current.Resources[chave];
        }

        private static RowDefinitionCollection Linhas(string definicao)
        {
            // Parses star strings with the converter XAML uses; for example, "0.108*, 0.892*"
            // gives rows taking 10.8% and 89.2% of the height.
            return (RowDefinitionCollection)new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString(definicao);
        }

        private static ColumnDefinitionCollection Colunas(string definicao)
        {
            return (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString(definicao);
        }
    }
}
