/*
 * Xamarin.Forms page that binds its XAML to the view model and passes both the presenter run and
 * the hardware back button to that view model.
 */
using System.Threading;
using System.Threading.Tasks;
using Irrigation.Core.ViewModel.Teste;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;
using Void = Solribex.Void;

namespace Irrigation.View.Teste
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TesteDeVolumeLinha : ContentPageComEntryEdit,
        PresenterBase<TesteDeVolumeLinhaViewModel, Void, Void>
    {
        public TesteDeVolumeLinha(TesteDeVolumeLinhaViewModel testeDeVolumeLinhaViewModel,
            NavigationController navigationController)
            : base(navigationController)
        {
            // One instance serves as binding context and as ModeloApresentacao, and it is set
            // before InitializeComponent so bindings see it as the XAML loads.
            BindingContext = ModeloApresentacao = testeDeVolumeLinhaViewModel;
            InitializeComponent();
        }

        public TesteDeVolumeLinhaViewModel ModeloApresentacao { get; }

        public void Dispose() { }

        public Task<Void> RunAsync(Void input, PresentationExecutionContext context,
            CancellationToken cancellationToken = default)
        {
            // The page's run finishes only when the view model's run does.
            return ModeloApresentacao.RunAsync(input, context, cancellationToken);
        }

        protected override bool OnBackButtonPressed()
        {
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, false);

            // Returning true marks the back press as handled, so Xamarin.Forms does not pop the
            // page itself.
            return true;
        }
    }
}
