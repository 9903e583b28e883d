/*
 * Xamarin.Forms page that acts as a presenter by handing its work to the view model passed into
 * its constructor. That same instance serves as the XAML binding context, and the hardware back
 * button is routed to it as well.
 */
using Irrigation.Core.ViewModel.Configuracao;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Configuracao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfiguracaoDeTempoDeCalibracaoLinha : ContentPageComEntryEdit, PresenterBase<ConfiguracaoDeTempoDeCalibracaoLinhaViewModel, Void, Void>
    {
        public ConfiguracaoDeTempoDeCalibracaoLinha(
            ConfiguracaoDeTempoDeCalibracaoLinhaViewModel configuracaoDeTempoDeCalibracaoLinhaViewModel,
            NavigationController navigationController) : base(navigationController)
        {
            // Set before InitializeComponent so the bindings created while loading the XAML
            // already resolve against the view model.
            BindingContext = ModeloApresentacao = configuracaoDeTempoDeCalibracaoLinhaViewModel;
            InitializeComponent();
        }

        public ConfiguracaoDeTempoDeCalibracaoLinhaViewModel ModeloApresentacao { get; }
        string PresenterHandle.Title => base.Title;

        public void Dispose()
        {
        }

        /// <summary>
        /// The view model's task is returned as is, so its result and cancellation belong to the
        /// view model.
        /// </summary>
        public System.Threading.Tasks.Task<Void> RunAsync(Void input, PresentationExecutionContext context, System.Threading.CancellationToken cancellationToken = default)
           => ModeloApresentacao.RunAsync(input, context, cancellationToken);

        protected override bool OnBackButtonPressed()
        {
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, false);
            // Returning true suppresses the default back navigation, so leaving the page is left
            // to the view model call above.
            return true;
        }
    }
}
