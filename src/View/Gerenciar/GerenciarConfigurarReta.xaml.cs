/*
 * A Xamarin.Forms page that binds to its view model and passes the presenter work through to it.
 * RunAsync hands the input, context and cancellation token to the view model's RunAsync, and the
 * back button is routed to the view model.
 */
using Irrigation.Core.ViewModel.Gerenciar;
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Gerenciar
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GerenciarConfigurarReta : ContentPageComEntryEdit,
                                                   PresenterBase<
                                                       GerenciarConfigurarRetaViewModel, Solribex.Void,
                                                       Solribex.Void>
    {

        public GerenciarConfigurarRetaViewModel ModeloApresentacao { get; }

        public GerenciarConfigurarReta(
            GerenciarConfigurarRetaViewModel gerenciarConfigurarRetaViewModel,
            NavigationController navigationController) : base(navigationController)
        {
            // The binding context and ModeloApresentacao hold the same view model instance, set
            // before InitializeComponent builds the XAML.
            this.BindingContext = ModeloApresentacao = gerenciarConfigurarRetaViewModel;

            InitializeComponent();
        }

        /// <summary>
        /// This explicit interface member exposes the page's own Title.
        /// </summary>
        string PresenterHandle.Title => base.Title;

        public void Dispose()
        {
        }

        public Task<Solribex.Void> RunAsync(Solribex.Void input,
            PresentationExecutionContext context,
            CancellationToken cancellationToken = default)
        {
            return this.ModeloApresentacao.RunAsync(input, context, cancellationToken);
        }

        protected override bool OnBackButtonPressed()
        {
            this.ModeloApresentacao.VoltarComBackButtonPressAsync(Solribex.Void.Value);
            // Returning true tells Xamarin.Forms the press was handled, so the page is not popped
            // by default and navigation is left to the view model.
            return true;
        }
    }
}
