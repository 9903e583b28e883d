/*
 * A Xamarin.Forms page that uses one view model as both its binding context and its presenter,
 * hands its run call to that view model, and sends the hardware back button to the view model.
 */
using System.Threading;
using System.Threading.Tasks;
using Irrigation.Core.ViewModel.Gerenciar;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Gerenciar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GerenciarRetaAB : ContentPage, PresenterBase<GerenciarRetaABViewModel, Void, Void>, PresenterHandle
    {
        public GerenciarRetaAB(GerenciarRetaABViewModel gerenciarRetaABViewModel)
        {
            // The binding context is set before InitializeComponent, so bindings created from the
            // XAML resolve against the view model straight away.
            BindingContext = ModeloApresentacao = gerenciarRetaABViewModel;
            InitializeComponent();
        }

        public GerenciarRetaABViewModel ModeloApresentacao { get; }

        public void Dispose()
        {
        }

        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = new CancellationToken())
        {
            // The page's run finishes when the view model's run task finishes.
            return ModeloApresentacao.RunAsync(input, context, cancellationToken);
        }

        protected override bool OnBackButtonPressed()
        {
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, false);
            // Returning true marks the press as handled, so Xamarin.Forms does not pop the page
            // itself and leaves navigation to the view model call above.
            return true;
        }
    }
}
