/*
 * Xamarin.Forms page that binds to its configuration view model, hands RunAsync straight to that
 * model and sends hardware back presses to the model instead of letting the platform pop the page.
 */
using Irrigation.Core.ViewModel.Configuracao;
using Irrigation.Traducao;
using System.Threading.Tasks;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Configuracao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigurarDistanciaEntreLinhas :
        ContentPageComEntryEdit,
        PresenterBase<ConfigurarDistanciaEntreLinhasViewModel, Void, Void>
    {
        public ConfigurarDistanciaEntreLinhas(
            ConfigurarDistanciaEntreLinhasViewModel configurarDistanciaEntreLinhasViewModel,
            NavigationController navigationController) : base(navigationController)
        {
            // BindingContext is set before InitializeComponent so the XAML bindings resolve
            // against this view model as soon as they are created.
            BindingContext = ModeloApresentacao = configurarDistanciaEntreLinhasViewModel;
            InitializeComponent();
        }

        public ConfigurarDistanciaEntreLinhasViewModel ModeloApresentacao { get; }

        public void Dispose()
        {
        }

        /// <summary>
        /// Delegates the run to the model.
        /// </summary>
        public Task<Void> RunAsync(Void input,
            PresentationExecutionContext context,
            System.Threading.CancellationToken cancellationToken = default) =>
            ModeloApresentacao.RunAsync(input, context, cancellationToken);

        /// <summary>
        /// Returning true marks the back press as handled, so navigation is left to the view model;
        /// its task is started without awaiting because this override must return synchronously.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, false);

            return true;
        }
    }
}
