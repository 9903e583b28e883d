/*
 * Page that shows a tank view model and hands its work to that model. The constructor makes the
 * model the binding source, RunAsync passes straight to the model's RunAsync, and the back button
 * goes to the model instead of the platform's default handling.
 */
using System.Threading;
using System.Threading.Tasks;
using Irrigation.Core.ViewModel.Configuracao;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Configuracao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TanqueDeIrrigacao
        : ContentPageComEntryEdit,
          PresenterBase<TanqueDeIrrigacaoViewModel, Void, Void>
    {
        public TanqueDeIrrigacao (
            TanqueDeIrrigacaoViewModel tanqueDeIrrigacaoViewModel,
            NavigationController navigationController)
            : base (navigationController)
        {
            // The binding source is set before InitializeComponent, so bindings declared in the
            // XAML pick up the model as they are created.
            BindingContext = ModeloApresentacao = tanqueDeIrrigacaoViewModel;
            InitializeComponent ();
        }

        public TanqueDeIrrigacaoViewModel ModeloApresentacao { get; }

        string PresenterHandle.Title => Title;

        public void Dispose ()
        {
        }

        public Task<Void> RunAsync (
            Void input,
            PresentationExecutionContext context,
            CancellationToken cancellationToken = default)
        {
            // The returned task is the model's own, so the page's run ends when the model's run
            // ends.
            return ModeloApresentacao.RunAsync (input, context, cancellationToken);
        }

        protected override bool OnBackButtonPressed ()
        {
            // The task is discarded rather than awaited. Returning true marks the press as
            // handled, so Xamarin.Forms does not pop the page itself and leaves any navigation to
            // the model.
            _ = ModeloApresentacao.VoltarComBackButtonPressAsync (Void.Value, false);
            return true;
        }
    }
}
