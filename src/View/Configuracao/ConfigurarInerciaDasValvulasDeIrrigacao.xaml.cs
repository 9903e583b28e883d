/*
 * Wraps a view model in a Xamarin.Forms page: the view model is the binding context, running the
 * page runs the view model, and the hardware back button goes to the view model instead of default
 * navigation.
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
    public partial class ConfigurarInerciaDasValvulasDeIrrigacao : ContentPageComEntryEdit,
        PresenterBase<ConfigurarInerciaDasValvulasDeIrrigacaoViewModel, Void, Void>
    {
        public ConfigurarInerciaDasValvulasDeIrrigacao(ConfigurarInerciaDasValvulasDeIrrigacaoViewModel configurarInerciaDasValvulasDeIrrigacaoViewModel, NavigationController navigationController) : base(navigationController)
        {
            // Set before InitializeComponent so the XAML bindings have their context as soon as
            // they are created.
            BindingContext = ModeloApresentacao = configurarInerciaDasValvulasDeIrrigacaoViewModel;
            InitializeComponent();
        }

        public ConfigurarInerciaDasValvulasDeIrrigacaoViewModel ModeloApresentacao { get; }

        public void Dispose()
        {
        }

        public Task<Void> RunAsync(Void input, PresentationExecutionContext context,
            CancellationToken cancellationToken = new CancellationToken())
        {
            return ModeloApresentacao.RunAsync(input, context, cancellationToken);
        }

        protected override bool OnBackButtonPressed()
        {
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, false);
            // Returning true marks the press as handled, so the platform does not pop the page
            // itself; the call above is not awaited.
            return true;
        }
    }
}
