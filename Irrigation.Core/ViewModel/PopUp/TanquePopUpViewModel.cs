/*
 * Backs the tank popup menu. One command opens the tank screen and the other opens its settings;
 * each closes this popup first and builds the target screen anew from its factory on every tap.
 */
using System;
using Irrigation.Core.Estados;
using Solribex;
using Void = Solribex.Void;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;

namespace Irrigation.Core.ViewModel.PopUp
{
    public class TanquePopUpViewModel : PopUpMenuViewModelBase
    {
        public TanquePopUpViewModel(NavigationController navigationController,
                                    Func<Presenter<Void, Void>> tanqueDeIrrigacao,
                                    Func<Presenter<Void, Void>> configurarTanqueDeIrrigacao) : base(navigationController)
        {
            BtnTanqueDeIrrigacao = CriarComando(_ => FecharEAbrir(tanqueDeIrrigacao(), Void.Value), nameof(EstadoBtnTanqueDeIrrigacao));
            BtnConfiguracaoTanqueDeIrrigacao = CriarComando(_ => FecharEAbrir(configurarTanqueDeIrrigacao(), Void.Value), nameof(EstadoBtnConfiguracaoTanqueDeIrrigacao));
        }

        public ComandoDeTela BtnTanqueDeIrrigacao { get; }
        public ComandoDeTela BtnConfiguracaoTanqueDeIrrigacao { get; }

        /// <summary>
        /// These two names are the ones passed to CriarComando, and each property just reads its
        /// command's Estado.
        /// </summary>
        public EstadosDoBotao EstadoBtnTanqueDeIrrigacao => BtnTanqueDeIrrigacao.Estado;
        public EstadosDoBotao EstadoBtnConfiguracaoTanqueDeIrrigacao => BtnConfiguracaoTanqueDeIrrigacao.Estado;
    }
}
