/*
 * Backs the system popup menu. Two commands each close the popup and run a screen built fresh from
 * a factory the composer supplies, and the information button stays disabled.
 */
using System;
using Irrigation.Core.Estados;
using Solribex;
using Void = Solribex.Void;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;

namespace Irrigation.Core.ViewModel.PopUp
{
    public class SistemaPopUpViewModel : PopUpMenuViewModelBase
    {
        public SistemaPopUpViewModel(NavigationController navigationController,
                                     Func<Presenter<Void, Void>> configurarInstalacao,
                                     Func<Presenter<Void, Void>> configurarVelocidadeDeTrabalho) : base(navigationController)
        {
            // Each tap calls the factory again, so every opening builds a new presenter;
            // FecharEAbrir completes this popup with Void before running that presenter.
            BtnConfiguracaoDeInstalacao = CriarComando(_ => FecharEAbrir(configurarInstalacao(), Void.Value), nameof(EstadoBtnConfiguracaoDeInstalacao));
            BtnConfigurarVelocidadeDeTrabalho = CriarComando(_ => FecharEAbrir(configurarVelocidadeDeTrabalho(), Void.Value), nameof(EstadoBtnSistemaVelocidadeDeTrabalho));
        }

        public ComandoDeTela BtnConfiguracaoDeInstalacao { get; }
        public ComandoDeTela BtnConfigurarVelocidadeDeTrabalho { get; }

        /// <summary>
        /// These read the commands' Estado; their names are the ones handed to CriarComando above.
        /// </summary>
        public EstadosDoBotao EstadoBtnConfiguracaoDeInstalacao => BtnConfiguracaoDeInstalacao.Estado;
        public EstadosDoBotao EstadoBtnSistemaVelocidadeDeTrabalho => BtnConfigurarVelocidadeDeTrabalho.Estado;

        /// <summary>
        /// The system information has no screen: the button stays disabled.
        /// </summary>
        public EstadosDoBotao EstadoBtnInformacao => EstadosDoBotao.Desabilitado;
    }
}
