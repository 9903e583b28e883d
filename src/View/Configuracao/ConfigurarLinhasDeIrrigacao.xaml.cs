/*
 * Xamarin.Forms page that shows the irrigation-line configuration view model and passes
 * presentation work to it. The constructor makes that view model both the binding context and the
 * presenter model, RunAsync hands the whole run to it, and the hardware back button is routed to
 * it too.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Irrigation.Core.ViewModel.Configuracao;
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Solribex;
using Solribex.Validation;

namespace Irrigation.View.Configuracao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class ConfigurarLinhasDeIrrigacao : ContentPageComEntryEdit, PresenterBase<ConfigurarLinhasDeIrrigacaoViewModel, Void, Void>
    {
        public ConfigurarLinhasDeIrrigacao(ConfigurarLinhasDeIrrigacaoViewModel configurarLinhasDeIrrigacaoViewModel, NavigationController navigationController) : base(navigationController)
        {
            Requires.NotNull(configurarLinhasDeIrrigacaoViewModel, nameof(configurarLinhasDeIrrigacaoViewModel));

            // Set before InitializeComponent so the XAML bindings resolve against this view model
            // as soon as they are created.
            BindingContext = ModeloApresentacao = configurarLinhasDeIrrigacaoViewModel;

            InitializeComponent();
        }
        public ConfigurarLinhasDeIrrigacaoViewModel ModeloApresentacao { get; }

        string PresenterHandle.Title => Title;

        public void Dispose()
        {
        }

        /// <summary>
        /// The page's run finishes when the view model's task does.
        /// </summary>
        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
            => ModeloApresentacao.RunAsync(input, context, cancellationToken);

        protected override bool OnBackButtonPressed() {
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, false);
            // Returning true marks the press as handled, so Xamarin.Forms does not pop the page
            // itself and leaves the back navigation to the view model.
            return true;
        }
    }
}
