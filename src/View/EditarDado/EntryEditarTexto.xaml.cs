/*
 * Shows a title label and a text entry, and hands its run logic to an EntryEditarTextoViewModel.
 * Factory builds that view model from a navigation controller. Each time the page appears it fills
 * the label and focuses the entry.
 */
using Irrigation.Core.ViewModel.EditarDado;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.EditarDado
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryEditarTexto : ContentPage, PresenterBase<EntryEditarTextoViewModel<object, object>, object, object>
    {
        private readonly string titulo;
        public EntryEditarTexto(EntryEditarTextoViewModel<object, object> entryEditarTextoViewModel, string titulo)
        {
            this.titulo = titulo;
            // One instance serves as both binding context and ModeloApresentacao, so XAML bindings
            // and RunAsync act on the same view model.
            BindingContext = ModeloApresentacao = entryEditarTextoViewModel;

            InitializeComponent();
        }

        public EntryEditarTextoViewModel<object, object> ModeloApresentacao { get; }

        /// <summary>
        /// Returns the page's Title property, not the titulo given to the constructor.
        /// </summary>
        string PresenterHandle.Title => Title;

        public static EntryEditarTexto Factory(NavigationController navigationController, string titulo)
        {
            return new EntryEditarTexto(new EntryEditarTextoViewModel<object, object>(navigationController), titulo);
        }

        public void Dispose()
        {
        }

        public System.Threading.Tasks.Task<object> RunAsync(object input, PresentationExecutionContext context, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The view model's task is returned unchanged.
            return ModeloApresentacao.RunAsync(input, context, cancellationToken);
        }
        protected override void OnAppearing()
        {
            lblTitulo.Text = titulo;
            // This runs on every appearance, so the entry regains focus each time.
            entryValor.Focus();
            base.OnAppearing();
        }
    }
}
