/*
 * A Xamarin.Forms page that shows the irrigation-tank configuration view model and hands its
 * use-case run to that view model. One view model instance is both the binding context and the
 * target of the run and back-button calls.
 */
using System.Threading;
using System.Threading.Tasks;
using Irrigation.Core.ViewModel.Configuracao;
using Solribex;
using Solribex.Presentation.View;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Configuracao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigurarTanqueDeIrrigacao : ContentPageComEntryEdit, Solribex.Presentation.View.UseCase.PresenterBase<Core.ViewModel.Configuracao.ConfigurarTanqueDeIrrigacaoViewModel, Void, Void>
    {
        public ConfigurarTanqueDeIrrigacao(Core.ViewModel.Configuracao.ConfigurarTanqueDeIrrigacaoViewModel configurarTanqueDeIrrigacaoViewModel, NavigationController navigationController) : base(navigationController)
        {
            // Set before InitializeComponent so the bindings built from the XAML already see the
            // view model.
            BindingContext = ModeloApresentacao = configurarTanqueDeIrrigacaoViewModel;
            InitializeComponent();
        }

        public ConfigurarTanqueDeIrrigacaoViewModel ModeloApresentacao { get; }

        public void Dispose()
        {
            
        }

        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
        {
            return ModeloApresentacao.RunAsync(input, context, cancellationToken);
        }

        protected override bool OnBackButtonPressed()
        {
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value);

            // Returning true marks the press as handled, so Xamarin.Forms does not pop the page;
            // the view model's call is not awaited.
            return true;
        }
    }
}
