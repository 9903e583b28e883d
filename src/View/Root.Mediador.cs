// Members of another version of Root (mediator, notifications and RootPopUp): they stay out of the
// build (Irrigation.csproj); what this version shares with them is in Root.TelaDeConfiguracao.cs.
using Irrigation.Core.Estados;
using Irrigation.Presenter;
using System;
using System.Diagnostics;
using Solribex.Presentation.View.Layout.XamarinForms.Controls.Figma.BotoesNodo;
using Xamarin.Forms;

namespace Irrigation.View
{
    public partial class Root
    {
        public Root()
        {
            InitializeComponent();
            // The `as` cast leaves BindingContext null if the resolved "RootPage" object is not a
            // NavegadorDeEstado<RootEstado, RootEvento>. The layout bindings below do not depend
            // on it, because they use the page itself as their source.
            BindingContext = App.desacoplador.Resolver("RootPage") as NavegadorDeEstado<RootEstado, RootEvento>;
            Debug.WriteLine("-------------------------------------- ROOT INICIALIZACAO---------------------");
        }        

        /// <summary>
        /// Evento que captura o tap no botão de linha de irrigação.
        /// </summary>
        /// <param name="sender">Botão.</param>
        /// <param name="e">Evento.</param>
        private void TapLinhaDeIrrigacao(object sender, EventArgs e)
        {
            var nodo = sender as BotaoNodo;
            // Lines 1 and 2 are BotaoNodo controls that carry their number in ParamentroComando.
            // Line 3 is a Frame tapped through a TapGestureRecognizer that carries it in
            // CommandParameter. If the sender is neither, or the value is not a string, parametro
            // is null and is still published.
            var parametro = nodo != null ? nodo.ParamentroComando as string : (sender as TapGestureRecognizer)?.CommandParameter as string;
            App.Mediador.Publicar(new NotificacaoTap(parametro));
        }

        private void TapSistemaPopUp(object sender, EventArgs e)
        {
            App.Mediador.Publicar(new NotificacaoTapPopUp(Botao.BotaoSistema));
        }

        private void TapConfiguracaoGpsPopUp(object sender, EventArgs e)
        {
            App.Mediador.Publicar(new NotificacaoTapPopUp(Botao.BotaoGps));
        }
        
        /// <summary>
        /// Método de espera caso alguma das duas páginas ainda não tenha sido instanciadas e precise ficar aguardando.
        /// </summary>
        void Espera()
        {
            while (!App.Mediador.PaginaRenderizada || !App.Mediador.PopUpRenderizada);
        }

        /// <summary>
        /// Evento de Tap nos botões da IHM.
        /// </summary>
        /// <param name="botao">Botão clicado: Botao.BotaoSistema; Botao.BotaoGps; Botao.Fechar.</param>
        public void TapBotao(Botao botao)
        {            
            // Fecha pop-up do botão em uso
            App.Mediador.Publicar(new NotificacaoFecharPopUp());

            // Verifica qual botão foi acionado
            if (Botao.BotaoSistema == botao)
            {
                // Fecha página de configuração do GPS e abre página de configuração do sistema
                App.Mediador.Publicar(new NotificacaoFecharPaginaConfiguracao());
                // The configuration page is closed before the new one is opened, so only one
                // configuration page (system or GPS) is open at a time.
                App.Mediador.Publicar(new NotificacaoAbrirPaginaConfiguracao(TipoConfiguracao.Sistema));
            }
            else if (Botao.BotaoGps == botao)
            {
                // Fecha página de configuração do sistema e abre página de configuração do GPS
                App.Mediador.Publicar(new NotificacaoFecharPaginaConfiguracao());
                App.Mediador.Publicar(new NotificacaoAbrirPaginaConfiguracao(TipoConfiguracao.Gps));
            }
        }

        RootPopUp PopUpAberto = null;

        /// <summary>
        /// Evento de Tap nos botões da IHM.
        /// </summary>
        /// <param name="botao">Botão pressionado.</param>
        public void TapPopUp(Botao botao)
        {
            PopUpAberto = new RootPopUp();
            Espera();
            // TapBotao on the pop-up runs only after Espera returns, once both the page and the
            // pop-up report they are rendered.
            PopUpAberto.TapBotao(botao);            
        }
    }
}
