using Irrigation.Core.Estados;
using Solribex.Presentation.View;

namespace Irrigation.Core.ViewModel.PopUp
{
    public class GpsPopUpViewModel : PopUpMenuViewModelBase
    {
        public GpsPopUpViewModel(NavigationController navigationController) : base(navigationController)
        {
        }

        /// <summary>A informação do GPS não tem tela: o botão fica desabilitado.</summary>
        public EstadosDoBotao EstadoBtnInformacao => EstadosDoBotao.Desabilitado;
    }
}
