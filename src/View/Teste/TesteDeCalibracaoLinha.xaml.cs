/*
 * Page that binds to its view model, hands the presenter's run request to that view model, and
 * routes the hardware back button through it instead of the default back navigation.
 */
using System.Threading;
using System.Threading.Tasks;

using Solribex.Presentation.View.UseCase;
using Solribex;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Irrigation.Core.ViewModel.Teste;

namespace Irrigation.View.Teste
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class TesteDeCalibracaoLinha : ContentPageComEntryEdit, PresenterBase<TesteDeCalibracaoLinhaViewModel, int, Void>
    {
        public TesteDeCalibracaoLinha(
          TesteDeCalibracaoLinhaViewModel testeDeCalibracaoLinhaViewModel, Solribex.Presentation.View.NavigationController navigationController
        ) : base (navigationController)
        {
            // Set before InitializeComponent so that bindings built from the XAML resolve against
            // the view model from the start.
            BindingContext = ModeloApresentacao = testeDeCalibracaoLinhaViewModel;
            InitializeComponent ();
        }

        public TesteDeCalibracaoLinhaViewModel ModeloApresentacao { get; }

        /// <summary>
        /// Delegates the whole presenter run, with its int input and context, to the view model.
        /// </summary>
        public Task<Void> RunAsync(int input, Solribex.Presentation.View.PresentationExecutionContext context, CancellationToken cancellationToken = default) => ModeloApresentacao.RunAsync(input, context, cancellationToken);

        public void Dispose(){ }

        protected override bool OnBackButtonPressed()
        {
            // Started without awaiting; returning true stops the platform's own back navigation,
            // leaving it to the view model.
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, false);
            return true;
        }
    }
}
