/*
 * A page that hands all of its work to one view model, which serves both as the XAML binding
 * source and as the presenter that runs the use case with the incoming pair of integers; the
 * hardware back button is routed to it as well.
 */
using Irrigation.Core.ViewModel.Teste;
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Presentation.View;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Void = Solribex.Void;

namespace Irrigation.View.Teste
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TesteDeVolumeLinhaEtapa2 : ContentPageComEntryEdit, Solribex.Presentation.View.UseCase.PresenterBase<TesteDeVolumeLinhaEtapa2ViewModel,Tuple<int, int>, Void>
    {
        public TesteDeVolumeLinhaEtapa2(
            TesteDeVolumeLinhaEtapa2ViewModel testeDeVolumeLinhaEtapa2ViewModel,
            NavigationController navigationController): base(navigationController)
        {
            // The same instance is assigned to both properties before InitializeComponent, so
            // bindings created there resolve against it.
            BindingContext = ModeloApresentacao = testeDeVolumeLinhaEtapa2ViewModel;

            InitializeComponent();
        }

        public TesteDeVolumeLinhaEtapa2ViewModel ModeloApresentacao { get; }

        public void Dispose()
        {
            
        }

        public Task<Void> RunAsync(Tuple<int, int> input, PresentationExecutionContext context, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This screen only forwards the call.
            return ModeloApresentacao.RunAsync(input, context, cancellationToken);
        }

        protected override bool OnBackButtonPressed()
        {
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value);
            // Returning true marks the press as handled, so Xamarin.Forms does not pop the page
            // itself and going back is left to the view model call above.
            return true;
        }
    }
}
