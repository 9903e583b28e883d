/*
 * A Xamarin.Forms page that presents the injected view model. The constructor makes that view
 * model both the binding context and the presenter model before the XAML loads. RunAsync hands
 * execution straight to the view model, and the hardware back button is routed to the view model's
 * back handling.
 */
using System.Threading;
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
    public partial class ConfigurarVelocidadeDeTrabalho : ContentPageComEntryEdit,
        PresenterBase<ConfigurarVelocidadeDeTrabalhoViewModel, Void, Void>,
        PresenterHandle
    {
        public ConfigurarVelocidadeDeTrabalho(
            ConfigurarVelocidadeDeTrabalhoViewModel configurarVelocidadeDeTrabalhoViewModel,
            NavigationController navigationController) : base(navigationController)
        {
            // Set before InitializeComponent so the bindings created from the XAML already see the
            // view model.
            this.BindingContext = this.ModeloApresentacao = configurarVelocidadeDeTrabalhoViewModel;
            InitializeComponent();
        }

        public ConfigurarVelocidadeDeTrabalhoViewModel ModeloApresentacao { get; }

        public void Dispose()
        {
        }

        /// <summary>
        /// The whole presenter run, including cancellation, is delegated to the view model.
        /// </summary>
        public Task<Void> RunAsync(
            Void input,
            PresentationExecutionContext context,
            CancellationToken cancellationToken = default) =>
            this.ModeloApresentacao.RunAsync(input, context, cancellationToken);

        protected override bool OnBackButtonPressed()
        {
            this.ModeloApresentacao.VoltarComBackButtonPressAsync();

            // Returning true cancels the platform's default back navigation, so the view model
            // decides what happens.
            return true;
        }
    }
}
