using Irrigation.Core.Estados;
using Solribex.Presentation.View;

namespace Irrigation.Core.ViewModel.PopUp
{
    public class GpsPopUpViewModel : PopUpMenuViewModelBase
    {
        public GpsPopUpViewModel(NavigationController navigationController) : base(navigationController)
        {
        }

        /// <summary>
        /// The GPS information has no screen: the button stays disabled.
        /// </summary>
        public EstadosDoBotao EstadoBtnInformacao => EstadosDoBotao.Desabilitado;
    }
}
