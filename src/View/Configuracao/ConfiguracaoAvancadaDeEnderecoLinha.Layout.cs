/*
 * Builds in code a page for setting a line's main-module address and ten valve addresses, with a
 * header row and a content row holding two framed sections. Styles load from a XAML dictionary
 * merged into the page resources. Header commands, title and loading overlay bind to paths under
 * ModeloApresentacao with the page as source. CriarLinhaDeValvula builds each valve row, and
 * Linhas and Colunas turn proportions into star-sized grid definitions.
 */
using Irrigation.Converter;
using Irrigation.Core.ViewModel.Configuracao;
using Irrigation.Traducao;
using System;
using System.Collections.Generic;
using System.Reflection;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.Layout.XamarinForms.Controls;
using Solribex.Presentation.View.Layout.XamarinForms.Controls.Figma.Cabecalhos;
using Solribex.Presentation.View.Layout.XamarinForms.Pages.ListaSelecao;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Configuracao
{
    public partial class ConfiguracaoAvancadaDeEnderecoLinha : ContentPageComEntryEdit, PresenterBase<ConfiguracaoAvancadaDeEnderecoLinhaViewModel, Solribex.Void, Solribex.Void>, PresenterHandle
    {
        private ContentPageComEntryEdit configuracaoAvancadaDeEnderecoLinha;

        public ConfiguracaoAvancadaDeEnderecoLinha()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The loading indicator takes "Verde" from page resources, else application resources,
        /// else keeps its default color; it spans both rows and is added last so it overlays the
        /// content.
        /// </summary>
        private void InitializeComponent()
        {
            configuracaoAvancadaDeEnderecoLinha = this;

            var estilos = new ResourceDictionary();
            estilos.SetAndLoadSource(
                new Uri("./EstilosDeConfiguracao.xaml;assembly=Irrigation", UriKind.RelativeOrAbsolute),
                "View/Configuracao/EstilosDeConfiguracao.xaml",
                typeof(ConfiguracaoAvancadaDeEnderecoLinha).GetTypeInfo().Assembly,
                new XmlLineInfo());
            var recursos = new ResourceDictionary();
            recursos.MergedDictionaries.Add(estilos);

            NavigationPage.SetHasNavigationBar(this, false);

            var conversor = new CombineListaTextoWithBindingContent
            {
                ListaTextoToBeCombined = ListaTextos.ConfiguracaoAvancadaDeEnderecoLinhaTitulo
            };
            Resources.Add("ConverterListaTextoWithBindingContent", conversor);
            Resources.Add(recursos);

            var gridBase = new Grid
            {
                RowDefinitions = Linhas(0.108, 0.892),
                StyleClass = new List<string> { "GridBase" }
            };

            var cabecalho = new Cabecalho { TipoCabecalho = default(EnumTipoHeader) };
            cabecalho.SetBinding(Cabecalho.ComandoCancelarProperty, new Binding("ModeloApresentacao.BtnVoltar", source: this));
            cabecalho.SetBinding(Cabecalho.ComandoConfirmarProperty, new Binding("ModeloApresentacao.BtnConfirmar", source: this));
            cabecalho.SetValue(Cabecalho.TamanhoTextoProperty, 38f);
            cabecalho.SetBinding(Cabecalho.TextoCentralProperty, new Binding("ModeloApresentacao.Linha", converter: conversor, source: this));
            gridBase.Children.Add(cabecalho, 0, 0);

            var conteudo = new Grid
            {
                ColumnDefinitions = Colunas(0.047, 0.906, 0.047),
                RowDefinitions = Linhas(0.055, 0.193, 0.034, 0.664, 0.055)
            };

            var gradeDoModuloPrincipal = new Grid
            {
                RowDefinitions = Linhas(0.391, 0.608)
            };
            gradeDoModuloPrincipal.Children.Add(new ProportionalLabel
            {
                StyleClass = new List<string> { "LabelTituloDoFramePadrao" },
                Text = ListaTextos.ConfiguracaoAvancadaDeEnderecoLinhaConfigurarEnderecoDoModuloPrincipal
            }, 0, 0);

            var gradeDoEnderecoDaLinha = new Grid
            {
                ColumnDefinitions = Colunas(0.009, 0.810, 0.172, 0.009),
                RowDefinitions = Linhas(0.298, 0.404, 0.298)
            };
            gradeDoEnderecoDaLinha.Children.Add(new ProportionalLabel
            {
                StyleClass = new List<string> { "LabelTextoDescricaoPadrao" },
                Text = ListaTextos.ConfiguracaoAvancadaDeEnderecoLinhaEnderecoDaLinha
            }, 1, 1);
            gradeDoEnderecoDaLinha.Children.Add(new ProportionalLabel
            {
                StyleClass = new List<string> { "LabelTextoValorPadrao" },
                Text = "2548791"
            }, 2, 1);
            gradeDoModuloPrincipal.Children.Add(gradeDoEnderecoDaLinha, 0, 1);

            var moduloPrincipal = new Grid();
            moduloPrincipal.Children.Add(new Frame
            {
                StyleClass = new List<string> { "FrameConfiguracaoPadrao" },
                Content = gradeDoModuloPrincipal
            });
            conteudo.Children.Add(moduloPrincipal, 1, 1);

            var gradeDasValvulas = new Grid
            {
                ColumnDefinitions = Colunas(0.499, 0.002, 0.499),
                RowDefinitions = Linhas(0.114, 0.886)
            };
            gradeDasValvulas.Children.Add(new ProportionalLabel
            {
                StyleClass = new List<string> { "LabelTituloDoFramePadrao" },
                Text = ListaTextos.ConfiguracaoAvancadaDeEnderecoLinhaConfigurarEnderecoDasValvulas
            }, 0, 3, 0, 1);

            var valvulasDaEsquerda = new Grid
            {
                RowDefinitions = Linhas(0.200, 0.200, 0.200, 0.200, 0.200)
            };
            valvulasDaEsquerda.Children.Add(CriarLinhaDeValvula(ListaTextos.ConfiguracaoAvançadaDeEnderecoLinhaValvula1, "ModeloApresentacao.EnderecoValvula1"), 0, 0);
            valvulasDaEsquerda.Children.Add(CriarLinhaDeValvula(ListaTextos.ConfiguracaoAvançadaDeEnderecoLinhaValvula2, "ModeloApresentacao.EnderecoValvula2"), 0, 1);
            valvulasDaEsquerda.Children.Add(CriarLinhaDeValvula(ListaTextos.ConfiguracaoAvançadaDeEnderecoLinhaValvula3, "ModeloApresentacao.EnderecoValvula3"), 0, 2);
            valvulasDaEsquerda.Children.Add(CriarLinhaDeValvula(ListaTextos.ConfiguracaoAvançadaDeEnderecoLinhaValvula4, "ModeloApresentacao.EnderecoValvula4"), 0, 3);
            valvulasDaEsquerda.Children.Add(CriarLinhaDeValvula(ListaTextos.ConfiguracaoAvançadaDeEnderecoLinhaValvula5, "ModeloApresentacao.EnderecoValvula5"), 0, 4);
            gradeDasValvulas.Children.Add(valvulasDaEsquerda, 0, 1);

            gradeDasValvulas.Children.Add(new BoxView { BackgroundColor = Color.Black }, 1, 1);

            var valvulasDaDireita = new Grid
            {
                RowDefinitions = Linhas(0.200, 0.200, 0.200, 0.200, 0.200)
            };
            valvulasDaDireita.Children.Add(CriarLinhaDeValvula(ListaTextos.ConfiguracaoAvançadaDeEnderecoLinhaValvula6, "ModeloApresentacao.EnderecoValvula6"), 0, 0);
            valvulasDaDireita.Children.Add(CriarLinhaDeValvula(ListaTextos.ConfiguracaoAvançadaDeEnderecoLinhaValvula7, "ModeloApresentacao.EnderecoValvula7"), 0, 1);
            valvulasDaDireita.Children.Add(CriarLinhaDeValvula(ListaTextos.ConfiguracaoAvançadaDeEnderecoLinhaValvula8, "ModeloApresentacao.EnderecoValvula8"), 0, 2);
            valvulasDaDireita.Children.Add(CriarLinhaDeValvula(ListaTextos.ConfiguracaoAvançadaDeEnderecoLinhaValvula9, "ModeloApresentacao.EnderecoValvula9"), 0, 3);
            valvulasDaDireita.Children.Add(CriarLinhaDeValvula(ListaTextos.ConfiguracaoAvançadaDeEnderecoLinhaValvula10, "ModeloApresentacao.EnderecoValvula10"), 0, 4);
            gradeDasValvulas.Children.Add(valvulasDaDireita, 2, 1);

            conteudo.Children.Add(new Frame
            {
                StyleClass = new List<string> { "FrameConfiguracaoPadrao" },
                Content = gradeDasValvulas
            }, 1, 3);

            gridBase.Children.Add(conteudo, 0, 1);

            var indicadorDeCarregamento = new ActivityIndicator
            {
                BackgroundColor = Color.Black,
                Opacity = 0.7
            };
            Grid.SetRowSpan(indicadorDeCarregamento, 2);
            indicadorDeCarregamento.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("ModeloApresentacao.ExibirCarregamento", source: this));
            indicadorDeCarregamento.SetBinding(IsVisibleProperty, new Binding("ModeloApresentacao.ExibirCarregamento", source: this));
            if (Resources.TryGetValue("Verde", out var verde)
                || Application.Current?.Resources.TryGetValue("Verde", out verde) == true)
            {
                indicadorDeCarregamento.Color = (Color)verde;
            }
            gridBase.Children.Add(indicadorDeCarregamento);

            Content = gridBase;
        }

        private Grid CriarLinhaDeValvula(string texto, string caminhoDoEndereco)
        {
            var linha = new Grid
            {
                ColumnDefinitions = Colunas(0.017, 0.621, 0.345, 0.017),
                RowDefinitions = Linhas(0.119, 0.762, 0.119)
            };

            linha.Children.Add(new ProportionalLabel
            {
                StyleClass = new List<string> { "LabelTextoDescricaoPadrao" },
                Text = texto
            }, 1, 1);

            var listaDeEnderecos = new ListaSelecaoBorda
            {
                StyleClass = new List<string> { "ListaSelecaoBordaPadrao" }
            };
            // The caller's path ties each row's selection to its own valve address, while every
            // row shares one item list.
            listaDeEnderecos.SetBinding(ListaSelecaoBorda.ItemSelecionadoProperty, new Binding(caminhoDoEndereco, source: this));
            listaDeEnderecos.SetBinding(ListaSelecaoBorda.ListaItensProperty, new Binding("ModeloApresentacao.ListaDeEnderecos", source: this));

            linha.Children.Add(new Frame
            {
                StyleClass = new List<string> { "FrameDoEntry" },
                Content = listaDeEnderecos
            }, 2, 1);

            return linha;
        }

        /// <summary>
        /// Star sizes are relative weights, so 0.108 and 0.892 give the header about 10.8% of the
        /// height; they need not sum to 1.
        /// </summary>
        private static RowDefinitionCollection Linhas(params double[] proporcoes)
        {
            var linhas = new RowDefinitionCollection();
            foreach (var proporcao in proporcoes)
                linhas.Add(new RowDefinition { Height = new GridLength(proporcao, GridUnitType.Star) });
            return linhas;
        }

        private static ColumnDefinitionCollection Colunas(params double[] proporcoes)
        {
            var colunas = new ColumnDefinitionCollection();
            foreach (var proporcao in proporcoes)
                colunas.Add(new ColumnDefinition { Width = new GridLength(proporcao, GridUnitType.Star) });
            return colunas;
        }
    }
}
