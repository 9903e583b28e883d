using System;
using System.Threading.Tasks;
using Solribex;
using Void = Solribex.Void;
using Solribex.Presentation.View;

namespace Irrigation.Core.ViewModel.PopUp
{
    /// <summary>
    /// A menu popup: each button closes the popup and opens its screen.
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
