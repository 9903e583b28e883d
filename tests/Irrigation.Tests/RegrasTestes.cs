/*
 * Tests converters, template selectors and the settings entity directly, without starting the app,
 * so this class does not derive from TesteDoApp. The converter cases cover both the mapped values
 * and what comes back for input outside the mapping. The entity cases cover how
 * ConfiguracaoDaIrrigacao derives its working width and how it copies its valve addresses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Irrigation.Converter;
using Irrigation.Core.Entities;
using Irrigation.Core.Estados;
using Irrigation.Core.ViewModel.EditarDado;
using Irrigation.TemplateSelector;
using Irrigation.View.EditarDado;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens.ModuloPulverizacao.AplicativoIrrigation.Dados;
using Xamarin.Forms;
using Xunit;

namespace Irrigation.Tests
{
    /// <summary>
    /// The rules that the screens rest on: converters, template selectors and the settings entity.
    /// </summary>
    public class RegrasTestes
    {
        /// <summary>
        /// Only Convert is exercised, always with the current culture.
        /// </summary>
        private static object Converter(IValueConverter conversor, object valor, Type tipo, object parametro = null) =>
            conversor.Convert(valor, tipo, parametro, CultureInfo.CurrentCulture);

        [Fact]
        public void CoresETextosDosEstadosDoBotao()
        {
            var cores = new EstadosDoBotaoToBgColorConverter { CorEstadoNormal = Color.White, CorEstadoAtencao = Color.Yellow, CorEstadoDesabilitado = Color.Gray, CorEstadoErro = Color.Red, CorEstadoPressionado = Color.Orange };
            Assert.Equal(Color.Orange, Converter(cores, EstadosDoBotao.Pressionado, typeof(Color)));
            Assert.Equal(Color.Gray, Converter(cores, EstadosDoBotao.Desabilitado, typeof(Color)));
            // An input that is not a button state, here a string, comes back unchanged instead of
            // as a colour.
            Assert.Equal("x", Converter(cores, "x", typeof(Color)));
            var textos = new EstadosDoBotaoToStringConverter { TextoEstadoNormal = "Calibrar", TextoEstadoDesabilitado = "Parar" };
            Assert.Equal("Parar", Converter(textos, EstadosDoBotao.Desabilitado, typeof(string)));
            // A state with no text set, such as Erro, comes back as the state itself rather than
            // as a string.
            Assert.Equal(EstadosDoBotao.Erro, Converter(textos, EstadosDoBotao.Erro, typeof(string)));
        }

        [Fact]
        public void CabecalhoCombinaOTextoComOValor()
        {
            var combinar = new CombineListaTextoWithBindingContent { ListaTextoToBeCombined = "Teste de Volume" };
            // The header text is joined to the bound value with a space, and a null value leaves
            // the text alone.
            Assert.Equal("Teste de Volume 2", Converter(combinar, 2, typeof(string)));
            Assert.Equal("Teste de Volume", Converter(combinar, null, typeof(string)));
        }

        [Fact]
        public void NivelDoTanqueSemPercentualNaoQuebra()
        {
            var nivel = new ConversorMultiploQuantidadeAtualTanque();
            Assert.Equal(40d, nivel.Convert(new object[] { 1000d, 500d, 80d }, typeof(double), null, CultureInfo.CurrentCulture));
            // The three inputs give 40, and a null third input yields null instead of failing.
            Assert.Null(nivel.Convert(new object[] { 1000d, 500d, null }, typeof(double), null, CultureInfo.CurrentCulture));
        }

        [Fact]
        public void LinhasDoRootEColunasDoQuadroDeIrrigacao()
        {
            // Linha 3 on Root is visible for 3 lines and hidden for 2; the column span is 5 for 2
            // lines and 7 for 3.
            Assert.Equal(true, Converter(new VisibilidadeLinhaRootConverter(), 3, typeof(bool)));
            Assert.Equal(false, Converter(new VisibilidadeLinhaRootConverter(), 2, typeof(bool)));
            Assert.Equal(5, Converter(new ColumnSpanConverter(), 2, typeof(int)));
            Assert.Equal(7, Converter(new ColumnSpanConverter(), 3, typeof(int)));
        }

        [Fact]
        public void PosicaoSemValorConhecidoEhTraseira()
        {
            var cores = new EnumPosicaoDaBarraDeIrrigacaoToColorConverter { CorFrontal = Color.Green, CorTraseira = Color.Blue };
            Assert.Equal(Color.Green, Converter(cores, EnumPosicaoDaBarraDeIrrigacao.Frontal, typeof(Color)));
            // Null, or an undefined value such as 9, falls to the rear colour.
            Assert.Equal(Color.Blue, Converter(cores, null, typeof(Color)));
            var linha = new EnumPosicaoDaLinhaCentralToColorConverter { CorFrontal = Color.Green, CorTraseira = Color.Blue };
            Assert.Equal(Color.Blue, Converter(linha, (EnumPosicaoDaLinhaCentral)9, typeof(Color)));
        }

        [Fact]
        public void AbasDoRootComparamATelaComOParametro()
        {
            var cores = new EstadoTelaRootColorConverter { CorNavegacaoTrue = "#FF0000", CorNavegacaoFalse = "#00FF00" };
            // The colour depends on whether the bound screen equals the parameter; with no
            // parameter, the result is an instance of exactly object.
            Assert.Equal("#FF0000", Converter(cores, EnumTelaRoot.Navegacao, typeof(Color), EnumTelaRoot.Navegacao));
            Assert.Equal("#00FF00", Converter(cores, EnumTelaRoot.Configuracao, typeof(Color), EnumTelaRoot.Navegacao));
            Assert.IsType<object>(Converter(cores, EnumTelaRoot.Configuracao, typeof(Color)));
        }

        [Fact]
        public void SeletoresDeModelo()
        {
            var configuracao = new DataTemplate(() => new Label());
            var seletorRoot = new RootTemplateSelector { Configuracao = configuracao };
            Assert.Same(configuracao, seletorRoot.SelectTemplate(EnumTelaRoot.Configuracao, null));
            Assert.Null(seletorRoot.SelectTemplate(null, null));
            // The root selector returns null for a null item and throws InvalidOperationException
            // for an undefined screen value.
            Assert.Throws<InvalidOperationException>(() => seletorRoot.SelectTemplate((EnumTelaRoot)9, null));
            var numero = new DataTemplate(() => new Label());
            var seletorEditar = new EntryEditarDadosTemplateSelector { Numero = numero, Texto = new DataTemplate(() => new Label()) };
            // For the string item "?", the entry selector picks the number template.
            Assert.Same(numero, seletorEditar.SelectTemplate("?", null));
            // The bool converter is true when the value equals Apresentar.
            Assert.Equal(true, Converter(new ConverterEnumNumOuTextoBoolean { Apresentar = EnumNumOuTexto.Numero }, EnumNumOuTexto.Numero, typeof(bool)));
        }

        [Fact]
        public void LarguraDeTrabalhoSegueLinhasEDistancia()
        {
            var irrigacao = new ConfiguracaoDaIrrigacao();
            var avisos = new List<string>();
            irrigacao.PropertyChanged += (s, e) => avisos.Add(e.PropertyName);
            // Setting the line count and then the distance each raise a change of
            // LarguraTotalDeTrabalhoEmMetros, giving two notices; the width becomes 3 × 2,5 = 7,5
            // m.
            irrigacao.QuantidadeDeLinhasDeIrrigacao = 3;
            irrigacao.DistanciaEntreLinhasEmMetros = 2.5;
            Assert.Equal(3, irrigacao.QuantidadeDeLinhas);
            Assert.Equal(7.5, irrigacao.LarguraTotalDeTrabalhoEmMetros);
            Assert.Equal(2, avisos.FindAll(a => a == nameof(ConfiguracaoDaIrrigacao.LarguraTotalDeTrabalhoEmMetros)).Count);
        }

        [Fact]
        public void CopiaNaoCompartilhaOsEnderecos()
        {
            var original = new ConfiguracaoDaIrrigacao { NomeDoProduto = "A" };
            // Index 1 gets its own array so the test can see whether CopiarPara shares it.
            original.EnderecosDasValvulas[1] = new[] { 5, 6 };
            var copia = new ConfiguracaoDaIrrigacao();
            original.CopiarPara(copia);
            // Changing the copy's array must not reach the original, so the copy holds new address
            // arrays.
            copia.EnderecosDasValvulas[1][0] = 9;
            Assert.Equal("A", copia.NomeDoProduto);
            Assert.Equal(5, original.EnderecosDasValvulas[1][0]);
        }
    }
}
