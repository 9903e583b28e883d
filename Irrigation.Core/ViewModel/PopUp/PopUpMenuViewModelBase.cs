using System;
using System.Threading.Tasks;
using Solribex;
using Void = Solribex.Void;
using Solribex.Presentation.View;

namespace Irrigation.Core.ViewModel.PopUp
{
    /// <summary>
    /// Pop-up de menu: cada botão fecha o pop-up e abre a sua tela.
    /// </summary>
    public abstract class PopUpMenuViewModelBase : ModeloDeTelaBase<Void, Void>
    {
        protected PopUpMenuViewModelBase(NavigationController navigationController) : base(navigationController)
        {
        }

        protected Task FecharEAbrir<TIn, TOut>(Solribex.Presentation.View.UseCase.Presenter<TIn, TOut> tela, TIn entrada)
        {
            Concluir(Void.Value);
            return NavigationController.RunAsync(tela, entrada);
        }
    }
}
