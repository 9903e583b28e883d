/*
 * Hosts the valve inertia configuration view model as a page: the constructor binds it, RunAsync
 * hands execution to it, and the hardware back button is passed to it instead of Xamarin.Forms
 * handling navigation.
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
    public partial class ConfigurarInerciaDaValvulaDeIrrigacaoLinha : ContentPageComEntryEdit, PresenterBase<ConfigurarInerciaDaValvulaDeIrrigacaoLinhaViewModel, Void, Void>
    {
        public ConfigurarInerciaDaValvulaDeIrrigacaoLinha(ConfigurarInerciaDaValvulaDeIrrigacaoLinhaViewModel configurarInerciaDaValvulaDeIrrigacaoLinhaViewModel, NavigationController navigationController) : base(navigationController)
        {
            // Setting the binding context before InitializeComponent lets the XAML bindings attach
            // to this view model as soon as they are created.
            BindingContext = ModeloApresentacao = configurarInerciaDaValvulaDeIrrigacaoLinhaViewModel;
            InitializeComponent();
        }

        public ConfigurarInerciaDaValvulaDeIrrigacaoLinhaViewModel ModeloApresentacao { get; }

        public void Dispose()
        {
        }

        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
        {
            // The page does no work of its own, so the result and cancellation behaviour come
            // entirely from the view model.
            return ModeloApresentacao.RunAsync(input, context, cancellationToken);
        }

        protected override bool OnBackButtonPressed()
        {
            // The returned task is not awaited, so the override returns before the view model's
            // handler finishes; returning true stops Xamarin.Forms from popping the page itself.
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value);
            return true;
        }
    }
}
