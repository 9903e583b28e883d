/*
 * A Xamarin.Forms page that presents its view model and passes both its run step and back-button
 * handling to it. The view model serves as binding context and as ModeloApresentacao.
 */
using Irrigation.Core.ViewModel.Configuracao;
using System.Threading;
using System.Threading.Tasks;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Configuracao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigurarGuiaDeNavegacao : ContentPageComEntryEdit, PresenterBase<ConfigurarGuiaDeNavegacaoViewModel, Solribex.Void, Solribex.Void>, PresenterHandle
    {
        public ConfigurarGuiaDeNavegacao(ConfigurarGuiaDeNavegacaoViewModel configurarGuiaDeNavegacaoViewModel, NavigationController navigationController) : base(navigationController)
        {
            // Assigned before InitializeComponent, so XAML bindings start against this view model.
            BindingContext = ModeloApresentacao = configurarGuiaDeNavegacaoViewModel;
            InitializeComponent();
        }

        string PresenterHandle.Title => base.Title;

        public ConfigurarGuiaDeNavegacaoViewModel ModeloApresentacao { get; }

        #region IDisposable Support

        public void Dispose()
        {
        }

        #endregion IDisposable Support

        /// <summary>
        /// Returns the view model's task unchanged, so completion, result and cancellation all come
        /// from it.
        /// </summary>
        public Task<Solribex.Void> RunAsync(Solribex.Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default) =>
            ModeloApresentacao.RunAsync(input, context, cancellationToken);

        protected override bool OnBackButtonPressed()
        {
            // The task is discarded, not awaited, because this override must return synchronously.
            _ = ModeloApresentacao.VoltarComBackButtonPressAsync(Solribex.Void.Value, false);
            // True marks the press as handled, so Xamarin.Forms does not pop the page itself.
            return true;
        }
    }
}
