/*
 * Page that binds the given configuration view model as its binding context and hands its run and
 * back-button handling to that view model.
 */
using System.Threading.Tasks;
using Irrigation.Core.ViewModel.Configuracao;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Configuracao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigurarInstalacao : ContentPageComEntryEdit, PresenterBase<ConfigurarInstalacaoViewModel, Void, Void>
    {
        public ConfigurarInstalacao(ConfigurarInstalacaoViewModel configurarInstalacaoViewModel, NavigationController navigationController) 
            : base(navigationController)
        {
            Solribex.Validation.Requires.NotNull(configurarInstalacaoViewModel, nameof(configurarInstalacaoViewModel));
            // The view model is assigned before InitializeComponent, so the XAML bindings already
            // have their source when they are created.
            BindingContext = ModeloApresentacao = configurarInstalacaoViewModel;
            InitializeComponent();
        }
        public ConfigurarInstalacaoViewModel ModeloApresentacao { get; }

        public void Dispose()
        {
        }
        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, System.Threading.CancellationToken cancellationToken = default)
        {
            // The page's run completes when the view model's run completes.
            return ModeloApresentacao.RunAsync(input, context, cancellationToken);
        }

        protected override bool OnBackButtonPressed()
        {
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, false);
            // Returning true tells Xamarin.Forms the press was handled, so the page is not popped
            // automatically and leaving is left to the view model call above.
            return true;
        }
    }
}
