/*
 * Xamarin.Forms page that shows a view model and serves as the presenter the navigation layer
 * runs. The view model is both the binding source and the target of every presentation call. The
 * hardware back button is routed to the view model rather than handled by the platform.
 */
using Irrigation.Core.ViewModel.Configuracao;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.Layout.XamarinForms.Controls.Figma.Cabecalhos;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Configuracao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigurarDistanciaEntreGpsEIrrigacao : ContentPageComEntryEdit,
        PresenterBase<ConfigurarDistanciaEntreGpsEIrrigacaoViewModel, Solribex.Void, Solribex.Void>,
        System.IDisposable, PresenterHandle
    {
        public ConfigurarDistanciaEntreGpsEIrrigacao(
            ConfigurarDistanciaEntreGpsEIrrigacaoViewModel configurarDistanciaEntreGpsEIrrigacaoViewModel,
            NavigationController navigationController) : base(navigationController)
        {
            // The binding context is set before InitializeComponent so bindings built while the
            // XAML loads resolve against the view model.
            BindingContext = ModeloApresentacao = configurarDistanciaEntreGpsEIrrigacaoViewModel;
            InitializeComponent();
        }

        public ConfigurarDistanciaEntreGpsEIrrigacaoViewModel ModeloApresentacao { get; }

        public void Dispose()
        {

        }

        #region [ Presentation ]

        string Solribex.Presentation.View.PresenterHandle.Title => base.Title;

        /// <summary>
        /// Running the page delegates wholly to the view model, which produces the result.
        /// </summary>
        public System.Threading.Tasks.Task<Solribex.Void> RunAsync(Solribex.Void input, PresentationExecutionContext context,
            System.Threading.CancellationToken cancellationToken = default) =>
            ModeloApresentacao.RunAsync(input, context, cancellationToken);

        #endregion

        protected override bool OnBackButtonPressed()
        {
            ModeloApresentacao.VoltarComBackButtonPressAsync(Solribex.Void.Value, false);

            // Returning true marks the press as handled, so Xamarin.Forms does not pop the page
            // itself.
            return true;
        }
    }
}
