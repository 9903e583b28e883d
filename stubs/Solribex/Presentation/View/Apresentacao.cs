// Stand-in for the outside presentation framework (Solribex): how a screen is shown, run and
// removed. A PopupPage goes on the popup stand-in's stack, any other page on the app's NavigationPage.
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;

namespace Solribex.Presentation.View
{
    public interface PresenterHandle
    {
        string Title { get; }
    }

    /// <summary>What a run is given besides its input; nothing in this app reads it.</summary>
    public class PresentationExecutionContext
    {
    }

    public class NavigationController
    {
        private readonly Func<INavigation> navegacao;

        public NavigationController(Func<INavigation> navegacao)
        {
            this.navegacao = navegacao;
        }

        /// <summary>
        /// Shows the presenter, runs it with the input and removes it when its run completes,
        /// handing back its result. A presenter that the platform removes first (a back press the
        /// page does not handle) ends its run with no result (default).
        /// </summary>
        public async Task<TOut> RunAsync<TIn, TOut>(Presenter<TIn, TOut> presenter, TIn input, CancellationToken cancellationToken = default)
        {
            var pagina = presenter as Page;
            if (pagina is PopupPage popup)
                await PopupNavigation.Instance.PushAsync(popup);
            else if (pagina != null)
                await navegacao().PushAsync(pagina, false);
            var removida = new TaskCompletionSource<TOut>();
            System.ComponentModel.PropertyChangedEventHandler aoMudar = (s, e) =>
            {
                if (e.PropertyName == nameof(Page.Parent) && pagina.Parent == null)
                    removida.TrySetResult(default);
            };
            if (pagina != null)
                pagina.PropertyChanged += aoMudar;
            try
            {
                var execucao = presenter.RunAsync(input, new PresentationExecutionContext(), cancellationToken);
                return await await Task.WhenAny(execucao, removida.Task);
            }
            finally
            {
                if (pagina != null)
                    pagina.PropertyChanged -= aoMudar;
                if (pagina is PopupPage aberto)
                    await PopupNavigation.Instance.RemovePageAsync(aberto);
                else if (pagina != null)
                    await Remover(pagina);
            }
        }

        private async Task Remover(Page pagina)
        {
            var pilha = navegacao().NavigationStack;
            if (pilha.Count > 1 && pilha[pilha.Count - 1] == pagina)
                await navegacao().PopAsync(false);
            else if (Enumerable.Contains(pilha, pagina))
                navegacao().RemovePage(pagina);
        }
    }
}
