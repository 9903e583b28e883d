/*
 * A Xamarin.Forms page that passes its work to a configuration view model: the constructor makes
 * that model the binding source, RunAsync forwards to the model's RunAsync, and the hardware back
 * button is routed to the model.
 */
using Irrigation.Core.ViewModel.Configuracao;
using Irrigation.Traducao;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.Layout.XamarinForms;
using Solribex.Presentation.View.Layout.XamarinForms.Controls;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Configuracao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigurarComandosDeIrrigacao : ContentPageComEntryEdit, PresenterBase<ConfigurarComandosDeIrrigacaoViewModel, Void, Void>, PresenterHandle
    {
        public ConfigurarComandosDeIrrigacao(ConfigurarComandosDeIrrigacaoViewModel configurarComandosDeIrrigacaoViewModel, NavigationController navigationController) : base(navigationController)
        {
            // The binding context is set before InitializeComponent, so the bindings that the XAML
            // creates resolve against the model at once.
            BindingContext = ModeloApresentacao = configurarComandosDeIrrigacaoViewModel;

            InitializeComponent();
        }

        public ConfigurarComandosDeIrrigacaoViewModel ModeloApresentacao { get; }

        public void Dispose(){ }

        public System.Threading.Tasks.Task<Void> RunAsync(Void input, PresentationExecutionContext context, System.Threading.CancellationToken cancellationToken = default) => ModeloApresentacao.RunAsync(input, context, cancellationToken);

        protected override bool OnBackButtonPressed()
        {
            // The task is not awaited. Returning true tells Xamarin.Forms the press was handled,
            // so the page does not pop itself and navigation is left to the model.
            ModeloApresentacao.VoltarComBackButtonPressAsync();

            return true;
        }
    }
}
