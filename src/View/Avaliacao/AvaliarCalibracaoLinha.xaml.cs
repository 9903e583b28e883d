/*
 * A Xamarin.Forms page that shows an injected AvaliarCalibracaoLinhaViewModel and serves as its
 * presenter, handing each run straight to that view model.
 */
using System;
using Solribex.Presentation.View;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Avaliacao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AvaliarCalibracaoLinha : ContentPageComEntryEdit, global::Solribex.Presentation.View.UseCase.PresenterBase<Irrigation.Core.ViewModel.Avaliacao.AvaliarCalibracaoLinhaViewModel, global::Solribex.Void, global::Solribex.Void>
    {
        public AvaliarCalibracaoLinha(Core.ViewModel.Avaliacao.AvaliarCalibracaoLinhaViewModel avaliarCalibracaoLinhaViewModel, NavigationController navigationController)
            :base(navigationController)
        {
            // The binding context is set before InitializeComponent, so XAML bindings resolve
            // against the view model as soon as they load.
            BindingContext = ModeloApresentacao = avaliarCalibracaoLinhaViewModel;
            InitializeComponent ();
        }

        public global::Irrigation.Core.ViewModel.Avaliacao.AvaliarCalibracaoLinhaViewModel ModeloApresentacao { get; }

        /// <summary>
        /// Explicit interface member that reports the page's own title as the presenter title.
        /// </summary>
        string PresenterHandle.Title => base.Title;

        public void Dispose()
        {
        }

        public System.Threading.Tasks.Task<Solribex.Void> RunAsync(Solribex.Void input, PresentationExecutionContext context, System.Threading.CancellationToken cancellationToken = default)
        {
            // The view model alone produces the result and observes cancellation.
            return ModeloApresentacao.RunAsync(input, context, cancellationToken);
        }
    }
}
