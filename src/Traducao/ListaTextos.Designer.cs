namespace Irrigation.Traducao {
    /// <summary>
    ///   Uma classe de recurso de tipo de alta segurança, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // StronglyTypedResourceBuilder gerou automaticamente esta classe
    // por meio de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen
    // novamente com a opção /str ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ListaTextos {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ListaTextos() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Irrigation.Traducao.ListaTextos", typeof(ListaTextos).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam esta classe de recurso de tipo de alta segurança.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Km.
        /// </summary>
        internal static string AvaliarCalibracaoLinha1ValvulaKm {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLinha1ValvulaKm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Litros.
        /// </summary>
        internal static string AvaliarCalibracaoLinha1ValvulaLitros {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLinha1ValvulaLitros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Metros.
        /// </summary>
        internal static string AvaliarCalibracaoLinha1ValvulaRaioReal {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLinha1ValvulaRaioReal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Km.
        /// </summary>
        internal static string AvaliarCalibracaoLinha2ValvulaKm {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLinha2ValvulaKm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Litros.
        /// </summary>
        internal static string AvaliarCalibracaoLinha2ValvulasLitros {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLinha2ValvulasLitros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Metros.
        /// </summary>
        internal static string AvaliarCalibracaoLinha2ValvulasRaioReal {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLinha2ValvulasRaioReal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dose Teórica.
        /// </summary>
        internal static string AvaliarCalibracaoLinhaButtonDoseTeorica {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLinhaButtonDoseTeorica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Calibração.
        /// </summary>
        internal static string AvaliarCalibracaoLinhaCalibracao {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLinhaCalibracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dose/Planta.
        /// </summary>
        internal static string AvaliarCalibracaoLinhaDoseTeorica {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLinhaDoseTeorica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Planta.
        /// </summary>
        internal static string AvaliarCalibracaoLinhaPlanta {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLinhaPlanta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Raio.
        /// </summary>
        internal static string AvaliarCalibracaoLinhaRaio {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLinhaRaio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Teste de Calibração.
        /// </summary>
        internal static string AvaliarCalibracaoLinhaTesteDeCalibracao {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLinhaTesteDeCalibracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Avaliar a Calibração.
        /// </summary>
        internal static string AvaliarCalibracaoLinhaTitulo {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLinhaTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Velocidade.
        /// </summary>
        internal static string AvaliarCalibracaoLinhaVelocidade {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLinhaVelocidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Velocidade de trabalho.
        /// </summary>
        internal static string AvaliarCalibracaoLinhaVelocidadeDeTrabalho {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLinhaVelocidadeDeTrabalho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Velocidade Máxima.
        /// </summary>
        internal static string AvaliarCalibracaoLinhaVelocidadeMaxima {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLinhaVelocidadeMaxima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Volume de Calibração.
        /// </summary>
        internal static string AvaliarCalibracaoLinhaVolumeDeCalibracao {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLinhaVolumeDeCalibracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não.
        /// </summary>
        internal static string AvisoTesteCalibracaoPopUpBtnNao {
            get {
                return ResourceManager.GetString("AvisoTesteCalibracaoPopUpBtnNao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Sim.
        /// </summary>
        internal static string AvisoTesteCalibracaoPopUpBtnSim {
            get {
                return ResourceManager.GetString("AvisoTesteCalibracaoPopUpBtnSim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Confira se o hardware está pronto e o líquido no sistema
        ///está à pressão..
        /// </summary>
        internal static string AvisoTesteCalibracaoPopUpLinha1 {
            get {
                return ResourceManager.GetString("AvisoTesteCalibracaoPopUpLinha1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Num teste de calibração as válvulas da linha selecionada serão abertas e fechadas em ciclos, até que o TEMPO DE TESTE seja alcançado..
        /// </summary>
        internal static string AvisoTesteCalibracaoPopUpLinha2 {
            get {
                return ResourceManager.GetString("AvisoTesteCalibracaoPopUpLinha2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja prosseguir?.
        /// </summary>
        internal static string AvisoTesteCalibracaoPopUpLinha3 {
            get {
                return ResourceManager.GetString("AvisoTesteCalibracaoPopUpLinha3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Teste de Calibração.
        /// </summary>
        internal static string AvisoTesteCalibracaoPopUpTitulo {
            get {
                return ResourceManager.GetString("AvisoTesteCalibracaoPopUpTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nenhuma válvula vizinha à outra válvula foi selecionada para abertura no teste de volume..
        /// </summary>
        internal static string AvisoTesteVolumeEtapaSelecaoPopUpLinha1 {
            get {
                return ResourceManager.GetString("AvisoTesteVolumeEtapaSelecaoPopUpLinha1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecione ao menos duas válvulas veizinhas para o teste..
        /// </summary>
        internal static string AvisoTesteVolumeEtapaSelecaoPopUpLinha2 {
            get {
                return ResourceManager.GetString("AvisoTesteVolumeEtapaSelecaoPopUpLinha2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Teste de Volume.
        /// </summary>
        internal static string AvisoTesteVolumeEtapaSelecaoPopUpTitulo {
            get {
                return ResourceManager.GetString("AvisoTesteVolumeEtapaSelecaoPopUpTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não.
        /// </summary>
        internal static string AvisoTesteVolumePopUpBtnNao {
            get {
                return ResourceManager.GetString("AvisoTesteVolumePopUpBtnNao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Sim.
        /// </summary>
        internal static string AvisoTesteVolumePopUpBtnSim {
            get {
                return ResourceManager.GetString("AvisoTesteVolumePopUpBtnSim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Confira se o hardware está pronto e o líquido do tanque
        ///está à pressão..
        /// </summary>
        internal static string AvisoTesteVolumePopUpLinha1 {
            get {
                return ResourceManager.GetString("AvisoTesteVolumePopUpLinha1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A válvula 1 ficará aberta, seguida pela abertura da válvula 2 (portanto duas válvulas estarão abertas ao mesmo tempo). As válvulas permancerão abertas durante o tempo de teste..
        /// </summary>
        internal static string AvisoTesteVolumePopUpLinha2 {
            get {
                return ResourceManager.GetString("AvisoTesteVolumePopUpLinha2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja prosseguir?.
        /// </summary>
        internal static string AvisoTesteVolumePopUpLinha3 {
            get {
                return ResourceManager.GetString("AvisoTesteVolumePopUpLinha3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Essa etapa não deverá ser aplicada de forma automatizada..
        /// </summary>
        internal static string AvisoTesteVolumePopUpLinha4 {
            get {
                return ResourceManager.GetString("AvisoTesteVolumePopUpLinha4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Teste de Volume.
        /// </summary>
        internal static string AvisoTesteVolumePopUpTitulo {
            get {
                return ResourceManager.GetString("AvisoTesteVolumePopUpTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Líquido no Tanque.
        /// </summary>
        internal static string CapacidadePresenteNoTanque {
            get {
                return ResourceManager.GetString("CapacidadePresenteNoTanque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Válvulas.
        /// </summary>
        internal static string ConfiguracaoAvancadaDeEnderecoLinhaConfigurarEnderecoDasValvulas {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeEnderecoLinhaConfigurarEnderecoDasValvulas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Módulo de Válvula Principal (1 e 2).
        /// </summary>
        internal static string ConfiguracaoAvancadaDeEnderecoLinhaConfigurarEnderecoDoModuloPrincipal {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeEnderecoLinhaConfigurarEnderecoDoModuloPrincipal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Linha.
        /// </summary>
        internal static string ConfiguracaoAvancadaDeEnderecoLinhaEnderecoDaLinha {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeEnderecoLinhaEnderecoDaLinha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configurar Endereço da Válvula.
        /// </summary>
        internal static string ConfiguracaoAvancadaDeEnderecoLinhaTitulo {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeEnderecoLinhaTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Válvula 1.
        /// </summary>
        internal static string ConfiguracaoAvançadaDeEnderecoLinhaValvula1 {
            get {
                return ResourceManager.GetString("ConfiguracaoAvançadaDeEnderecoLinhaValvula1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Válvula 10.
        /// </summary>
        internal static string ConfiguracaoAvançadaDeEnderecoLinhaValvula10 {
            get {
                return ResourceManager.GetString("ConfiguracaoAvançadaDeEnderecoLinhaValvula10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Válvula 2.
        /// </summary>
        internal static string ConfiguracaoAvançadaDeEnderecoLinhaValvula2 {
            get {
                return ResourceManager.GetString("ConfiguracaoAvançadaDeEnderecoLinhaValvula2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Válvula 3.
        /// </summary>
        internal static string ConfiguracaoAvançadaDeEnderecoLinhaValvula3 {
            get {
                return ResourceManager.GetString("ConfiguracaoAvançadaDeEnderecoLinhaValvula3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Válvula 4.
        /// </summary>
        internal static string ConfiguracaoAvançadaDeEnderecoLinhaValvula4 {
            get {
                return ResourceManager.GetString("ConfiguracaoAvançadaDeEnderecoLinhaValvula4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Válvula 5.
        /// </summary>
        internal static string ConfiguracaoAvançadaDeEnderecoLinhaValvula5 {
            get {
                return ResourceManager.GetString("ConfiguracaoAvançadaDeEnderecoLinhaValvula5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Válvula 6.
        /// </summary>
        internal static string ConfiguracaoAvançadaDeEnderecoLinhaValvula6 {
            get {
                return ResourceManager.GetString("ConfiguracaoAvançadaDeEnderecoLinhaValvula6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Válvula 7.
        /// </summary>
        internal static string ConfiguracaoAvançadaDeEnderecoLinhaValvula7 {
            get {
                return ResourceManager.GetString("ConfiguracaoAvançadaDeEnderecoLinhaValvula7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Válvula 8.
        /// </summary>
        internal static string ConfiguracaoAvançadaDeEnderecoLinhaValvula8 {
            get {
                return ResourceManager.GetString("ConfiguracaoAvançadaDeEnderecoLinhaValvula8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Válvula 9.
        /// </summary>
        internal static string ConfiguracaoAvançadaDeEnderecoLinhaValvula9 {
            get {
                return ResourceManager.GetString("ConfiguracaoAvançadaDeEnderecoLinhaValvula9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cancelar.
        /// </summary>
        internal static string ConfiguracaoCancelar {
            get {
                return ResourceManager.GetString("ConfiguracaoCancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configurar Comandos de Irrigação.
        /// </summary>
        internal static string ConfiguracaoComandosDeIrrigacao {
            get {
                return ResourceManager.GetString("ConfiguracaoComandosDeIrrigacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Distância entre cada Válvula (metros):.
        /// </summary>
        internal static string ConfiguracaoComandosDeIrrigacaoDistanciaEntreValvulas {
            get {
                return ResourceManager.GetString("ConfiguracaoComandosDeIrrigacaoDistanciaEntreValvulas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inércia das Aberturas (milissegundos):.
        /// </summary>
        internal static string ConfiguracaoComandosDeIrrigacaoInerciaDasValvulas {
            get {
                return ResourceManager.GetString("ConfiguracaoComandosDeIrrigacaoInerciaDasValvulas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nome do Produto:.
        /// </summary>
        internal static string ConfiguracaoComandosDeIrrigacaoNomeDoProduto {
            get {
                return ResourceManager.GetString("ConfiguracaoComandosDeIrrigacaoNomeDoProduto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Quantidade de Linhas:.
        /// </summary>
        internal static string ConfiguracaoComandosDeIrrigacaoQuantidadeDeLinhas {
            get {
                return ResourceManager.GetString("ConfiguracaoComandosDeIrrigacaoQuantidadeDeLinhas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Quantidade de Válvulas por Linha:.
        /// </summary>
        internal static string ConfiguracaoComandosDeIrrigacaoQuantidadeDeValvulasPorLinha {
            get {
                return ResourceManager.GetString("ConfiguracaoComandosDeIrrigacaoQuantidadeDeValvulasPorLinha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tempo no Teste de Calibração (segundos):.
        /// </summary>
        internal static string ConfiguracaoComandosDeIrrigacaoTempoNoTesteDeCalibracao {
            get {
                return ResourceManager.GetString("ConfiguracaoComandosDeIrrigacaoTempoNoTesteDeCalibracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Comandos de Irrigação.
        /// </summary>
        internal static string ConfiguracaoComandosDeIrrigacaoTitulo {
            get {
                return ResourceManager.GetString("ConfiguracaoComandosDeIrrigacaoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Confimar.
        /// </summary>
        internal static string ConfiguracaoConfirmar {
            get {
                return ResourceManager.GetString("ConfiguracaoConfirmar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Comandos de Irrigação.
        /// </summary>
        internal static string ConfiguracaoDeInstalacaoComandosDeIrrigacao {
            get {
                return ResourceManager.GetString("ConfiguracaoDeInstalacaoComandosDeIrrigacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configurar Irrigação.
        /// </summary>
        internal static string ConfiguracaoDeInstalacaoConfigurarIrrigacao {
            get {
                return ResourceManager.GetString("ConfiguracaoDeInstalacaoConfigurarIrrigacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Licenças e Customizações.
        /// </summary>
        internal static string ConfiguracaoDeInstalacaoLicencasHabilitadas {
            get {
                return ResourceManager.GetString("ConfiguracaoDeInstalacaoLicencasHabilitadas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Linhas de Irrigação.
        /// </summary>
        internal static string ConfiguracaoDeInstalacaoLinhasDeIrrigacao {
            get {
                return ResourceManager.GetString("ConfiguracaoDeInstalacaoLinhasDeIrrigacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tanque de Irrigação.
        /// </summary>
        internal static string ConfiguracaoDeInstalacaoTanqueDeIrrigacao {
            get {
                return ResourceManager.GetString("ConfiguracaoDeInstalacaoTanqueDeIrrigacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Taxa Fixa.
        /// </summary>
        internal static string ConfiguracaoDeInstalacaoTaxaFixa {
            get {
                return ResourceManager.GetString("ConfiguracaoDeInstalacaoTaxaFixa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Taxa Variada e Mapas.
        /// </summary>
        internal static string ConfiguracaoDeInstalacaoTaxaVariadaEMapas {
            get {
                return ResourceManager.GetString("ConfiguracaoDeInstalacaoTaxaVariadaEMapas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tela Guia de Navegação.
        /// </summary>
        internal static string ConfiguracaoDeInstalacaoTelaGuiaDeNavegacao {
            get {
                return ResourceManager.GetString("ConfiguracaoDeInstalacaoTelaGuiaDeNavegacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Instalação.
        /// </summary>
        internal static string ConfiguracaoDeInstalacaoTitulo {
            get {
                return ResourceManager.GetString("ConfiguracaoDeInstalacaoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configurar Tempo de Calibração.
        /// </summary>
        internal static string ConfiguracaoDeTempoDeCalibracaoLinhaConfigurarTempoDeCalibracao {
            get {
                return ResourceManager.GetString("ConfiguracaoDeTempoDeCalibracaoLinhaConfigurarTempoDeCalibracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tempo no Teste de Calibração da Linha (segundos).
        /// </summary>
        internal static string ConfiguracaoDeTempoDeCalibracaoLinhaTempoNoTesteDeCalibracaoDaLinhaParte1 {
            get {
                return ResourceManager.GetString("ConfiguracaoDeTempoDeCalibracaoLinhaTempoNoTesteDeCalibracaoDaLinhaParte1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deixe em branco para usar o tempo padrão (metros).
        /// </summary>
        internal static string ConfiguracaoDeTempoDeCalibracaoLinhaTempoNoTesteDeCalibracaoDaLinhaParte2 {
            get {
                return ResourceManager.GetString("ConfiguracaoDeTempoDeCalibracaoLinhaTempoNoTesteDeCalibracaoDaLinhaParte2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tempo de Calibração..
        /// </summary>
        internal static string ConfiguracaoDeTempoDeCalibracaoLinhaTitulo {
            get {
                return ResourceManager.GetString("ConfiguracaoDeTempoDeCalibracaoLinhaTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Distância.
        /// </summary>
        internal static string ConfiguracaoDistanciaEntreGpsEIrrigacaoDistanciaEntreGpseIrrigacao {
            get {
                return ResourceManager.GetString("ConfiguracaoDistanciaEntreGpsEIrrigacaoDistanciaEntreGpseIrrigacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Para Frente.
        /// </summary>
        internal static string ConfiguracaoDistanciaEntreGpsEIrrigacaoParaFrente {
            get {
                return ResourceManager.GetString("ConfiguracaoDistanciaEntreGpsEIrrigacaoParaFrente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Para Trás.
        /// </summary>
        internal static string ConfiguracaoDistanciaEntreGpsEIrrigacaoParaTras {
            get {
                return ResourceManager.GetString("ConfiguracaoDistanciaEntreGpsEIrrigacaoParaTras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Distância entre o GPS e a Irrigação.
        /// </summary>
        internal static string ConfiguracaoDistanciaEntreGpsEIrrigacaoTitulo {
            get {
                return ResourceManager.GetString("ConfiguracaoDistanciaEntreGpsEIrrigacaoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configurar Guia de Navegação.
        /// </summary>
        internal static string ConfiguracaoGuiaDeNavegacao {
            get {
                return ResourceManager.GetString("ConfiguracaoGuiaDeNavegacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Distância entre o GPS e o Engate.
        /// </summary>
        internal static string ConfiguracaoGuiaDeNavegacaoDistanciaGpsAteEngate {
            get {
                return ResourceManager.GetString("ConfiguracaoGuiaDeNavegacaoDistanciaGpsAteEngate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Distância entre as Luzes Vermelhas Seguintes.
        /// </summary>
        internal static string ConfiguracaoGuiaDeNavegacaoDistanciaLigarLuzesVermelhasSeguintes {
            get {
                return ResourceManager.GetString("ConfiguracaoGuiaDeNavegacaoDistanciaLigarLuzesVermelhasSeguintes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Distância para Ligar a Luz Vermelha Inicial.
        /// </summary>
        internal static string ConfiguracaoGuiaDeNavegacaoDistanciaLigarPrimeiraLuzVermelha {
            get {
                return ResourceManager.GetString("ConfiguracaoGuiaDeNavegacaoDistanciaLigarPrimeiraLuzVermelha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Guia de Navegação.
        /// </summary>
        internal static string ConfiguracaoGuiaDeNavegacaoTitulo {
            get {
                return ResourceManager.GetString("ConfiguracaoGuiaDeNavegacaoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configurar Inércia das Válvulas de Irrigação.
        /// </summary>
        internal static string ConfiguracaoInerciaDasValvulasDeIrrigacao {
            get {
                return ResourceManager.GetString("ConfiguracaoInerciaDasValvulasDeIrrigacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tempo para Abertura da Válvula (milissegundos):.
        /// </summary>
        internal static string ConfiguracaoInerciaDasValvulasDeIrrigacaoTempoParaAberturaDaValvula {
            get {
                return ResourceManager.GetString("ConfiguracaoInerciaDasValvulasDeIrrigacaoTempoParaAberturaDaValvula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tempo para Fechamento da Válvula (milissegundos):.
        /// </summary>
        internal static string ConfiguracaoInerciaDasValvulasDeIrrigacaoTempoParaFechamentoDaValvula {
            get {
                return ResourceManager.GetString("ConfiguracaoInerciaDasValvulasDeIrrigacaoTempoParaFechamentoDaValvula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inércia das Válvulas de Irrigação.
        /// </summary>
        internal static string ConfiguracaoInerciaDasValvulasDeIrrigacaoTitulo {
            get {
                return ResourceManager.GetString("ConfiguracaoInerciaDasValvulasDeIrrigacaoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configurar Linhas de Irrigação.
        /// </summary>
        internal static string ConfiguracaoLinhasDeIrrigacao {
            get {
                return ResourceManager.GetString("ConfiguracaoLinhasDeIrrigacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deslocamento para Linha Central:.
        /// </summary>
        internal static string ConfiguracaoLinhasDeIrrigacaoDeslocamentoLinhaCentral {
            get {
                return ResourceManager.GetString("ConfiguracaoLinhasDeIrrigacaoDeslocamentoLinhaCentral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Distância entre Linhas (metros):.
        /// </summary>
        internal static string ConfiguracaoLinhasDeIrrigacaoDistanciaEntreLinhas {
            get {
                return ResourceManager.GetString("ConfiguracaoLinhasDeIrrigacaoDistanciaEntreLinhas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Distância entre GPS e Linha Central:.
        /// </summary>
        internal static string ConfiguracaoLinhasDeIrrigacaoDistanciaGpsEIrrigacao {
            get {
                return ResourceManager.GetString("ConfiguracaoLinhasDeIrrigacaoDistanciaGpsEIrrigacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configurar Linhas de Irrigação.
        /// </summary>
        internal static string ConfiguracaoLinhasDeIrrigacaoTitulo {
            get {
                return ResourceManager.GetString("ConfiguracaoLinhasDeIrrigacaoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Desligado.
        /// </summary>
        internal static string ConfiguracaoPowerDesligado {
            get {
                return ResourceManager.GetString("ConfiguracaoPowerDesligado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ligado.
        /// </summary>
        internal static string ConfiguracaoPowerLigado {
            get {
                return ResourceManager.GetString("ConfiguracaoPowerLigado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configurar Velocidade de Trabalho.
        /// </summary>
        internal static string ConfiguracaoVelocidadeDeTrabalho {
            get {
                return ResourceManager.GetString("ConfiguracaoVelocidadeDeTrabalho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Velocidade de Trabalho.
        /// </summary>
        internal static string ConfiguracaoVelocidadeDeTrabalhoTitulo {
            get {
                return ResourceManager.GetString("ConfiguracaoVelocidadeDeTrabalhoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Velocidade Teórica do Trabalho:.
        /// </summary>
        internal static string ConfiguracaoVelocidadeDeTrabalhoVelocidadeTeoricaDoTrabalho {
            get {
                return ResourceManager.GetString("ConfiguracaoVelocidadeDeTrabalhoVelocidadeTeoricaDoTrabalho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Voltar.
        /// </summary>
        internal static string ConfiguracaoVoltar {
            get {
                return ResourceManager.GetString("ConfiguracaoVoltar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configurar.
        /// </summary>
        internal static string Configurar {
            get {
                return ResourceManager.GetString("Configurar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deslocamento da Linha Central.
        /// </summary>
        internal static string ConfigurarDeslocamentoDaLinhaCentralDeIrrigacaoDeslocamentoDaLinhaCentral {
            get {
                return ResourceManager.GetString("ConfigurarDeslocamentoDaLinhaCentralDeIrrigacaoDeslocamentoDaLinhaCentral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Para Frente.
        /// </summary>
        internal static string ConfigurarDeslocamentoDaLinhaCentralDeIrrigacaoParaFrente {
            get {
                return ResourceManager.GetString("ConfigurarDeslocamentoDaLinhaCentralDeIrrigacaoParaFrente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Para Trás.
        /// </summary>
        internal static string ConfigurarDeslocamentoDaLinhaCentralDeIrrigacaoParaTras {
            get {
                return ResourceManager.GetString("ConfigurarDeslocamentoDaLinhaCentralDeIrrigacaoParaTras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deslocamento da Linha Central de Irrigação.
        /// </summary>
        internal static string ConfigurarDeslocamentoDaLinhaCentralDeIrrigacaoTitulo {
            get {
                return ResourceManager.GetString("ConfigurarDeslocamentoDaLinhaCentralDeIrrigacaoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Distância entre Linhas.
        /// </summary>
        internal static string ConfigurarDistanciaEntreLinhasDistanciaEntreLinhas {
            get {
                return ResourceManager.GetString("ConfigurarDistanciaEntreLinhasDistanciaEntreLinhas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Largura Total de Trabalho.
        /// </summary>
        internal static string ConfigurarDistanciaEntreLinhasLarguraTotalDeTrabalho {
            get {
                return ResourceManager.GetString("ConfigurarDistanciaEntreLinhasLarguraTotalDeTrabalho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Quantidade de Linhas de Irrigação.
        /// </summary>
        internal static string ConfigurarDistanciaEntreLinhasQuantidadeDeLinhas {
            get {
                return ResourceManager.GetString("ConfigurarDistanciaEntreLinhasQuantidadeDeLinhas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Distância entre as Linhas de Irrigação.
        /// </summary>
        internal static string ConfigurarDistanciaEntreLinhasTitulo {
            get {
                return ResourceManager.GetString("ConfigurarDistanciaEntreLinhasTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tempo para Abertura da Válvula (milissegundos).
        /// </summary>
        internal static string ConfigurarInerciaDaValvulaDeIrrigacaoLinhaTempoParaAberturaValvula {
            get {
                return ResourceManager.GetString("ConfigurarInerciaDaValvulaDeIrrigacaoLinhaTempoParaAberturaValvula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tempo para Fechamento da Válvula (milissegundos).
        /// </summary>
        internal static string ConfigurarInerciaDaValvulaDeIrrigacaoLinhaTempoParaFechamentoValvula {
            get {
                return ResourceManager.GetString("ConfigurarInerciaDaValvulaDeIrrigacaoLinhaTempoParaFechamentoValvula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configurar Inércia da Válvula de Irrigação.
        /// </summary>
        internal static string ConfigurarInerciaDaValvulaDeIrrigacaoLinhaTitulo {
            get {
                return ResourceManager.GetString("ConfigurarInerciaDaValvulaDeIrrigacaoLinhaTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configurar Tanque de Irrigação.
        /// </summary>
        internal static string ConfigurarTanqueDeIrrigacao {
            get {
                return ResourceManager.GetString("ConfigurarTanqueDeIrrigacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Capacidade Máxima do Tanque.
        /// </summary>
        internal static string ConfigurarTanqueDeIrrigacaoCapacidadeDoTanque {
            get {
                return ResourceManager.GetString("ConfigurarTanqueDeIrrigacaoCapacidadeDoTanque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nível de Alarme do Tanque.
        /// </summary>
        internal static string ConfigurarTanqueDeIrrigacaoNivelDeAlarme {
            get {
                return ResourceManager.GetString("ConfigurarTanqueDeIrrigacaoNivelDeAlarme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tanque de Irrigação.
        /// </summary>
        internal static string ConfigurarTanqueDeIrrigacaoTitulo {
            get {
                return ResourceManager.GetString("ConfigurarTanqueDeIrrigacaoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Distância entre as Linhas:.
        /// </summary>
        internal static string DoseTeoricaDistanciaEntreLinhas {
            get {
                return ResourceManager.GetString("DoseTeoricaDistanciaEntreLinhas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Exportar Mapa de Dose.
        /// </summary>
        internal static string DoseTeoricaExportarArquivo {
            get {
                return ResourceManager.GetString("DoseTeoricaExportarArquivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar Mapa de Dose.
        /// </summary>
        internal static string DoseTeoricaImportarArquivo {
            get {
                return ResourceManager.GetString("DoseTeoricaImportarArquivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Irrigação.
        /// </summary>
        internal static string DoseTeoricaIrrigacao {
            get {
                return ResourceManager.GetString("DoseTeoricaIrrigacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a (Planta/Ponto em Campo).
        /// </summary>
        internal static string DoseTeoricaMapaDePlantas {
            get {
                return ResourceManager.GetString("DoseTeoricaMapaDePlantas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Raio da Área Irrigada:.
        /// </summary>
        internal static string DoseTeoricaRaioDeIrrigacao {
            get {
                return ResourceManager.GetString("DoseTeoricaRaioDeIrrigacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mapa de Dose de Irrigação.
        /// </summary>
        internal static string DoseTeoricaTitulo {
            get {
                return ResourceManager.GetString("DoseTeoricaTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Volume por Planta:.
        /// </summary>
        internal static string DoseTeoricaVolumePorPlanta {
            get {
                return ResourceManager.GetString("DoseTeoricaVolumePorPlanta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cancelar.
        /// </summary>
        internal static string EntryEditarDadosCancelar {
            get {
                return ResourceManager.GetString("EntryEditarDadosCancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Confimar.
        /// </summary>
        internal static string EntryEditarDadosConfirmar {
            get {
                return ResourceManager.GetString("EntryEditarDadosConfirmar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data de Criação:.
        /// </summary>
        internal static string GerenciarConfigurarRetaDataDeCriacao {
            get {
                return ResourceManager.GetString("GerenciarConfigurarRetaDataDeCriacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deslocamento:.
        /// </summary>
        internal static string GerenciarConfigurarRetaDeslocamento {
            get {
                return ResourceManager.GetString("GerenciarConfigurarRetaDeslocamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Hora de Criação:.
        /// </summary>
        internal static string GerenciarConfigurarRetaHoraCriacao {
            get {
                return ResourceManager.GetString("GerenciarConfigurarRetaHoraCriacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Propriedade da Reta.
        /// </summary>
        internal static string GerenciarConfigurarRetaPropriedadesReta {
            get {
                return ResourceManager.GetString("GerenciarConfigurarRetaPropriedadesReta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configurar Reta AB.
        /// </summary>
        internal static string GerenciarConfigurarRetaTitulo {
            get {
                return ResourceManager.GetString("GerenciarConfigurarRetaTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arquivos de Retas AB.
        /// </summary>
        internal static string GerenciarConfigurarRetaTituloFrameArquivosRetasAB {
            get {
                return ResourceManager.GetString("GerenciarConfigurarRetaTituloFrameArquivosRetasAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Apagar Reta AB.
        /// </summary>
        internal static string GerenciarRetaABApagar {
            get {
                return ResourceManager.GetString("GerenciarRetaABApagar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configurar Reta AB.
        /// </summary>
        internal static string GerenciarRetaABConfigurar {
            get {
                return ResourceManager.GetString("GerenciarRetaABConfigurar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Exportar Arquivo.
        /// </summary>
        internal static string GerenciarRetaABExportarArquivo {
            get {
                return ResourceManager.GetString("GerenciarRetaABExportarArquivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar Arquivo.
        /// </summary>
        internal static string GerenciarRetaABImportarArquivo {
            get {
                return ResourceManager.GetString("GerenciarRetaABImportarArquivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informação.
        /// </summary>
        internal static string GerenciarRetaABInformacao {
            get {
                return ResourceManager.GetString("GerenciarRetaABInformacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mapa.
        /// </summary>
        internal static string GerenciarRetaABMapa {
            get {
                return ResourceManager.GetString("GerenciarRetaABMapa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Renomear Reta AB.
        /// </summary>
        internal static string GerenciarRetaABRenomear {
            get {
                return ResourceManager.GetString("GerenciarRetaABRenomear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Retas AB.
        /// </summary>
        internal static string GerenciarRetaABTitulo {
            get {
                return ResourceManager.GetString("GerenciarRetaABTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Retas AB&lt;.
        /// </summary>
        internal static string GerenciarRetaABTituloFrameRetasAB {
            get {
                return ResourceManager.GetString("GerenciarRetaABTituloFrameRetasAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Válvulas da Linha.
        /// </summary>
        internal static string InerciaDaValvulaDeIrrigacaoLinha {
            get {
                return ResourceManager.GetString("InerciaDaValvulaDeIrrigacaoLinha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nível do Tanque.
        /// </summary>
        internal static string NivelDoTanqueDeIrrigacao {
            get {
                return ResourceManager.GetString("NivelDoTanqueDeIrrigacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informação.
        /// </summary>
        internal static string PopUpAvisoInerciaDasValvulasInformacaoTitulo {
            get {
                return ResourceManager.GetString("PopUpAvisoInerciaDasValvulasInformacaoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O atraso deve ser usado para compensar a inércia das válvulas. 
        ///É utilizado atraso antes de abrir e depois de fechar a válvula.
        /// </summary>
        internal static string PopUpAvisoInerciaDasValvulasTexto {
            get {
                return ResourceManager.GetString("PopUpAvisoInerciaDasValvulasTexto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O atraso deve ser usado para compensar a inércia das válvulas.
        /// </summary>
        internal static string PopUpAvisoInerciaDasValvulasTextoLinha1 {
            get {
                return ResourceManager.GetString("PopUpAvisoInerciaDasValvulasTextoLinha1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a É utilizado atraso antes de abrir e depois de fechar a válvula.
        ///.
        /// </summary>
        internal static string PopUpAvisoInerciaDasValvulasTextoLinha2 {
            get {
                return ResourceManager.GetString("PopUpAvisoInerciaDasValvulasTextoLinha2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Se não ocorrer, o tempo de atraso poderá ser menor..
        /// </summary>
        internal static string PopUpAvisoInerciaDasValvulasTextoLinha3 {
            get {
                return ResourceManager.GetString("PopUpAvisoInerciaDasValvulasTextoLinha3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aviso.
        /// </summary>
        internal static string PopUpConfigurarVelocidadeDeTrabalhoAvisoDeVelocidadeTexto {
            get {
                return ResourceManager.GetString("PopUpConfigurarVelocidadeDeTrabalhoAvisoDeVelocidadeTexto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A velocidade de trabalho definirá a pressão de trabalho.
        /// </summary>
        internal static string PopUpConfigurarVelocidadeDeTrabalhoAvisoDeVelocidadeTextoLinha1 {
            get {
                return ResourceManager.GetString("PopUpConfigurarVelocidadeDeTrabalhoAvisoDeVelocidadeTextoLinha1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A velocidade de trabalho em cada linha de irrigação.
        /// </summary>
        internal static string PopUpConfigurarVelocidadeDeTrabalhoAvisoDeVelocidadeTextoLinha2 {
            get {
                return ResourceManager.GetString("PopUpConfigurarVelocidadeDeTrabalhoAvisoDeVelocidadeTextoLinha2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ao alterar a velocidade nesse campo, todas as linhas serão ajustadas para a mesma velocidade de trabalho..
        /// </summary>
        internal static string PopUpConfigurarVelocidadeDeTrabalhoAvisoDeVelocidadeTextoLinha3 {
            get {
                return ResourceManager.GetString("PopUpConfigurarVelocidadeDeTrabalhoAvisoDeVelocidadeTextoLinha3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ao alterar a velocidade nas telas de Dose Teórica e/ou Calibração das Linhas, a velocidade será alterada apenas naquela linha indicada..
        /// </summary>
        internal static string PopUpConfigurarVelocidadeDeTrabalhoAvisoDeVelocidadeTextoLinha4 {
            get {
                return ResourceManager.GetString("PopUpConfigurarVelocidadeDeTrabalhoAvisoDeVelocidadeTextoLinha4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aviso.
        /// </summary>
        internal static string PopUpConfigurarVelocidadeDeTrabalhoAvisoDeVelocidadeTitulo {
            get {
                return ResourceManager.GetString("PopUpConfigurarVelocidadeDeTrabalhoAvisoDeVelocidadeTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a GPS.
        /// </summary>
        internal static string PopUpGpsInformacao {
            get {
                return ResourceManager.GetString("PopUpGpsInformacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informação.
        /// </summary>
        internal static string PopUpGpsTitulo {
            get {
                return ResourceManager.GetString("PopUpGpsTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Avaliar Calibração.
        /// </summary>
        internal static string PopUpLinhaIrrigacaoAvaliarCalibracao {
            get {
                return ResourceManager.GetString("PopUpLinhaIrrigacaoAvaliarCalibracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configuração Avançada.
        /// </summary>
        internal static string PopUpLinhaIrrigacaoConfiguracaoAvancada {
            get {
                return ResourceManager.GetString("PopUpLinhaIrrigacaoConfiguracaoAvancada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Endereço das Saídas das Válvulas.
        /// </summary>
        internal static string PopUpLinhaIrrigacaoConfiguracaoAvancadaEndereco {
            get {
                return ResourceManager.GetString("PopUpLinhaIrrigacaoConfiguracaoAvancadaEndereco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inércia das Válvulas.
        /// </summary>
        internal static string PopUpLinhaIrrigacaoConfiguracaoAvancadaInerciaDasValvulas {
            get {
                return ResourceManager.GetString("PopUpLinhaIrrigacaoConfiguracaoAvancadaInerciaDasValvulas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tempo de Calibração.
        /// </summary>
        internal static string PopUpLinhaIrrigacaoConfiguracaoAvancadaTempoDeCalibracao {
            get {
                return ResourceManager.GetString("PopUpLinhaIrrigacaoConfiguracaoAvancadaTempoDeCalibracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configuração Avançada.
        /// </summary>
        internal static string PopUpLinhaIrrigacaoConfiguracaoAvancadaTitulo {
            get {
                return ResourceManager.GetString("PopUpLinhaIrrigacaoConfiguracaoAvancadaTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Teste de Calibração.
        /// </summary>
        internal static string PopUpLinhaIrrigacaoTesteDeCalibracao {
            get {
                return ResourceManager.GetString("PopUpLinhaIrrigacaoTesteDeCalibracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Teste de Volume.
        /// </summary>
        internal static string PopUpLinhaIrrigacaoTesteDeVolume {
            get {
                return ResourceManager.GetString("PopUpLinhaIrrigacaoTesteDeVolume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configurações.
        /// </summary>
        internal static string PopUpLinhaIrrigacaoTitulo {
            get {
                return ResourceManager.GetString("PopUpLinhaIrrigacaoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configuração.
        /// </summary>
        internal static string PopUpSistemaConfiguracao {
            get {
                return ResourceManager.GetString("PopUpSistemaConfiguracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informação.
        /// </summary>
        internal static string PopUpSistemaInformacao {
            get {
                return ResourceManager.GetString("PopUpSistemaInformacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Sistema.
        /// </summary>
        internal static string PopUpSistemaTitulo {
            get {
                return ResourceManager.GetString("PopUpSistemaTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Velocidade de Trabalho.
        /// </summary>
        internal static string PopUpSistemaVelocidadeDeTrabalho {
            get {
                return ResourceManager.GetString("PopUpSistemaVelocidadeDeTrabalho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configurar.
        /// </summary>
        internal static string PopUpTanqueConfigurar {
            get {
                return ResourceManager.GetString("PopUpTanqueConfigurar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Encher.
        /// </summary>
        internal static string PopUpTanqueEncher {
            get {
                return ResourceManager.GetString("PopUpTanqueEncher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tanque.
        /// </summary>
        internal static string PopUpTanqueTitulo {
            get {
                return ResourceManager.GetString("PopUpTanqueTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dose Teórica.
        /// </summary>
        internal static string RootConfiguracaoDoseTeorica {
            get {
                return ResourceManager.GetString("RootConfiguracaoDoseTeorica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a GPS.
        /// </summary>
        internal static string RootConfiguracaoGPS {
            get {
                return ResourceManager.GetString("RootConfiguracaoGPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Irrigação.
        /// </summary>
        internal static string RootConfiguracaoIrrigacao {
            get {
                return ResourceManager.GetString("RootConfiguracaoIrrigacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Linha 1.
        /// </summary>
        internal static string RootConfiguracaoLinha1 {
            get {
                return ResourceManager.GetString("RootConfiguracaoLinha1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Linha 2.
        /// </summary>
        internal static string RootConfiguracaoLinha2 {
            get {
                return ResourceManager.GetString("RootConfiguracaoLinha2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Linha 3.
        /// </summary>
        internal static string RootConfiguracaoLinha3 {
            get {
                return ResourceManager.GetString("RootConfiguracaoLinha3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Rover.
        /// </summary>
        internal static string RootConfiguracaoRover {
            get {
                return ResourceManager.GetString("RootConfiguracaoRover", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Led&apos;s.
        /// </summary>
        internal static string RootConfiguracaoRTK {
            get {
                return ResourceManager.GetString("RootConfiguracaoRTK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Sistema.
        /// </summary>
        internal static string RootConfiguracaoSistema {
            get {
                return ResourceManager.GetString("RootConfiguracaoSistema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configuração.
        /// </summary>
        internal static string RootConfiguracaoTitulo {
            get {
                return ResourceManager.GetString("RootConfiguracaoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Centralizar.
        /// </summary>
        internal static string RootNavegacaoCentralizar {
            get {
                return ResourceManager.GetString("RootNavegacaoCentralizar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Desligado.
        /// </summary>
        internal static string RootNavegacaoDesligado {
            get {
                return ResourceManager.GetString("RootNavegacaoDesligado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Fixar.
        /// </summary>
        internal static string RootNavegacaoFixar {
            get {
                return ResourceManager.GetString("RootNavegacaoFixar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Gerenciar AB.
        /// </summary>
        internal static string RootNavegacaoGerenciarAB {
            get {
                return ResourceManager.GetString("RootNavegacaoGerenciarAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Limites.
        /// </summary>
        internal static string RootNavegacaoLimites {
            get {
                return ResourceManager.GetString("RootNavegacaoLimites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Modo Guia.
        /// </summary>
        internal static string RootNavegacaoModoGuia {
            get {
                return ResourceManager.GetString("RootNavegacaoModoGuia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mostrar.
        /// </summary>
        internal static string RootNavegacaoMostrar {
            get {
                return ResourceManager.GetString("RootNavegacaoMostrar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Reta AB.
        /// </summary>
        internal static string RootNavegacaoRetaAB {
            get {
                return ResourceManager.GetString("RootNavegacaoRetaAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Navegação.
        /// </summary>
        internal static string RootNavegacaoTitulo {
            get {
                return ResourceManager.GetString("RootNavegacaoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Travar.
        /// </summary>
        internal static string RootNavegacaoTravar {
            get {
                return ResourceManager.GetString("RootNavegacaoTravar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zoom +.
        /// </summary>
        internal static string RootNavegacaoZoomMais {
            get {
                return ResourceManager.GetString("RootNavegacaoZoomMais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zoom -.
        /// </summary>
        internal static string RootNavegacaoZoomMenos {
            get {
                return ResourceManager.GetString("RootNavegacaoZoomMenos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dose Teórica.
        /// </summary>
        internal static string RootOperacaoDoseTeorica {
            get {
                return ResourceManager.GetString("RootOperacaoDoseTeorica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Linha 1.
        /// </summary>
        internal static string RootOperacaoLinha1 {
            get {
                return ResourceManager.GetString("RootOperacaoLinha1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Linha 2.
        /// </summary>
        internal static string RootOperacaoLinha2 {
            get {
                return ResourceManager.GetString("RootOperacaoLinha2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Linha 3.
        /// </summary>
        internal static string RootOperacaoLinha3 {
            get {
                return ResourceManager.GetString("RootOperacaoLinha3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Litros.
        /// </summary>
        internal static string RootOperacaoLitros {
            get {
                return ResourceManager.GetString("RootOperacaoLitros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Plantas.
        /// </summary>
        internal static string RootOperacaoPlantas {
            get {
                return ResourceManager.GetString("RootOperacaoPlantas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Raio de Irrigação.
        /// </summary>
        internal static string RootOperacaoRaioDeIrrigacao {
            get {
                return ResourceManager.GetString("RootOperacaoRaioDeIrrigacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Operação.
        /// </summary>
        internal static string RootOperacaoTitulo {
            get {
                return ResourceManager.GetString("RootOperacaoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Plantas por Volume.
        /// </summary>
        internal static string RootOperacaoVolumePorPlanta {
            get {
                return ResourceManager.GetString("RootOperacaoVolumePorPlanta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Sair.
        /// </summary>
        internal static string RootSairTitulo {
            get {
                return ResourceManager.GetString("RootSairTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tanque de Irrigação.
        /// </summary>
        internal static string TanqueDeIrrigacaoTitulo {
            get {
                return ResourceManager.GetString("TanqueDeIrrigacaoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Calibrar.
        /// </summary>
        internal static string TesteDeCalibracaoLinhaBtnCalibrar {
            get {
                return ResourceManager.GetString("TesteDeCalibracaoLinhaBtnCalibrar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro.
        /// </summary>
        internal static string TesteDeCalibracaoLinhaBtnErro {
            get {
                return ResourceManager.GetString("TesteDeCalibracaoLinhaBtnErro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Parar.
        /// </summary>
        internal static string TesteDeCalibracaoLinhaBtnParar {
            get {
                return ResourceManager.GetString("TesteDeCalibracaoLinhaBtnParar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Teste de Calibração.
        /// </summary>
        internal static string TesteDeCalibracaoLinhaTitulo {
            get {
                return ResourceManager.GetString("TesteDeCalibracaoLinhaTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Valor da Calibração:.
        /// </summary>
        internal static string TesteDeCalibracaoLinhaValorDaCalibracao {
            get {
                return ResourceManager.GetString("TesteDeCalibracaoLinhaValorDaCalibracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Volume Total Coletado (L):.
        /// </summary>
        internal static string TesteDeCalibracaoLinhaVolumeTotalColetado {
            get {
                return ResourceManager.GetString("TesteDeCalibracaoLinhaVolumeTotalColetado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro.
        /// </summary>
        internal static string TesteDeVolumeLinhaBtnErro {
            get {
                return ResourceManager.GetString("TesteDeVolumeLinhaBtnErro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Parar.
        /// </summary>
        internal static string TesteDeVolumeLinhaBtnParar {
            get {
                return ResourceManager.GetString("TesteDeVolumeLinhaBtnParar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Testar.
        /// </summary>
        internal static string TesteDeVolumeLinhaBtnTestar {
            get {
                return ResourceManager.GetString("TesteDeVolumeLinhaBtnTestar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecione duas Válvulas vizinhas.
        /// </summary>
        internal static string TesteDeVolumeLinhaEtapa2Selecione2Valvula {
            get {
                return ResourceManager.GetString("TesteDeVolumeLinhaEtapa2Selecione2Valvula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecione 1 ou 2 Válvulas vizinhas para o teste de volume.
        /// </summary>
        internal static string TesteDeVolumeLinhaSelecione1Ou2ValvulasVizinhasParaOTeste {
            get {
                return ResourceManager.GetString("TesteDeVolumeLinhaSelecione1Ou2ValvulasVizinhasParaOTeste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Testar.
        /// </summary>
        internal static string TesteDeVolumeLinhaTestar {
            get {
                return ResourceManager.GetString("TesteDeVolumeLinhaTestar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Teste de Volume.
        /// </summary>
        internal static string TesteDeVolumeLinhaTitulo {
            get {
                return ResourceManager.GetString("TesteDeVolumeLinhaTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cancelar.
        /// </summary>
        internal static string TextoBtnCancelar {
            get {
                return ResourceManager.GetString("TextoBtnCancelar", resourceCulture);
            }
        }
    }
}
